namespace Capa_Presentacion.Modulos.Trafico.Regular
{
    partial class Frm_RutaRegular_ModificacionMasiva
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_RutaRegular_ModificacionMasiva));
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.BtAbrirCliente = new DevExpress.XtraEditors.SimpleButton();
            this.BtBuscarCliente = new DevExpress.XtraEditors.SimpleButton();
            this.TxtDescCliente = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.TxtCodCliente = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.BtBuscar = new DevExpress.XtraEditors.SimpleButton();
            this.GridServicios = new DevExpress.XtraGrid.GridControl();
            this.gvServicios = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ChkTodos = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.ImgColumnas = new DevExpress.Utils.ImageCollection(this.components);
            this.ImgSentidoRuta = new DevExpress.Utils.ImageCollection(this.components);
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.GroupControlRellenarDatos = new System.Windows.Forms.GroupBox();
            this.BtLimpiar = new DevExpress.XtraEditors.SimpleButton();
            this.BtCalendario = new DevExpress.XtraEditors.SimpleButton();
            this.TxtDescCalendario = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodCalendario = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.CmbCalendario = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.LbCountServicios = new DevExpress.XtraEditors.LabelControl();
            this.ChkVerTodosLosServicios = new DevExpress.XtraEditors.CheckEdit();
            this.pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridServicios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvServicios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkTodos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgColumnas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgSentidoRuta)).BeginInit();
            this.GroupControlRellenarDatos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescCalendario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodCalendario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbCalendario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkVerTodosLosServicios.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).BeginInit();
            this.SuspendLayout();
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
            // labelControl5
            // 
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl5.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl5.ImageOptions.Image")));
            this.labelControl5.Location = new System.Drawing.Point(12, 12);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(32, 32);
            this.labelControl5.TabIndex = 0;
            // 
            // BtAbrirCliente
            // 
            this.BtAbrirCliente.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.BtAbrirCliente.Appearance.Options.UseBackColor = true;
            this.BtAbrirCliente.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAbrirCliente.ImageOptions.Image")));
            this.BtAbrirCliente.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtAbrirCliente.Location = new System.Drawing.Point(477, 56);
            this.BtAbrirCliente.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAbrirCliente.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAbrirCliente.Name = "BtAbrirCliente";
            this.BtAbrirCliente.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.BtAbrirCliente.Size = new System.Drawing.Size(20, 20);
            this.BtAbrirCliente.TabIndex = 6;
            this.BtAbrirCliente.Click += new System.EventHandler(this.BtAbrirCliente_Click);
            // 
            // BtBuscarCliente
            // 
            this.BtBuscarCliente.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.BtBuscarCliente.Appearance.Options.UseBackColor = true;
            this.BtBuscarCliente.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarCliente.ImageOptions.Image")));
            this.BtBuscarCliente.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarCliente.Location = new System.Drawing.Point(451, 56);
            this.BtBuscarCliente.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarCliente.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarCliente.Name = "BtBuscarCliente";
            this.BtBuscarCliente.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.BtBuscarCliente.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarCliente.TabIndex = 4;
            this.BtBuscarCliente.Text = "simpleButton1";
            this.BtBuscarCliente.Click += new System.EventHandler(this.BtBuscarCliente_Click);
            // 
            // TxtDescCliente
            // 
            this.TxtDescCliente.Activar = true;
            this.TxtDescCliente.EnterMoveNextControl = true;
            this.TxtDescCliente.Location = new System.Drawing.Point(145, 56);
            this.TxtDescCliente.Name = "TxtDescCliente";
            this.TxtDescCliente.Properties.AllowFocused = false;
            this.TxtDescCliente.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDescCliente.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDescCliente.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDescCliente.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDescCliente.Size = new System.Drawing.Size(300, 20);
            this.TxtDescCliente.TabIndex = 5;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 59);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(37, 13);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Tag = "tCliente";
            this.labelControl1.Text = "tCliente";
            // 
            // TxtCodCliente
            // 
            this.TxtCodCliente.Activar = true;
            this.TxtCodCliente.EnterMoveNextControl = true;
            this.TxtCodCliente.Location = new System.Drawing.Point(59, 56);
            this.TxtCodCliente.Name = "TxtCodCliente";
            this.TxtCodCliente.Properties.AllowFocused = false;
            this.TxtCodCliente.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodCliente.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodCliente.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodCliente.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodCliente.Size = new System.Drawing.Size(80, 20);
            this.TxtCodCliente.TabIndex = 3;
            this.TxtCodCliente.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodCliente_KeyDown);
            this.TxtCodCliente.Leave += new System.EventHandler(this.TxtCodCliente_Leave);
            // 
            // BtBuscar
            // 
            this.BtBuscar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtBuscar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtBuscar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtBuscar.Appearance.Options.UseBackColor = true;
            this.BtBuscar.Appearance.Options.UseForeColor = true;
            this.BtBuscar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscar.ImageOptions.Image")));
            this.BtBuscar.Location = new System.Drawing.Point(990, 54);
            this.BtBuscar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscar.Name = "BtBuscar";
            this.BtBuscar.Size = new System.Drawing.Size(100, 24);
            this.BtBuscar.TabIndex = 9;
            this.BtBuscar.Tag = "tBuscar";
            this.BtBuscar.Text = "tBuscar";
            this.BtBuscar.Click += new System.EventHandler(this.BtBuscar_Click);
            // 
            // GridServicios
            // 
            this.GridServicios.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GridServicios.Location = new System.Drawing.Point(12, 104);
            this.GridServicios.MainView = this.gvServicios;
            this.GridServicios.Name = "GridServicios";
            this.GridServicios.Size = new System.Drawing.Size(1078, 288);
            this.GridServicios.TabIndex = 11;
            this.GridServicios.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvServicios});
            this.GridServicios.DoubleClick += new System.EventHandler(this.GridServicios_DoubleClick);
            // 
            // gvServicios
            // 
            this.gvServicios.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvServicios.GridControl = this.GridServicios;
            this.gvServicios.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvServicios.Name = "gvServicios";
            this.gvServicios.OptionsBehavior.Editable = false;
            this.gvServicios.OptionsCustomization.AllowGroup = false;
            this.gvServicios.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvServicios.OptionsView.ShowAutoFilterRow = true;
            this.gvServicios.OptionsView.ShowGroupPanel = false;
            this.gvServicios.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvServicios_RowCellStyle);
            this.gvServicios.ColumnFilterChanged += new System.EventHandler(this.gvServicios_ColumnFilterChanged);
            // 
            // ChkTodos
            // 
            this.ChkTodos.Location = new System.Drawing.Point(12, 81);
            this.ChkTodos.Name = "ChkTodos";
            this.ChkTodos.Properties.Caption = "tTodos";
            this.ChkTodos.Size = new System.Drawing.Size(75, 20);
            this.ChkTodos.TabIndex = 10;
            this.ChkTodos.Tag = "tTodos";
            this.ChkTodos.CheckedChanged += new System.EventHandler(this.ChkTodos_CheckedChanged);
            // 
            // labelControl4
            // 
            this.labelControl4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Location = new System.Drawing.Point(50, 415);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(327, 16);
            this.labelControl4.TabIndex = 14;
            this.labelControl4.Tag = "tRelleneCamposConInformacionDeServicioFiltrados";
            this.labelControl4.Text = "tRelleneCamposConInformacionDeServicioFiltrados";
            // 
            // labelControl6
            // 
            this.labelControl6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl6.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl6.ImageOptions.Image")));
            this.labelControl6.Location = new System.Drawing.Point(12, 407);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(32, 32);
            this.labelControl6.TabIndex = 13;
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
            this.BtAceptar.Location = new System.Drawing.Point(992, 558);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Margin = new System.Windows.Forms.Padding(1);
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 19;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // ImgColumnas
            // 
            this.ImgColumnas.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgColumnas.ImageStream")));
            this.ImgColumnas.Images.SetKeyName(0, "bullet_go.png");
            this.ImgColumnas.Images.SetKeyName(1, "opened_folder_16px.png");
            // 
            // ImgSentidoRuta
            // 
            this.ImgSentidoRuta.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgSentidoRuta.ImageStream")));
            this.ImgSentidoRuta.Images.SetKeyName(0, "chevron_left_16px.png");
            this.ImgSentidoRuta.Images.SetKeyName(1, "chevron_right_16px.png");
            this.ImgSentidoRuta.Images.SetKeyName(2, "available_updates_16px.png");
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(6, 29);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(84, 13);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Tag = "tCalendarioGlobal";
            this.labelControl2.Text = "tCalendarioGlobal";
            // 
            // GroupControlRellenarDatos
            // 
            this.GroupControlRellenarDatos.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GroupControlRellenarDatos.Controls.Add(this.BtLimpiar);
            this.GroupControlRellenarDatos.Controls.Add(this.BtCalendario);
            this.GroupControlRellenarDatos.Controls.Add(this.TxtDescCalendario);
            this.GroupControlRellenarDatos.Controls.Add(this.TxtCodCalendario);
            this.GroupControlRellenarDatos.Controls.Add(this.labelControl2);
            this.GroupControlRellenarDatos.Controls.Add(this.CmbCalendario);
            this.GroupControlRellenarDatos.Enabled = false;
            this.GroupControlRellenarDatos.Location = new System.Drawing.Point(12, 445);
            this.GroupControlRellenarDatos.Name = "GroupControlRellenarDatos";
            this.GroupControlRellenarDatos.Size = new System.Drawing.Size(1078, 88);
            this.GroupControlRellenarDatos.TabIndex = 15;
            this.GroupControlRellenarDatos.TabStop = false;
            this.GroupControlRellenarDatos.Tag = "tSeleccioneSiDeseaAsignarEliminar";
            this.GroupControlRellenarDatos.Text = "tSeleccioneSiDeseaAsignarEliminar";
            // 
            // BtLimpiar
            // 
            this.BtLimpiar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtLimpiar.Appearance.BackColor = System.Drawing.Color.DarkOrange;
            this.BtLimpiar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtLimpiar.Appearance.Options.UseBackColor = true;
            this.BtLimpiar.Appearance.Options.UseForeColor = true;
            this.BtLimpiar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtLimpiar.ImageOptions.Image")));
            this.BtLimpiar.Location = new System.Drawing.Point(972, 58);
            this.BtLimpiar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtLimpiar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtLimpiar.Name = "BtLimpiar";
            this.BtLimpiar.Size = new System.Drawing.Size(100, 24);
            this.BtLimpiar.TabIndex = 16;
            this.BtLimpiar.Tag = "tLimpiar";
            this.BtLimpiar.Text = "tLimpiar";
            this.BtLimpiar.Click += new System.EventHandler(this.BtLimpiar_Click);
            // 
            // BtCalendario
            // 
            this.BtCalendario.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.BtCalendario.Appearance.Options.UseBackColor = true;
            this.BtCalendario.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCalendario.ImageOptions.Image")));
            this.BtCalendario.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtCalendario.Location = new System.Drawing.Point(405, 48);
            this.BtCalendario.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCalendario.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCalendario.Name = "BtCalendario";
            this.BtCalendario.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.BtCalendario.Size = new System.Drawing.Size(20, 20);
            this.BtCalendario.TabIndex = 2;
            this.BtCalendario.Text = "simpleButton1";
            this.BtCalendario.Click += new System.EventHandler(this.BtCalendario_Click);
            // 
            // TxtDescCalendario
            // 
            this.TxtDescCalendario.Activar = true;
            this.TxtDescCalendario.EnterMoveNextControl = true;
            this.TxtDescCalendario.Location = new System.Drawing.Point(99, 48);
            this.TxtDescCalendario.Name = "TxtDescCalendario";
            this.TxtDescCalendario.Properties.AllowFocused = false;
            this.TxtDescCalendario.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDescCalendario.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDescCalendario.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDescCalendario.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDescCalendario.Size = new System.Drawing.Size(300, 20);
            this.TxtDescCalendario.TabIndex = 3;
            // 
            // TxtCodCalendario
            // 
            this.TxtCodCalendario.Activar = true;
            this.TxtCodCalendario.EnterMoveNextControl = true;
            this.TxtCodCalendario.Location = new System.Drawing.Point(6, 48);
            this.TxtCodCalendario.Name = "TxtCodCalendario";
            this.TxtCodCalendario.Properties.AllowFocused = false;
            this.TxtCodCalendario.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodCalendario.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodCalendario.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodCalendario.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodCalendario.Size = new System.Drawing.Size(87, 20);
            this.TxtCodCalendario.TabIndex = 1;
            this.TxtCodCalendario.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodCalendario_KeyDown);
            this.TxtCodCalendario.Leave += new System.EventHandler(this.TxtCodCalendario_Leave);
            // 
            // CmbCalendario
            // 
            this.CmbCalendario.Location = new System.Drawing.Point(431, 48);
            this.CmbCalendario.Name = "CmbCalendario";
            this.CmbCalendario.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbCalendario.Size = new System.Drawing.Size(87, 20);
            this.CmbCalendario.TabIndex = 4;
            this.CmbCalendario.SelectedIndexChanged += new System.EventHandler(this.CmbCalendario_SelectedIndexChanged);
            // 
            // labelControl15
            // 
            this.labelControl15.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl15.Location = new System.Drawing.Point(66, 562);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(254, 13);
            this.labelControl15.TabIndex = 18;
            this.labelControl15.Tag = "tExplicacionEliminar_DiscrecionalRellenarDatosMasivo";
            this.labelControl15.Text = "tExplicacionEliminar_DiscrecionalRellenarDatosMasivo";
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pictureEdit1.EditValue = ((object)(resources.GetObject("pictureEdit1.EditValue")));
            this.pictureEdit1.Location = new System.Drawing.Point(18, 543);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.AllowFocused = false;
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit1.Size = new System.Drawing.Size(35, 35);
            this.pictureEdit1.TabIndex = 16;
            // 
            // labelControl9
            // 
            this.labelControl9.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl9.Location = new System.Drawing.Point(66, 543);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(221, 13);
            this.labelControl9.TabIndex = 17;
            this.labelControl9.Tag = "tExplicacionAsignar_RutaRellenarDatosMasivo";
            this.labelControl9.Text = "tExplicacionAsignar_RutaRellenarDatosMasivo";
            // 
            // LbCountServicios
            // 
            this.LbCountServicios.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LbCountServicios.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.LbCountServicios.Appearance.Options.UseFont = true;
            this.LbCountServicios.Appearance.Options.UseTextOptions = true;
            this.LbCountServicios.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.LbCountServicios.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.LbCountServicios.Location = new System.Drawing.Point(849, 84);
            this.LbCountServicios.Name = "LbCountServicios";
            this.LbCountServicios.Size = new System.Drawing.Size(241, 14);
            this.LbCountServicios.TabIndex = 12;
            this.LbCountServicios.Tag = "";
            this.LbCountServicios.Text = "0 / 0 servicios";
            // 
            // ChkVerTodosLosServicios
            // 
            this.ChkVerTodosLosServicios.Location = new System.Drawing.Point(542, 56);
            this.ChkVerTodosLosServicios.Name = "ChkVerTodosLosServicios";
            this.ChkVerTodosLosServicios.Properties.Caption = "tVerTodosServicios";
            this.ChkVerTodosLosServicios.Size = new System.Drawing.Size(134, 20);
            this.ChkVerTodosLosServicios.TabIndex = 8;
            this.ChkVerTodosLosServicios.Tag = "tVerTodosServicios";
            // 
            // pictureEdit2
            // 
            this.pictureEdit2.EditValue = ((object)(resources.GetObject("pictureEdit2.EditValue")));
            this.pictureEdit2.Location = new System.Drawing.Point(516, 56);
            this.pictureEdit2.Name = "pictureEdit2";
            this.pictureEdit2.Properties.AllowFocused = false;
            this.pictureEdit2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit2.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit2.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit2.Size = new System.Drawing.Size(20, 20);
            this.pictureEdit2.TabIndex = 7;
            // 
            // Frm_RutaRegular_ModificacionMasiva
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1102, 592);
            this.Controls.Add(this.pictureEdit2);
            this.Controls.Add(this.ChkVerTodosLosServicios);
            this.Controls.Add(this.LbCountServicios);
            this.Controls.Add(this.labelControl15);
            this.Controls.Add(this.pictureEdit1);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.GroupControlRellenarDatos);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.ChkTodos);
            this.Controls.Add(this.GridServicios);
            this.Controls.Add(this.BtBuscar);
            this.Controls.Add(this.BtAbrirCliente);
            this.Controls.Add(this.BtBuscarCliente);
            this.Controls.Add(this.TxtDescCliente);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.TxtCodCliente);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl5);
            this.Name = "Frm_RutaRegular_ModificacionMasiva";
            this.Tag = "tModificacionMasiva";
            this.Text = "tModificacionMasiva";
            this.Load += new System.EventHandler(this.Frm_RutaRegular_ModificacionMasiva_Load);
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridServicios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvServicios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkTodos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgColumnas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgSentidoRuta)).EndInit();
            this.GroupControlRellenarDatos.ResumeLayout(false);
            this.GroupControlRellenarDatos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescCalendario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodCalendario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbCalendario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkVerTodosLosServicios.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
