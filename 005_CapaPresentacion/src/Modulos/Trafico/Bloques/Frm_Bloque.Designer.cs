namespace Capa_Presentacion.Modulos.Trafico.Bloques
{
    partial class Frm_Bloque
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Bloque));
            DevExpress.XtraScheduler.TimeRuler timeRuler1 = new DevExpress.XtraScheduler.TimeRuler();
            DevExpress.XtraScheduler.TimeRuler timeRuler2 = new DevExpress.XtraScheduler.TimeRuler();
            DevExpress.XtraScheduler.TimeScaleHour timeScaleHour1 = new DevExpress.XtraScheduler.TimeScaleHour();
            DevExpress.XtraScheduler.TimeRuler timeRuler3 = new DevExpress.XtraScheduler.TimeRuler();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.BtEliminarDocumento = new DevExpress.XtraEditors.SimpleButton();
            this.BtNuevoDocumento = new DevExpress.XtraEditors.SimpleButton();
            this.GridRutas = new DevExpress.XtraGrid.GridControl();
            this.gvRutas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.TxtDescripcion = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodigo = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.pictureEdit7 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
            this.BtBuscarVehiculo = new DevExpress.XtraEditors.SimpleButton();
            this.TxtDesVehiculo = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.TxtCodVehiculo = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.BtBuscarConductor = new DevExpress.XtraEditors.SimpleButton();
            this.TxtDesConductor = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.TxtCodConductor = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.ChkD = new DevExpress.XtraEditors.CheckEdit();
            this.ChkS = new DevExpress.XtraEditors.CheckEdit();
            this.ChkV = new DevExpress.XtraEditors.CheckEdit();
            this.ChkJ = new DevExpress.XtraEditors.CheckEdit();
            this.ChkX = new DevExpress.XtraEditors.CheckEdit();
            this.ChkM = new DevExpress.XtraEditors.CheckEdit();
            this.ChkL = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFechaFin = new DevExpress.XtraEditors.DateEdit();
            this.TxtFechaInicio = new DevExpress.XtraEditors.DateEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.BtCalendario = new DevExpress.XtraEditors.SimpleButton();
            this.GridBloques = new DevExpress.XtraScheduler.SchedulerControl();
            this.GridBloquesStorage = new DevExpress.XtraScheduler.SchedulerDataStorage(this.components);
            this.ImgCollectionLateral = new DevExpress.Utils.ImageCollection(this.components);
            this.ImgSentidoRuta = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.GridRutas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRutas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodigo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesVehiculo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodVehiculo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesConductor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodConductor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkV.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkJ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkX.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaInicio.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaInicio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridBloques)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridBloquesStorage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgCollectionLateral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgSentidoRuta)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(68, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(37, 13);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Tag = "tCodigo";
            this.labelControl1.Text = "tCodigo";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(68, 41);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(58, 13);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Tag = "tDescripcion";
            this.labelControl2.Text = "tDescripcion";
            // 
            // BtEliminarDocumento
            // 
            this.BtEliminarDocumento.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtEliminarDocumento.ImageOptions.Image")));
            this.BtEliminarDocumento.Location = new System.Drawing.Point(806, 344);
            this.BtEliminarDocumento.Name = "BtEliminarDocumento";
            this.BtEliminarDocumento.Size = new System.Drawing.Size(100, 24);
            this.BtEliminarDocumento.TabIndex = 33;
            this.BtEliminarDocumento.Tag = "tEliminar";
            this.BtEliminarDocumento.Text = "tEliminar";
            this.BtEliminarDocumento.Click += new System.EventHandler(this.BtEliminarDocumento_Click);
            // 
            // BtNuevoDocumento
            // 
            this.BtNuevoDocumento.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtNuevoDocumento.ImageOptions.Image")));
            this.BtNuevoDocumento.Location = new System.Drawing.Point(912, 344);
            this.BtNuevoDocumento.Name = "BtNuevoDocumento";
            this.BtNuevoDocumento.Size = new System.Drawing.Size(100, 24);
            this.BtNuevoDocumento.TabIndex = 32;
            this.BtNuevoDocumento.Tag = "tAnadir";
            this.BtNuevoDocumento.Text = "tAnadir";
            this.BtNuevoDocumento.Click += new System.EventHandler(this.BtNuevoDocumento_Click);
            // 
            // GridRutas
            // 
            this.GridRutas.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GridRutas.Location = new System.Drawing.Point(68, 129);
            this.GridRutas.MainView = this.gvRutas;
            this.GridRutas.Name = "GridRutas";
            this.GridRutas.Size = new System.Drawing.Size(944, 209);
            this.GridRutas.TabIndex = 31;
            this.GridRutas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvRutas});
            // 
            // gvRutas
            // 
            this.gvRutas.Appearance.EvenRow.Options.UseImage = true;
            this.gvRutas.Appearance.SelectedRow.Options.UseImage = true;
            this.gvRutas.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvRutas.GridControl = this.GridRutas;
            this.gvRutas.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvRutas.Name = "gvRutas";
            this.gvRutas.OptionsBehavior.Editable = false;
            this.gvRutas.OptionsCustomization.AllowGroup = false;
            this.gvRutas.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvRutas.OptionsView.ShowAutoFilterRow = true;
            this.gvRutas.OptionsView.ShowGroupPanel = false;
            this.gvRutas.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gvRutas_CustomUnboundColumnData);
            this.gvRutas.DoubleClick += new System.EventHandler(this.gvRutas_DoubleClick);
            // 
            // BtCancelar
            // 
            this.BtCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.ImageOptions.Image")));
            this.BtCancelar.Location = new System.Drawing.Point(807, 562);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 38;
            this.BtCancelar.Tag = "tCancelar";
            this.BtCancelar.Text = "tCancelar";
            this.BtCancelar.Click += new System.EventHandler(this.BtCancelar_Click);
            // 
            // BtAceptar
            // 
            this.BtAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.ImageOptions.Image")));
            this.BtAceptar.Location = new System.Drawing.Point(913, 562);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 37;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // TxtDescripcion
            // 
            this.TxtDescripcion.Activar = true;
            this.TxtDescripcion.EnterMoveNextControl = true;
            this.TxtDescripcion.Location = new System.Drawing.Point(162, 38);
            this.TxtDescripcion.Name = "TxtDescripcion";
            this.TxtDescripcion.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtDescripcion.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDescripcion.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDescripcion.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDescripcion.Properties.MaxLength = 255;
            this.TxtDescripcion.Size = new System.Drawing.Size(580, 20);
            this.TxtDescripcion.TabIndex = 4;
            // 
            // TxtCodigo
            // 
            this.TxtCodigo.Activar = true;
            this.TxtCodigo.EnterMoveNextControl = true;
            this.TxtCodigo.Location = new System.Drawing.Point(162, 12);
            this.TxtCodigo.Name = "TxtCodigo";
            this.TxtCodigo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodigo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodigo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodigo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodigo.Properties.MaxLength = 9;
            this.TxtCodigo.Size = new System.Drawing.Size(100, 20);
            this.TxtCodigo.TabIndex = 2;
            // 
            // pictureEdit7
            // 
            this.pictureEdit7.EditValue = resources.GetObject("pictureEdit7.EditValue");
            this.pictureEdit7.Location = new System.Drawing.Point(12, 12);
            this.pictureEdit7.Name = "pictureEdit7";
            this.pictureEdit7.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit7.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit7.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit7.Size = new System.Drawing.Size(50, 50);
            this.pictureEdit7.TabIndex = 0;
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = resources.GetObject("pictureEdit1.EditValue");
            this.pictureEdit1.Location = new System.Drawing.Point(20, 129);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.pictureEdit1.Size = new System.Drawing.Size(35, 35);
            this.pictureEdit1.TabIndex = 30;
            // 
            // pictureEdit2
            // 
            this.pictureEdit2.EditValue = resources.GetObject("pictureEdit2.EditValue");
            this.pictureEdit2.Location = new System.Drawing.Point(20, 378);
            this.pictureEdit2.Name = "pictureEdit2";
            this.pictureEdit2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit2.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit2.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.pictureEdit2.Size = new System.Drawing.Size(35, 35);
            this.pictureEdit2.TabIndex = 34;
            // 
            // BtBuscarVehiculo
            // 
            this.BtBuscarVehiculo.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.BtBuscarVehiculo.Appearance.Options.UseBackColor = true;
            this.BtBuscarVehiculo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarVehiculo.ImageOptions.Image")));
            this.BtBuscarVehiculo.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarVehiculo.Location = new System.Drawing.Point(504, 90);
            this.BtBuscarVehiculo.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarVehiculo.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarVehiculo.Name = "BtBuscarVehiculo";
            this.BtBuscarVehiculo.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarVehiculo.TabIndex = 25;
            this.BtBuscarVehiculo.Text = "simpleButton1";
            this.BtBuscarVehiculo.Click += new System.EventHandler(this.BtBuscarVehiculo_Click);
            // 
            // TxtDesVehiculo
            // 
            this.TxtDesVehiculo.Activar = true;
            this.TxtDesVehiculo.EnterMoveNextControl = true;
            this.TxtDesVehiculo.Location = new System.Drawing.Point(268, 90);
            this.TxtDesVehiculo.Name = "TxtDesVehiculo";
            this.TxtDesVehiculo.Properties.AllowFocused = false;
            this.TxtDesVehiculo.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDesVehiculo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDesVehiculo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDesVehiculo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDesVehiculo.Size = new System.Drawing.Size(230, 20);
            this.TxtDesVehiculo.TabIndex = 24;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(68, 93);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(43, 13);
            this.labelControl9.TabIndex = 22;
            this.labelControl9.Tag = "tVehiculo";
            this.labelControl9.Text = "tVehiculo";
            // 
            // TxtCodVehiculo
            // 
            this.TxtCodVehiculo.Activar = true;
            this.TxtCodVehiculo.EnterMoveNextControl = true;
            this.TxtCodVehiculo.Location = new System.Drawing.Point(162, 90);
            this.TxtCodVehiculo.Name = "TxtCodVehiculo";
            this.TxtCodVehiculo.Properties.AllowFocused = false;
            this.TxtCodVehiculo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodVehiculo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodVehiculo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodVehiculo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodVehiculo.Size = new System.Drawing.Size(100, 20);
            this.TxtCodVehiculo.TabIndex = 23;
            this.TxtCodVehiculo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodVehiculo_KeyDown);
            this.TxtCodVehiculo.Leave += new System.EventHandler(this.TxtCodVehiculo_Leave);
            // 
            // BtBuscarConductor
            // 
            this.BtBuscarConductor.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.BtBuscarConductor.Appearance.Options.UseBackColor = true;
            this.BtBuscarConductor.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarConductor.ImageOptions.Image")));
            this.BtBuscarConductor.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarConductor.Location = new System.Drawing.Point(982, 90);
            this.BtBuscarConductor.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarConductor.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarConductor.Name = "BtBuscarConductor";
            this.BtBuscarConductor.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarConductor.TabIndex = 29;
            this.BtBuscarConductor.Text = "simpleButton1";
            this.BtBuscarConductor.Click += new System.EventHandler(this.BtBuscarConductor_Click);
            // 
            // TxtDesConductor
            // 
            this.TxtDesConductor.Activar = true;
            this.TxtDesConductor.EnterMoveNextControl = true;
            this.TxtDesConductor.Location = new System.Drawing.Point(748, 90);
            this.TxtDesConductor.Name = "TxtDesConductor";
            this.TxtDesConductor.Properties.AllowFocused = false;
            this.TxtDesConductor.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDesConductor.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDesConductor.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDesConductor.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDesConductor.Size = new System.Drawing.Size(230, 20);
            this.TxtDesConductor.TabIndex = 28;
            // 
            // labelControl29
            // 
            this.labelControl29.Location = new System.Drawing.Point(557, 93);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(54, 13);
            this.labelControl29.TabIndex = 26;
            this.labelControl29.Tag = "tConductor";
            this.labelControl29.Text = "tConductor";
            // 
            // TxtCodConductor
            // 
            this.TxtCodConductor.Activar = true;
            this.TxtCodConductor.EnterMoveNextControl = true;
            this.TxtCodConductor.Location = new System.Drawing.Point(642, 90);
            this.TxtCodConductor.Name = "TxtCodConductor";
            this.TxtCodConductor.Properties.AllowFocused = false;
            this.TxtCodConductor.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodConductor.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodConductor.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodConductor.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodConductor.Size = new System.Drawing.Size(100, 20);
            this.TxtCodConductor.TabIndex = 27;
            this.TxtCodConductor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodConductor_KeyDown);
            this.TxtCodConductor.Leave += new System.EventHandler(this.TxtCodConductor_Leave);
            // 
            // ChkD
            // 
            this.ChkD.Location = new System.Drawing.Point(555, 70);
            this.ChkD.Name = "ChkD";
            this.ChkD.Properties.Caption = "Check";
            this.ChkD.Size = new System.Drawing.Size(19, 19);
            this.ChkD.TabIndex = 21;
            this.ChkD.TabStop = false;
            // 
            // ChkS
            // 
            this.ChkS.Location = new System.Drawing.Point(530, 70);
            this.ChkS.Name = "ChkS";
            this.ChkS.Properties.Caption = "Check";
            this.ChkS.Size = new System.Drawing.Size(19, 19);
            this.ChkS.TabIndex = 19;
            this.ChkS.TabStop = false;
            // 
            // ChkV
            // 
            this.ChkV.Location = new System.Drawing.Point(505, 70);
            this.ChkV.Name = "ChkV";
            this.ChkV.Properties.Caption = "Check";
            this.ChkV.Size = new System.Drawing.Size(19, 19);
            this.ChkV.TabIndex = 17;
            this.ChkV.TabStop = false;
            // 
            // ChkJ
            // 
            this.ChkJ.Location = new System.Drawing.Point(480, 70);
            this.ChkJ.Name = "ChkJ";
            this.ChkJ.Properties.Caption = "Check";
            this.ChkJ.Size = new System.Drawing.Size(19, 19);
            this.ChkJ.TabIndex = 15;
            this.ChkJ.TabStop = false;
            // 
            // ChkX
            // 
            this.ChkX.Location = new System.Drawing.Point(455, 70);
            this.ChkX.Name = "ChkX";
            this.ChkX.Properties.Caption = "Check";
            this.ChkX.Size = new System.Drawing.Size(19, 19);
            this.ChkX.TabIndex = 13;
            this.ChkX.TabStop = false;
            // 
            // ChkM
            // 
            this.ChkM.Location = new System.Drawing.Point(430, 70);
            this.ChkM.Name = "ChkM";
            this.ChkM.Properties.Caption = "Check";
            this.ChkM.Size = new System.Drawing.Size(19, 19);
            this.ChkM.TabIndex = 11;
            this.ChkM.TabStop = false;
            // 
            // ChkL
            // 
            this.ChkL.Location = new System.Drawing.Point(405, 70);
            this.ChkL.Name = "ChkL";
            this.ChkL.Properties.Caption = "Check";
            this.ChkL.Size = new System.Drawing.Size(19, 19);
            this.ChkL.TabIndex = 9;
            this.ChkL.TabStop = false;
            // 
            // labelControl22
            // 
            this.labelControl22.Location = new System.Drawing.Point(559, 59);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(11, 13);
            this.labelControl22.TabIndex = 20;
            this.labelControl22.Tag = "tD";
            this.labelControl22.Text = "tD";
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(534, 59);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(10, 13);
            this.labelControl21.TabIndex = 18;
            this.labelControl21.Tag = "tS";
            this.labelControl21.Text = "tS";
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(509, 59);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(10, 13);
            this.labelControl20.TabIndex = 16;
            this.labelControl20.Tag = "tV";
            this.labelControl20.Text = "tV";
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(485, 59);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(9, 13);
            this.labelControl19.TabIndex = 14;
            this.labelControl19.Tag = "tJ";
            this.labelControl19.Text = "tJ";
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(459, 59);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(10, 13);
            this.labelControl18.TabIndex = 12;
            this.labelControl18.Tag = "tX";
            this.labelControl18.Text = "tX";
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(433, 59);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(12, 13);
            this.labelControl17.TabIndex = 10;
            this.labelControl17.Tag = "tM";
            this.labelControl17.Text = "tM";
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(410, 59);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(9, 13);
            this.labelControl16.TabIndex = 8;
            this.labelControl16.Tag = "tL";
            this.labelControl16.Text = "tL";
            // 
            // TxtFechaFin
            // 
            this.TxtFechaFin.EditValue = null;
            this.TxtFechaFin.Location = new System.Drawing.Point(268, 64);
            this.TxtFechaFin.Name = "TxtFechaFin";
            this.TxtFechaFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaFin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFechaFin.Size = new System.Drawing.Size(97, 20);
            this.TxtFechaFin.TabIndex = 7;
            // 
            // TxtFechaInicio
            // 
            this.TxtFechaInicio.EditValue = null;
            this.TxtFechaInicio.Location = new System.Drawing.Point(162, 64);
            this.TxtFechaInicio.Name = "TxtFechaInicio";
            this.TxtFechaInicio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaInicio.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFechaInicio.Size = new System.Drawing.Size(100, 20);
            this.TxtFechaInicio.TabIndex = 6;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(68, 67);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(40, 13);
            this.labelControl8.TabIndex = 5;
            this.labelControl8.Tag = "tPeriodo";
            this.labelControl8.Text = "tPeriodo";
            // 
            // BtCalendario
            // 
            this.BtCalendario.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtCalendario.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtCalendario.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCalendario.Appearance.Options.UseBackColor = true;
            this.BtCalendario.Appearance.Options.UseForeColor = true;
            this.BtCalendario.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCalendario.ImageOptions.Image")));
            this.BtCalendario.Location = new System.Drawing.Point(68, 562);
            this.BtCalendario.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCalendario.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCalendario.Name = "BtCalendario";
            this.BtCalendario.Size = new System.Drawing.Size(129, 24);
            this.BtCalendario.TabIndex = 36;
            this.BtCalendario.Tag = "tCalendario";
            this.BtCalendario.Text = "tCalendario";
            this.BtCalendario.Click += new System.EventHandler(this.BtCalendario_Click);
            // 
            // GridBloques
            // 
            this.GridBloques.ActiveViewType = DevExpress.XtraScheduler.SchedulerViewType.Timeline;
            this.GridBloques.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GridBloques.DataStorage = this.GridBloquesStorage;
            this.GridBloques.DateNavigationBar.Visible = false;
            this.GridBloques.Location = new System.Drawing.Point(68, 378);
            this.GridBloques.Name = "GridBloques";
            this.GridBloques.OptionsCustomization.AllowDisplayAppointmentForm = DevExpress.XtraScheduler.AllowDisplayAppointmentForm.Never;
            this.GridBloques.OptionsRangeControl.AllowChangeActiveView = false;
            this.GridBloques.OptionsRangeControl.AutoAdjustMode = false;
            this.GridBloques.OptionsRangeControl.AutoFormatScaleCaptions = false;
            this.GridBloques.OptionsView.HideSelection = true;
            this.GridBloques.ResourceNavigator.ShowToolTips = false;
            this.GridBloques.ResourceNavigator.Visibility = DevExpress.XtraScheduler.ResourceNavigatorVisibility.Always;
            this.GridBloques.Size = new System.Drawing.Size(945, 173);
            this.GridBloques.Start = new System.DateTime(2019, 5, 3, 0, 0, 0, 0);
            this.GridBloques.TabIndex = 35;
            this.GridBloques.Text = "schedulerControl1";
            this.GridBloques.Views.AgendaView.Enabled = false;
            this.GridBloques.Views.DayView.Enabled = false;
            this.GridBloques.Views.DayView.NavigationButtonVisibility = DevExpress.XtraScheduler.NavigationButtonVisibility.Never;
            this.GridBloques.Views.DayView.TimeRulers.Add(timeRuler1);
            this.GridBloques.Views.FullWeekView.TimeRulers.Add(timeRuler2);
            this.GridBloques.Views.GanttView.Enabled = false;
            this.GridBloques.Views.MonthView.Enabled = false;
            this.GridBloques.Views.TimelineView.AppointmentDisplayOptions.SnapToCellsMode = DevExpress.XtraScheduler.AppointmentSnapToCellsMode.Never;
            this.GridBloques.Views.TimelineView.DateTimeScrollbarVisible = false;
            this.GridBloques.Views.TimelineView.NavigationButtonVisibility = DevExpress.XtraScheduler.NavigationButtonVisibility.Never;
            timeScaleHour1.Width = 35;
            this.GridBloques.Views.TimelineView.Scales.Add(timeScaleHour1);
            this.GridBloques.Views.WeekView.Enabled = false;
            this.GridBloques.Views.WorkWeekView.Enabled = false;
            this.GridBloques.Views.WorkWeekView.TimeRulers.Add(timeRuler3);
            // 
            // GridBloquesStorage
            // 
            this.GridBloquesStorage.AppointmentDependencies.AutoReload = false;
            // 
            // ImgCollectionLateral
            // 
            this.ImgCollectionLateral.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgCollectionLateral.ImageStream")));
            this.ImgCollectionLateral.Images.SetKeyName(0, "icons8_pencil_drawing_16px.png");
            // 
            // ImgSentidoRuta
            // 
            this.ImgSentidoRuta.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgSentidoRuta.ImageStream")));
            this.ImgSentidoRuta.Images.SetKeyName(0, "chevron_left_16px.png");
            this.ImgSentidoRuta.Images.SetKeyName(1, "chevron_right_16px.png");
            this.ImgSentidoRuta.Images.SetKeyName(2, "available_updates_16px.png");
            // 
            // Frm_Bloque
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1025, 598);
            this.Controls.Add(this.GridBloques);
            this.Controls.Add(this.BtCalendario);
            this.Controls.Add(this.TxtFechaFin);
            this.Controls.Add(this.TxtFechaInicio);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.ChkD);
            this.Controls.Add(this.ChkS);
            this.Controls.Add(this.ChkV);
            this.Controls.Add(this.ChkJ);
            this.Controls.Add(this.ChkX);
            this.Controls.Add(this.ChkM);
            this.Controls.Add(this.ChkL);
            this.Controls.Add(this.labelControl22);
            this.Controls.Add(this.labelControl21);
            this.Controls.Add(this.labelControl20);
            this.Controls.Add(this.labelControl19);
            this.Controls.Add(this.labelControl18);
            this.Controls.Add(this.labelControl17);
            this.Controls.Add(this.labelControl16);
            this.Controls.Add(this.BtBuscarVehiculo);
            this.Controls.Add(this.TxtDesVehiculo);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.TxtCodVehiculo);
            this.Controls.Add(this.BtBuscarConductor);
            this.Controls.Add(this.TxtDesConductor);
            this.Controls.Add(this.labelControl29);
            this.Controls.Add(this.TxtCodConductor);
            this.Controls.Add(this.pictureEdit2);
            this.Controls.Add(this.pictureEdit1);
            this.Controls.Add(this.pictureEdit7);
            this.Controls.Add(this.BtCancelar);
            this.Controls.Add(this.BtEliminarDocumento);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.BtNuevoDocumento);
            this.Controls.Add(this.GridRutas);
            this.Controls.Add(this.TxtDescripcion);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.TxtCodigo);
            this.Controls.Add(this.labelControl1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_Bloque";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "tBloquesDeRutas";
            this.Text = "tBloquesDeRutas";
            this.Shown += new System.EventHandler(this.Frm_Bloque_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.GridRutas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRutas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodigo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesVehiculo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodVehiculo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesConductor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodConductor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkV.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkJ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkX.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaInicio.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaInicio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridBloques)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridBloquesStorage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgCollectionLateral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgSentidoRuta)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtCodigo;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtDescripcion;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraEditors.SimpleButton BtEliminarDocumento;
        private DevExpress.XtraEditors.SimpleButton BtNuevoDocumento;
        private DevExpress.XtraGrid.GridControl GridRutas;
        private DevExpress.XtraGrid.Views.Grid.GridView gvRutas;
        private DevExpress.XtraEditors.PictureEdit pictureEdit7;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.PictureEdit pictureEdit2;
        private DevExpress.XtraEditors.SimpleButton BtBuscarVehiculo;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtDesVehiculo;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtCodVehiculo;
        private DevExpress.XtraEditors.SimpleButton BtBuscarConductor;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtDesConductor;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtCodConductor;
        private DevExpress.XtraEditors.CheckEdit ChkD;
        private DevExpress.XtraEditors.CheckEdit ChkS;
        private DevExpress.XtraEditors.CheckEdit ChkV;
        private DevExpress.XtraEditors.CheckEdit ChkJ;
        private DevExpress.XtraEditors.CheckEdit ChkX;
        private DevExpress.XtraEditors.CheckEdit ChkM;
        private DevExpress.XtraEditors.CheckEdit ChkL;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.DateEdit TxtFechaFin;
        private DevExpress.XtraEditors.DateEdit TxtFechaInicio;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.SimpleButton BtCalendario;
        private DevExpress.XtraScheduler.SchedulerControl GridBloques;
        private DevExpress.XtraScheduler.SchedulerDataStorage GridBloquesStorage;
        public DevExpress.Utils.ImageCollection ImgCollectionLateral;
        public DevExpress.Utils.ImageCollection ImgSentidoRuta;
    }
}
