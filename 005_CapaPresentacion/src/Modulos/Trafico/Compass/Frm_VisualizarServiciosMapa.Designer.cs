namespace Capa_Presentacion.Modulos.Trafico.Compass
{
    partial class Frm_VisualizarServiciosMapa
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_VisualizarServiciosMapa));
            this.WebBrowserMapa = new System.Windows.Forms.WebBrowser();
            this.PnlLeft = new DevExpress.XtraEditors.PanelControl();
            this.GridServicios = new DevExpress.XtraGrid.GridControl();
            this.gvServicios = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.PnlTop = new DevExpress.XtraEditors.PanelControl();
            this.BtGuardarRecorrido = new DevExpress.XtraEditors.SimpleButton();
            this.BtExportar = new DevExpress.XtraEditors.SimpleButton();
            this.LbCount = new DevExpress.XtraEditors.LabelControl();
            this.PnlTrackBar = new DevExpress.XtraEditors.PanelControl();
            this.BtAnadirMin = new DevExpress.XtraEditors.LabelControl();
            this.BtQuitarMin = new DevExpress.XtraEditors.LabelControl();
            this.LbHoraFin = new DevExpress.XtraEditors.LabelControl();
            this.TrackBar = new DevExpress.XtraEditors.TrackBarControl();
            this.LbHoraIni = new DevExpress.XtraEditors.LabelControl();
            this.BtBuscarLinea = new DevExpress.XtraEditors.SimpleButton();
            this.TxtDescLinea = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodLinea = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.ChkLineas = new DevExpress.XtraEditors.CheckEdit();
            this.ChkRutas = new DevExpress.XtraEditors.CheckEdit();
            this.ChkDiscrecionales = new DevExpress.XtraEditors.CheckEdit();
            this.BtAntes = new DevExpress.XtraEditors.SimpleButton();
            this.TxtFecha = new DevExpress.XtraEditors.DateEdit();
            this.BtDespues = new DevExpress.XtraEditors.SimpleButton();
            this.LbTrazado = new DevExpress.XtraEditors.LabelControl();
            this.ImgTipoServicio = new DevExpress.Utils.ImageCollection(this.components);
            this.ImgRutas = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.PnlLeft)).BeginInit();
            this.PnlLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridServicios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvServicios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PnlTop)).BeginInit();
            this.PnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PnlTrackBar)).BeginInit();
            this.PnlTrackBar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TrackBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TrackBar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescLinea.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodLinea.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkLineas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkRutas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkDiscrecionales.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgTipoServicio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgRutas)).BeginInit();
            this.SuspendLayout();
            // 
            // WebBrowserMapa
            // 
            this.WebBrowserMapa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.WebBrowserMapa.Location = new System.Drawing.Point(0, 0);
            this.WebBrowserMapa.MinimumSize = new System.Drawing.Size(20, 20);
            this.WebBrowserMapa.Name = "WebBrowserMapa";
            this.WebBrowserMapa.Size = new System.Drawing.Size(1381, 598);
            this.WebBrowserMapa.TabIndex = 1;
            this.WebBrowserMapa.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.WebBrowserMapa_DocumentCompleted);
            // 
            // PnlLeft
            // 
            this.PnlLeft.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.PnlLeft.Controls.Add(this.GridServicios);
            this.PnlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.PnlLeft.Location = new System.Drawing.Point(0, 46);
            this.PnlLeft.Name = "PnlLeft";
            this.PnlLeft.Size = new System.Drawing.Size(650, 552);
            this.PnlLeft.TabIndex = 0;
            // 
            // GridServicios
            // 
            this.GridServicios.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridServicios.Location = new System.Drawing.Point(0, 0);
            this.GridServicios.MainView = this.gvServicios;
            this.GridServicios.Name = "GridServicios";
            this.GridServicios.Size = new System.Drawing.Size(650, 552);
            this.GridServicios.TabIndex = 1;
            this.GridServicios.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvServicios});
            // 
            // gvServicios
            // 
            this.gvServicios.Appearance.EvenRow.Options.UseImage = true;
            this.gvServicios.Appearance.SelectedRow.Options.UseImage = true;
            this.gvServicios.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvServicios.GridControl = this.GridServicios;
            this.gvServicios.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvServicios.Name = "gvServicios";
            this.gvServicios.OptionsBehavior.Editable = false;
            this.gvServicios.OptionsCustomization.AllowGroup = false;
            this.gvServicios.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvServicios.OptionsView.ShowAutoFilterRow = true;
            this.gvServicios.OptionsView.ShowGroupPanel = false;
            // 
            // PnlTop
            // 
            this.PnlTop.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.PnlTop.Appearance.Options.UseBackColor = true;
            this.PnlTop.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.PnlTop.Controls.Add(this.BtGuardarRecorrido);
            this.PnlTop.Controls.Add(this.BtExportar);
            this.PnlTop.Controls.Add(this.LbCount);
            this.PnlTop.Controls.Add(this.PnlTrackBar);
            this.PnlTop.Controls.Add(this.BtBuscarLinea);
            this.PnlTop.Controls.Add(this.TxtDescLinea);
            this.PnlTop.Controls.Add(this.TxtCodLinea);
            this.PnlTop.Controls.Add(this.ChkLineas);
            this.PnlTop.Controls.Add(this.ChkRutas);
            this.PnlTop.Controls.Add(this.ChkDiscrecionales);
            this.PnlTop.Controls.Add(this.BtAntes);
            this.PnlTop.Controls.Add(this.TxtFecha);
            this.PnlTop.Controls.Add(this.BtDespues);
            this.PnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.PnlTop.Location = new System.Drawing.Point(0, 0);
            this.PnlTop.Name = "PnlTop";
            this.PnlTop.Size = new System.Drawing.Size(1381, 46);
            this.PnlTop.TabIndex = 0;
            // 
            // BtGuardarRecorrido
            // 
            this.BtGuardarRecorrido.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtGuardarRecorrido.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtGuardarRecorrido.Appearance.Options.UseBackColor = true;
            this.BtGuardarRecorrido.Appearance.Options.UseForeColor = true;
            this.BtGuardarRecorrido.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtGuardarRecorrido.ImageOptions.Image")));
            this.BtGuardarRecorrido.Location = new System.Drawing.Point(689, 12);
            this.BtGuardarRecorrido.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtGuardarRecorrido.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtGuardarRecorrido.Name = "BtGuardarRecorrido";
            this.BtGuardarRecorrido.Size = new System.Drawing.Size(128, 24);
            this.BtGuardarRecorrido.TabIndex = 724;
            this.BtGuardarRecorrido.Tag = "tGuardarRecorrido";
            this.BtGuardarRecorrido.Text = "tGuardarRecorrido";
            this.BtGuardarRecorrido.Visible = false;
            this.BtGuardarRecorrido.Click += new System.EventHandler(this.BtGuardarRecorrido_Click);
            // 
            // BtExportar
            // 
            this.BtExportar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtExportar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.BtExportar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtExportar.Appearance.Options.UseBackColor = true;
            this.BtExportar.Appearance.Options.UseFont = true;
            this.BtExportar.Appearance.Options.UseForeColor = true;
            this.BtExportar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtExportar.ImageOptions.Image")));
            this.BtExportar.Location = new System.Drawing.Point(823, 13);
            this.BtExportar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtExportar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtExportar.Name = "BtExportar";
            this.BtExportar.Size = new System.Drawing.Size(23, 24);
            this.BtExportar.TabIndex = 694;
            this.BtExportar.Tag = "";
            this.BtExportar.Click += new System.EventHandler(this.BtExportar_Click);
            // 
            // LbCount
            // 
            this.LbCount.Appearance.Font = new System.Drawing.Font("Tahoma", 12.25F);
            this.LbCount.Appearance.Options.UseFont = true;
            this.LbCount.Location = new System.Drawing.Point(7, 13);
            this.LbCount.Name = "LbCount";
            this.LbCount.Size = new System.Drawing.Size(21, 19);
            this.LbCount.TabIndex = 11;
            this.LbCount.Tag = "";
            this.LbCount.Text = "(0)";
            // 
            // PnlTrackBar
            // 
            this.PnlTrackBar.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.PnlTrackBar.Controls.Add(this.BtAnadirMin);
            this.PnlTrackBar.Controls.Add(this.BtQuitarMin);
            this.PnlTrackBar.Controls.Add(this.LbHoraFin);
            this.PnlTrackBar.Controls.Add(this.TrackBar);
            this.PnlTrackBar.Controls.Add(this.LbHoraIni);
            this.PnlTrackBar.Dock = System.Windows.Forms.DockStyle.Right;
            this.PnlTrackBar.Location = new System.Drawing.Point(1086, 0);
            this.PnlTrackBar.Name = "PnlTrackBar";
            this.PnlTrackBar.Size = new System.Drawing.Size(295, 46);
            this.PnlTrackBar.TabIndex = 10;
            this.PnlTrackBar.Visible = false;
            // 
            // BtAnadirMin
            // 
            this.BtAnadirMin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAnadirMin.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.BtAnadirMin.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtAnadirMin.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAnadirMin.ImageOptions.Image")));
            this.BtAnadirMin.Location = new System.Drawing.Point(259, 9);
            this.BtAnadirMin.Name = "BtAnadirMin";
            this.BtAnadirMin.Size = new System.Drawing.Size(24, 24);
            this.BtAnadirMin.TabIndex = 4;
            this.BtAnadirMin.Click += new System.EventHandler(this.BtAnadirMin_Click);
            // 
            // BtQuitarMin
            // 
            this.BtQuitarMin.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.BtQuitarMin.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtQuitarMin.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtQuitarMin.ImageOptions.Image")));
            this.BtQuitarMin.Location = new System.Drawing.Point(12, 11);
            this.BtQuitarMin.Name = "BtQuitarMin";
            this.BtQuitarMin.Size = new System.Drawing.Size(24, 24);
            this.BtQuitarMin.TabIndex = 0;
            this.BtQuitarMin.Click += new System.EventHandler(this.BtQuitarMin_Click);
            // 
            // LbHoraFin
            // 
            this.LbHoraFin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LbHoraFin.Appearance.Font = new System.Drawing.Font("Tahoma", 12.25F);
            this.LbHoraFin.Appearance.Options.UseFont = true;
            this.LbHoraFin.Location = new System.Drawing.Point(199, 12);
            this.LbHoraFin.Name = "LbHoraFin";
            this.LbHoraFin.Size = new System.Drawing.Size(42, 19);
            this.LbHoraFin.TabIndex = 3;
            this.LbHoraFin.Tag = "";
            this.LbHoraFin.Text = "00:00";
            this.LbHoraFin.Visible = false;
            // 
            // TrackBar
            // 
            this.TrackBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TrackBar.EditValue = null;
            this.TrackBar.Location = new System.Drawing.Point(102, 14);
            this.TrackBar.Name = "TrackBar";
            this.TrackBar.Properties.AutoSize = false;
            this.TrackBar.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.TrackBar.Properties.LabelAppearance.Options.UseTextOptions = true;
            this.TrackBar.Properties.LabelAppearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.TrackBar.Properties.TickStyle = System.Windows.Forms.TickStyle.None;
            this.TrackBar.Size = new System.Drawing.Size(91, 20);
            this.TrackBar.TabIndex = 2;
            this.TrackBar.EditValueChanged += new System.EventHandler(this.TrackBar_EditValueChanged);
            // 
            // LbHoraIni
            // 
            this.LbHoraIni.Appearance.Font = new System.Drawing.Font("Tahoma", 12.25F);
            this.LbHoraIni.Appearance.Options.UseFont = true;
            this.LbHoraIni.Location = new System.Drawing.Point(54, 12);
            this.LbHoraIni.Name = "LbHoraIni";
            this.LbHoraIni.Size = new System.Drawing.Size(42, 19);
            this.LbHoraIni.TabIndex = 1;
            this.LbHoraIni.Tag = "";
            this.LbHoraIni.Text = "00:00";
            this.LbHoraIni.Visible = false;
            // 
            // BtBuscarLinea
            // 
            this.BtBuscarLinea.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.BtBuscarLinea.Appearance.Options.UseBackColor = true;
            this.BtBuscarLinea.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarLinea.ImageOptions.Image")));
            this.BtBuscarLinea.Location = new System.Drawing.Point(652, 14);
            this.BtBuscarLinea.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarLinea.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarLinea.Name = "BtBuscarLinea";
            this.BtBuscarLinea.Size = new System.Drawing.Size(24, 20);
            this.BtBuscarLinea.TabIndex = 9;
            this.BtBuscarLinea.TabStop = false;
            this.BtBuscarLinea.Text = "simpleButton1";
            this.BtBuscarLinea.Visible = false;
            this.BtBuscarLinea.Click += new System.EventHandler(this.BtBuscarLinea_Click);
            // 
            // TxtDescLinea
            // 
            this.TxtDescLinea.Activar = true;
            this.TxtDescLinea.EnterMoveNextControl = true;
            this.TxtDescLinea.Location = new System.Drawing.Point(528, 14);
            this.TxtDescLinea.Name = "TxtDescLinea";
            this.TxtDescLinea.Properties.AllowFocused = false;
            this.TxtDescLinea.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDescLinea.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDescLinea.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDescLinea.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDescLinea.Size = new System.Drawing.Size(118, 20);
            this.TxtDescLinea.TabIndex = 8;
            this.TxtDescLinea.Visible = false;
            // 
            // TxtCodLinea
            // 
            this.TxtCodLinea.Activar = true;
            this.TxtCodLinea.EnterMoveNextControl = true;
            this.TxtCodLinea.Location = new System.Drawing.Point(469, 14);
            this.TxtCodLinea.Name = "TxtCodLinea";
            this.TxtCodLinea.Properties.AllowFocused = false;
            this.TxtCodLinea.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodLinea.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodLinea.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodLinea.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodLinea.Size = new System.Drawing.Size(53, 20);
            this.TxtCodLinea.TabIndex = 7;
            this.TxtCodLinea.Visible = false;
            this.TxtCodLinea.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodLinea_KeyDown);
            this.TxtCodLinea.Leave += new System.EventHandler(this.TxtCodLinea_Leave);
            // 
            // ChkLineas
            // 
            this.ChkLineas.Location = new System.Drawing.Point(398, 15);
            this.ChkLineas.Name = "ChkLineas";
            this.ChkLineas.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.ChkLineas.Properties.Appearance.Options.UseForeColor = true;
            this.ChkLineas.Properties.Caption = "tLineas";
            this.ChkLineas.Size = new System.Drawing.Size(69, 20);
            this.ChkLineas.TabIndex = 6;
            this.ChkLineas.Tag = "tLineas";
            this.ChkLineas.CheckedChanged += new System.EventHandler(this.ChkLineas_CheckedChanged);
            // 
            // ChkRutas
            // 
            this.ChkRutas.EditValue = true;
            this.ChkRutas.Location = new System.Drawing.Point(333, 15);
            this.ChkRutas.Name = "ChkRutas";
            this.ChkRutas.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.ChkRutas.Properties.Appearance.Options.UseForeColor = true;
            this.ChkRutas.Properties.Caption = "tRutas";
            this.ChkRutas.Size = new System.Drawing.Size(67, 20);
            this.ChkRutas.TabIndex = 5;
            this.ChkRutas.Tag = "tRutas";
            this.ChkRutas.CheckedChanged += new System.EventHandler(this.ChkRutas_CheckedChanged);
            // 
            // ChkDiscrecionales
            // 
            this.ChkDiscrecionales.EditValue = true;
            this.ChkDiscrecionales.Location = new System.Drawing.Point(226, 15);
            this.ChkDiscrecionales.Name = "ChkDiscrecionales";
            this.ChkDiscrecionales.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.ChkDiscrecionales.Properties.Appearance.Options.UseForeColor = true;
            this.ChkDiscrecionales.Properties.Caption = "tDiscrecionales";
            this.ChkDiscrecionales.Size = new System.Drawing.Size(97, 20);
            this.ChkDiscrecionales.TabIndex = 4;
            this.ChkDiscrecionales.Tag = "tDiscrecionales";
            this.ChkDiscrecionales.CheckedChanged += new System.EventHandler(this.ChkDiscrecionales_CheckedChanged);
            // 
            // BtAntes
            // 
            this.BtAntes.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtAntes.Appearance.Options.UseBackColor = true;
            this.BtAntes.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAntes.ImageOptions.Image")));
            this.BtAntes.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtAntes.Location = new System.Drawing.Point(57, 14);
            this.BtAntes.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAntes.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAntes.Margin = new System.Windows.Forms.Padding(0);
            this.BtAntes.Name = "BtAntes";
            this.BtAntes.Size = new System.Drawing.Size(22, 20);
            this.BtAntes.TabIndex = 1;
            this.BtAntes.Click += new System.EventHandler(this.BtAntes_Click);
            // 
            // TxtFecha
            // 
            this.TxtFecha.EditValue = null;
            this.TxtFecha.Location = new System.Drawing.Point(82, 14);
            this.TxtFecha.Name = "TxtFecha";
            this.TxtFecha.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtFecha.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtFecha.Properties.Appearance.Options.UseBackColor = true;
            this.TxtFecha.Properties.Appearance.Options.UseFont = true;
            this.TxtFecha.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFecha.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFecha.Size = new System.Drawing.Size(106, 20);
            this.TxtFecha.TabIndex = 2;
            this.TxtFecha.EditValueChanged += new System.EventHandler(this.TxtFecha_EditValueChanged);
            // 
            // BtDespues
            // 
            this.BtDespues.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtDespues.Appearance.Options.UseBackColor = true;
            this.BtDespues.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtDespues.ImageOptions.Image")));
            this.BtDespues.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtDespues.Location = new System.Drawing.Point(191, 14);
            this.BtDespues.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtDespues.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtDespues.Margin = new System.Windows.Forms.Padding(0);
            this.BtDespues.Name = "BtDespues";
            this.BtDespues.Size = new System.Drawing.Size(22, 20);
            this.BtDespues.TabIndex = 3;
            this.BtDespues.Click += new System.EventHandler(this.BtDespues_Click);
            // 
            // LbTrazado
            // 
            this.LbTrazado.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LbTrazado.Appearance.BackColor = System.Drawing.Color.White;
            this.LbTrazado.Appearance.BorderColor = System.Drawing.Color.Red;
            this.LbTrazado.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.LbTrazado.Appearance.Options.UseBackColor = true;
            this.LbTrazado.Appearance.Options.UseBorderColor = true;
            this.LbTrazado.Appearance.Options.UseFont = true;
            this.LbTrazado.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.LbTrazado.Location = new System.Drawing.Point(1143, 48);
            this.LbTrazado.Name = "LbTrazado";
            this.LbTrazado.Padding = new System.Windows.Forms.Padding(10);
            this.LbTrazado.Size = new System.Drawing.Size(236, 36);
            this.LbTrazado.TabIndex = 725;
            this.LbTrazado.Tag = "";
            this.LbTrazado.Text = "Trazado basado en horas %TIPO%";
            // 
            // ImgTipoServicio
            // 
            this.ImgTipoServicio.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgTipoServicio.ImageStream")));
            this.ImgTipoServicio.Images.SetKeyName(0, "opened_folder_blue_16px.png");
            this.ImgTipoServicio.Images.SetKeyName(1, "opened_folder_green_16px.png");
            this.ImgTipoServicio.Images.SetKeyName(2, "opened_folder_purple_16px.png");
            this.ImgTipoServicio.Images.SetKeyName(3, "opened_folder_yellow_16px.png");
            // 
            // ImgRutas
            // 
            this.ImgRutas.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgRutas.ImageStream")));
            this.ImgRutas.Images.SetKeyName(0, "map_marker_16px.png");
            this.ImgRutas.Images.SetKeyName(1, "push_notifications_16px.png");
            this.ImgRutas.Images.SetKeyName(2, "messaging_16px.png");
            // 
            // Frm_VisualizarServiciosMapa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1381, 598);
            this.Controls.Add(this.LbTrazado);
            this.Controls.Add(this.PnlLeft);
            this.Controls.Add(this.PnlTop);
            this.Controls.Add(this.WebBrowserMapa);
            this.Name = "Frm_VisualizarServiciosMapa";
            this.Tag = "tVisualizarServiciosEnElMapa";
            this.Text = "tVisualizarServiciosEnElMapa";
            this.Shown += new System.EventHandler(this.Frm_VisualizarServiciosMapa_Shown);
            this.Resize += new System.EventHandler(this.Frm_VisualizarServiciosMapa_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.PnlLeft)).EndInit();
            this.PnlLeft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridServicios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvServicios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PnlTop)).EndInit();
            this.PnlTop.ResumeLayout(false);
            this.PnlTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PnlTrackBar)).EndInit();
            this.PnlTrackBar.ResumeLayout(false);
            this.PnlTrackBar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TrackBar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TrackBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescLinea.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodLinea.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkLineas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkRutas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkDiscrecionales.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgTipoServicio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgRutas)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.WebBrowser WebBrowserMapa;
        private DevExpress.XtraEditors.PanelControl PnlLeft;
        private DevExpress.XtraEditors.PanelControl PnlTop;
        private DevExpress.XtraEditors.SimpleButton BtAntes;
        private DevExpress.XtraEditors.DateEdit TxtFecha;
        private DevExpress.XtraEditors.SimpleButton BtDespues;
        private DevExpress.XtraGrid.GridControl GridServicios;
        private DevExpress.XtraGrid.Views.Grid.GridView gvServicios;
        private DevExpress.XtraEditors.SimpleButton BtBuscarLinea;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtDescLinea;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtCodLinea;
        private DevExpress.XtraEditors.CheckEdit ChkLineas;
        private DevExpress.XtraEditors.CheckEdit ChkRutas;
        private DevExpress.XtraEditors.CheckEdit ChkDiscrecionales;
        private DevExpress.Utils.ImageCollection ImgTipoServicio;
        private DevExpress.XtraEditors.PanelControl PnlTrackBar;
        private DevExpress.XtraEditors.LabelControl BtAnadirMin;
        private DevExpress.XtraEditors.LabelControl BtQuitarMin;
        private DevExpress.XtraEditors.LabelControl LbHoraFin;
        private DevExpress.XtraEditors.TrackBarControl TrackBar;
        private DevExpress.XtraEditors.LabelControl LbHoraIni;
        private DevExpress.XtraEditors.LabelControl LbCount;
        private DevExpress.XtraEditors.SimpleButton BtExportar;
        private DevExpress.XtraEditors.SimpleButton BtGuardarRecorrido;
        public DevExpress.Utils.ImageCollection ImgRutas;
        private DevExpress.XtraEditors.LabelControl LbTrazado;
    }
}
