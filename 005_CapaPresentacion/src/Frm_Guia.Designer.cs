namespace Capa_Presentacion
{
    partial class Frm_Guia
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Guia));
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFechaFin = new DevExpress.XtraEditors.DateEdit();
            this.BtAyer = new DevExpress.XtraEditors.SimpleButton();
            this.TxtFechaIni = new DevExpress.XtraEditors.DateEdit();
            this.BtManana = new DevExpress.XtraEditors.SimpleButton();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.BtImprimir = new DevExpress.XtraEditors.SimpleButton();
            this.BtExportar = new DevExpress.XtraEditors.SimpleButton();
            this.BtBuscar = new DevExpress.XtraEditors.SimpleButton();
            this.BtAbrirConductor = new DevExpress.XtraEditors.SimpleButton();
            this.BtBuscarConductor = new DevExpress.XtraEditors.SimpleButton();
            this.TxtDescConductor = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.TxtCodConductor = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtHoraSalida = new DevExpress.XtraEditors.TimeEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFechaSalida = new DevExpress.XtraEditors.DateEdit();
            this.GridXXXX = new DevExpress.XtraGrid.GridControl();
            this.gvXXXX = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.ImgColumnas = new DevExpress.Utils.ImageCollection(this.components);
            this.ChkTodos = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.TxtNotas = new DevExpress.XtraEditors.MemoEdit();
            this.LPBProgress = new Capa_Presentacion.UserControls.Uc_LabelProgressBar();
            this.BtNuevoImporteFactCliente = new DevExpress.XtraEditors.SimpleButton();
            this.BtEliminarImporteFactCliente = new DevExpress.XtraEditors.SimpleButton();
            this.BtModificarImporteFactCliente = new DevExpress.XtraEditors.SimpleButton();
            this.ImgTipoServicio = new DevExpress.Utils.ImageCollection(this.components);
            this.Pnl = new DevExpress.XtraEditors.PanelControl();
            this.pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
            this.ImgSentidoRuta = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescConductor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodConductor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHoraSalida.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaSalida.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaSalida.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridXXXX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvXXXX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgColumnas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkTodos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNotas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgTipoServicio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pnl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgSentidoRuta)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(61, 71);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(40, 13);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Tag = "tPeriodo";
            this.labelControl2.Text = "tPeriodo";
            // 
            // TxtFechaFin
            // 
            this.TxtFechaFin.EditValue = null;
            this.TxtFechaFin.Location = new System.Drawing.Point(167, 90);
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
            this.TxtFechaFin.TabIndex = 3;
            // 
            // BtAyer
            // 
            this.BtAyer.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtAyer.Appearance.Options.UseBackColor = true;
            this.BtAyer.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAyer.ImageOptions.Image")));
            this.BtAyer.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopLeft;
            this.BtAyer.Location = new System.Drawing.Point(36, 90);
            this.BtAyer.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAyer.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAyer.Margin = new System.Windows.Forms.Padding(0);
            this.BtAyer.Name = "BtAyer";
            this.BtAyer.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.BtAyer.Size = new System.Drawing.Size(22, 20);
            this.BtAyer.TabIndex = 1;
            this.BtAyer.Click += new System.EventHandler(this.BtAyer_Click);
            // 
            // TxtFechaIni
            // 
            this.TxtFechaIni.EditValue = null;
            this.TxtFechaIni.Location = new System.Drawing.Point(61, 90);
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
            this.TxtFechaIni.TabIndex = 2;
            // 
            // BtManana
            // 
            this.BtManana.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtManana.Appearance.Options.UseBackColor = true;
            this.BtManana.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtManana.ImageOptions.Image")));
            this.BtManana.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopLeft;
            this.BtManana.Location = new System.Drawing.Point(270, 90);
            this.BtManana.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtManana.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtManana.Margin = new System.Windows.Forms.Padding(0);
            this.BtManana.Name = "BtManana";
            this.BtManana.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.BtManana.Size = new System.Drawing.Size(22, 20);
            this.BtManana.TabIndex = 4;
            this.BtManana.Click += new System.EventHandler(this.BtManana_Click);
            // 
            // BtAceptar
            // 
            this.BtAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.ImageOptions.Image")));
            this.BtAceptar.Location = new System.Drawing.Point(688, 434);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Margin = new System.Windows.Forms.Padding(1);
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 0;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // BtCancelar
            // 
            this.BtCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.ImageOptions.Image")));
            this.BtCancelar.Location = new System.Drawing.Point(586, 434);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Margin = new System.Windows.Forms.Padding(1);
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 1;
            this.BtCancelar.Tag = "tCancelar";
            this.BtCancelar.Text = "tCancelar";
            this.BtCancelar.Click += new System.EventHandler(this.BtCancelar_Click);
            // 
            // BtImprimir
            // 
            this.BtImprimir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtImprimir.Appearance.BackColor = System.Drawing.Color.DarkOrange;
            this.BtImprimir.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtImprimir.Appearance.Options.UseBackColor = true;
            this.BtImprimir.Appearance.Options.UseForeColor = true;
            this.BtImprimir.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtImprimir.ImageOptions.Image")));
            this.BtImprimir.Location = new System.Drawing.Point(118, 434);
            this.BtImprimir.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtImprimir.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtImprimir.Name = "BtImprimir";
            this.BtImprimir.Size = new System.Drawing.Size(100, 24);
            this.BtImprimir.TabIndex = 1;
            this.BtImprimir.Tag = "tImprimir";
            this.BtImprimir.Text = "tImprimir";
            this.BtImprimir.Click += new System.EventHandler(this.BtImprimir_Click);
            // 
            // BtExportar
            // 
            this.BtExportar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtExportar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtExportar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtExportar.Appearance.Options.UseBackColor = true;
            this.BtExportar.Appearance.Options.UseForeColor = true;
            this.BtExportar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtExportar.ImageOptions.Image")));
            this.BtExportar.Location = new System.Drawing.Point(12, 434);
            this.BtExportar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtExportar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtExportar.Name = "BtExportar";
            this.BtExportar.Size = new System.Drawing.Size(100, 24);
            this.BtExportar.TabIndex = 0;
            this.BtExportar.Tag = "tExportar";
            this.BtExportar.Text = "tExportar";
            this.BtExportar.Click += new System.EventHandler(this.BtExportar_Click);
            // 
            // BtBuscar
            // 
            this.BtBuscar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtBuscar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtBuscar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtBuscar.Appearance.Options.UseBackColor = true;
            this.BtBuscar.Appearance.Options.UseForeColor = true;
            this.BtBuscar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscar.ImageOptions.Image")));
            this.BtBuscar.Location = new System.Drawing.Point(686, 12);
            this.BtBuscar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscar.Name = "BtBuscar";
            this.BtBuscar.Size = new System.Drawing.Size(100, 24);
            this.BtBuscar.TabIndex = 0;
            this.BtBuscar.Tag = "tBuscar";
            this.BtBuscar.Text = "tBuscar";
            // 
            // BtAbrirConductor
            // 
            this.BtAbrirConductor.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.BtAbrirConductor.Appearance.Options.UseBackColor = true;
            this.BtAbrirConductor.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAbrirConductor.ImageOptions.Image")));
            this.BtAbrirConductor.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.BottomCenter;
            this.BtAbrirConductor.Location = new System.Drawing.Point(408, 130);
            this.BtAbrirConductor.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAbrirConductor.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAbrirConductor.Name = "BtAbrirConductor";
            this.BtAbrirConductor.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.BtAbrirConductor.Size = new System.Drawing.Size(20, 20);
            this.BtAbrirConductor.TabIndex = 4;
            this.BtAbrirConductor.Click += new System.EventHandler(this.BtAbrirConductor_Click);
            // 
            // BtBuscarConductor
            // 
            this.BtBuscarConductor.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.BtBuscarConductor.Appearance.Options.UseBackColor = true;
            this.BtBuscarConductor.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarConductor.ImageOptions.Image")));
            this.BtBuscarConductor.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.BottomCenter;
            this.BtBuscarConductor.Location = new System.Drawing.Point(382, 130);
            this.BtBuscarConductor.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarConductor.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarConductor.Name = "BtBuscarConductor";
            this.BtBuscarConductor.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.BtBuscarConductor.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarConductor.TabIndex = 2;
            this.BtBuscarConductor.Text = "simpleButton1";
            this.BtBuscarConductor.Click += new System.EventHandler(this.BtBuscarConductor_Click);
            // 
            // TxtDescConductor
            // 
            this.TxtDescConductor.Activar = true;
            this.TxtDescConductor.EnterMoveNextControl = true;
            this.TxtDescConductor.Location = new System.Drawing.Point(176, 130);
            this.TxtDescConductor.Name = "TxtDescConductor";
            this.TxtDescConductor.Properties.AllowFocused = false;
            this.TxtDescConductor.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDescConductor.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDescConductor.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDescConductor.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDescConductor.Size = new System.Drawing.Size(200, 20);
            this.TxtDescConductor.TabIndex = 3;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(30, 133);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(54, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Tag = "tConductor";
            this.labelControl1.Text = "tConductor";
            // 
            // TxtCodConductor
            // 
            this.TxtCodConductor.Activar = true;
            this.TxtCodConductor.EnterMoveNextControl = true;
            this.TxtCodConductor.Location = new System.Drawing.Point(90, 130);
            this.TxtCodConductor.Name = "TxtCodConductor";
            this.TxtCodConductor.Properties.AllowFocused = false;
            this.TxtCodConductor.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodConductor.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodConductor.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodConductor.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodConductor.Size = new System.Drawing.Size(80, 20);
            this.TxtCodConductor.TabIndex = 1;
            this.TxtCodConductor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodConductor_KeyDown);
            this.TxtCodConductor.Leave += new System.EventHandler(this.TxtCodConductor_Leave);
            // 
            // TxtHoraSalida
            // 
            this.TxtHoraSalida.EditValue = new System.DateTime(2013, 2, 22, 0, 0, 0, 0);
            this.TxtHoraSalida.Location = new System.Drawing.Point(418, 65);
            this.TxtHoraSalida.Name = "TxtHoraSalida";
            this.TxtHoraSalida.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtHoraSalida.Size = new System.Drawing.Size(70, 20);
            this.TxtHoraSalida.TabIndex = 3;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(347, 68);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(55, 13);
            this.labelControl4.TabIndex = 2;
            this.labelControl4.Tag = "tHoraSalida";
            this.labelControl4.Text = "tHoraSalida";
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(341, 42);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(61, 13);
            this.labelControl15.TabIndex = 0;
            this.labelControl15.Tag = "tFechaSalida";
            this.labelControl15.Text = "tFechaSalida";
            // 
            // TxtFechaSalida
            // 
            this.TxtFechaSalida.EditValue = null;
            this.TxtFechaSalida.Location = new System.Drawing.Point(418, 39);
            this.TxtFechaSalida.Name = "TxtFechaSalida";
            this.TxtFechaSalida.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaSalida.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFechaSalida.Properties.Mask.BeepOnError = true;
            this.TxtFechaSalida.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.TxtFechaSalida.Size = new System.Drawing.Size(100, 20);
            this.TxtFechaSalida.TabIndex = 1;
            // 
            // GridXXXX
            // 
            this.GridXXXX.Location = new System.Drawing.Point(30, 184);
            this.GridXXXX.MainView = this.gvXXXX;
            this.GridXXXX.Name = "GridXXXX";
            this.GridXXXX.Size = new System.Drawing.Size(346, 180);
            this.GridXXXX.TabIndex = 1;
            this.GridXXXX.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvXXXX});
            this.GridXXXX.DoubleClick += new System.EventHandler(this.GridXXXX_DoubleClick);
            // 
            // gvXXXX
            // 
            this.gvXXXX.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvXXXX.GridControl = this.GridXXXX;
            this.gvXXXX.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvXXXX.Name = "gvXXXX";
            this.gvXXXX.OptionsBehavior.Editable = false;
            this.gvXXXX.OptionsCustomization.AllowGroup = false;
            this.gvXXXX.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvXXXX.OptionsView.ShowAutoFilterRow = true;
            this.gvXXXX.OptionsView.ShowGroupPanel = false;
            this.gvXXXX.ColumnFilterChanged += new System.EventHandler(this.gvXXXX_ColumnFilterChanged);
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = resources.GetObject("pictureEdit1.EditValue");
            this.pictureEdit1.Location = new System.Drawing.Point(68, 12);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.AllowFocused = false;
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit1.Size = new System.Drawing.Size(35, 35);
            this.pictureEdit1.TabIndex = 0;
            // 
            // ImgColumnas
            // 
            this.ImgColumnas.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgColumnas.ImageStream")));
            this.ImgColumnas.Images.SetKeyName(0, "bullet_go.png");
            this.ImgColumnas.Images.SetKeyName(1, "opened_folder_16px.png");
            this.ImgColumnas.Images.SetKeyName(2, "ok_16px.png");
            this.ImgColumnas.Images.SetKeyName(3, "cancel_16px.png");
            // 
            // ChkTodos
            // 
            this.ChkTodos.Location = new System.Drawing.Point(30, 158);
            this.ChkTodos.Name = "ChkTodos";
            this.ChkTodos.Properties.Caption = "tTodos";
            this.ChkTodos.Size = new System.Drawing.Size(75, 20);
            this.ChkTodos.TabIndex = 0;
            this.ChkTodos.Tag = "tTodos";
            this.ChkTodos.CheckedChanged += new System.EventHandler(this.ChkTodos_CheckedChanged);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(542, 42);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(32, 13);
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Tag = "tNotas";
            this.labelControl3.Text = "tNotas";
            // 
            // TxtNotas
            // 
            this.TxtNotas.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtNotas.Location = new System.Drawing.Point(542, 61);
            this.TxtNotas.Name = "TxtNotas";
            this.TxtNotas.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtNotas.Properties.Appearance.Options.UseBackColor = true;
            this.TxtNotas.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtNotas.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtNotas.Size = new System.Drawing.Size(198, 118);
            this.TxtNotas.TabIndex = 1;
            // 
            // LPBProgress
            // 
            this.LPBProgress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LPBProgress.Location = new System.Drawing.Point(224, 435);
            this.LPBProgress.MaxValue = 0;
            this.LPBProgress.MinValue = 0;
            this.LPBProgress.MostrarProgreso = true;
            this.LPBProgress.MostrarProgresoComoProcentaje = false;
            this.LPBProgress.Name = "LPBProgress";
            this.LPBProgress.Size = new System.Drawing.Size(358, 23);
            this.LPBProgress.TabIndex = 0;
            this.LPBProgress.Value = 0;
            this.LPBProgress.Visible = false;
            // 
            // BtNuevoImporteFactCliente
            // 
            this.BtNuevoImporteFactCliente.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtNuevoImporteFactCliente.ImageOptions.Image")));
            this.BtNuevoImporteFactCliente.Location = new System.Drawing.Point(276, 370);
            this.BtNuevoImporteFactCliente.Name = "BtNuevoImporteFactCliente";
            this.BtNuevoImporteFactCliente.Size = new System.Drawing.Size(100, 24);
            this.BtNuevoImporteFactCliente.TabIndex = 2;
            this.BtNuevoImporteFactCliente.Tag = "tNuevo";
            this.BtNuevoImporteFactCliente.Text = "tNuevo";
            this.BtNuevoImporteFactCliente.Click += new System.EventHandler(this.BtNuevoImporteFactCliente_Click);
            // 
            // BtEliminarImporteFactCliente
            // 
            this.BtEliminarImporteFactCliente.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtEliminarImporteFactCliente.ImageOptions.Image")));
            this.BtEliminarImporteFactCliente.Location = new System.Drawing.Point(70, 370);
            this.BtEliminarImporteFactCliente.Name = "BtEliminarImporteFactCliente";
            this.BtEliminarImporteFactCliente.Size = new System.Drawing.Size(100, 24);
            this.BtEliminarImporteFactCliente.TabIndex = 4;
            this.BtEliminarImporteFactCliente.Tag = "tEliminar";
            this.BtEliminarImporteFactCliente.Text = "tEliminar";
            this.BtEliminarImporteFactCliente.Click += new System.EventHandler(this.BtEliminarImporteFactCliente_Click);
            // 
            // BtModificarImporteFactCliente
            // 
            this.BtModificarImporteFactCliente.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtModificarImporteFactCliente.ImageOptions.Image")));
            this.BtModificarImporteFactCliente.Location = new System.Drawing.Point(173, 370);
            this.BtModificarImporteFactCliente.Name = "BtModificarImporteFactCliente";
            this.BtModificarImporteFactCliente.Size = new System.Drawing.Size(100, 24);
            this.BtModificarImporteFactCliente.TabIndex = 3;
            this.BtModificarImporteFactCliente.Tag = "tModificar";
            this.BtModificarImporteFactCliente.Text = "tModificar";
            this.BtModificarImporteFactCliente.Click += new System.EventHandler(this.BtModificarImporteFactCliente_Click);
            // 
            // ImgTipoServicio
            // 
            this.ImgTipoServicio.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgTipoServicio.ImageStream")));
            this.ImgTipoServicio.Images.SetKeyName(0, "opened_folder_yellow_16px.png");
            this.ImgTipoServicio.Images.SetKeyName(1, "opened_folder_green_16px.png");
            this.ImgTipoServicio.Images.SetKeyName(2, "opened_folder_blue_16px.png");
            this.ImgTipoServicio.Images.SetKeyName(3, "opened_folder_purple_16px.png");
            this.ImgTipoServicio.Images.SetKeyName(4, "opened_folder_turquoise_16px.png");
            // 
            // Pnl
            // 
            this.Pnl.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.Pnl.Appearance.Options.UseBackColor = true;
            this.Pnl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.Pnl.Location = new System.Drawing.Point(118, 12);
            this.Pnl.Name = "Pnl";
            this.Pnl.Size = new System.Drawing.Size(200, 50);
            this.Pnl.TabIndex = 0;
            // 
            // pictureEdit2
            // 
            this.pictureEdit2.EditValue = resources.GetObject("pictureEdit2.EditValue");
            this.pictureEdit2.Location = new System.Drawing.Point(12, 12);
            this.pictureEdit2.Name = "pictureEdit2";
            this.pictureEdit2.Properties.AllowFocused = false;
            this.pictureEdit2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit2.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit2.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit2.Size = new System.Drawing.Size(50, 50);
            this.pictureEdit2.TabIndex = 5;
            // 
            // ImgSentidoRuta
            // 
            this.ImgSentidoRuta.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgSentidoRuta.ImageStream")));
            this.ImgSentidoRuta.Images.SetKeyName(0, "chevron_left_16px.png");
            this.ImgSentidoRuta.Images.SetKeyName(1, "chevron_right_16px.png");
            this.ImgSentidoRuta.Images.SetKeyName(2, "available_updates_16px.png");
            // 
            // Frm_Guia
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(798, 468);
            this.Controls.Add(this.pictureEdit2);
            this.Controls.Add(this.Pnl);
            this.Controls.Add(this.BtNuevoImporteFactCliente);
            this.Controls.Add(this.BtEliminarImporteFactCliente);
            this.Controls.Add(this.BtModificarImporteFactCliente);
            this.Controls.Add(this.LPBProgress);
            this.Controls.Add(this.TxtNotas);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.ChkTodos);
            this.Controls.Add(this.pictureEdit1);
            this.Controls.Add(this.GridXXXX);
            this.Controls.Add(this.TxtHoraSalida);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl15);
            this.Controls.Add(this.TxtFechaSalida);
            this.Controls.Add(this.BtAbrirConductor);
            this.Controls.Add(this.BtBuscarConductor);
            this.Controls.Add(this.TxtDescConductor);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.TxtCodConductor);
            this.Controls.Add(this.BtBuscar);
            this.Controls.Add(this.BtImprimir);
            this.Controls.Add(this.BtExportar);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.BtCancelar);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.TxtFechaFin);
            this.Controls.Add(this.BtAyer);
            this.Controls.Add(this.TxtFechaIni);
            this.Controls.Add(this.BtManana);
            this.Name = "Frm_Guia";
            this.Text = "Guía";
            this.Load += new System.EventHandler(this.Frm_Guia_Load);
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescConductor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodConductor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHoraSalida.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaSalida.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaSalida.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridXXXX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvXXXX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgColumnas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkTodos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNotas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgTipoServicio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pnl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgSentidoRuta)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
