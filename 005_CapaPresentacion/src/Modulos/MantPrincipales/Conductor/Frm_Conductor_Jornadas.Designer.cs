namespace Capa_Presentacion.Modulos.MantPrincipales.Conductor
{
    partial class Frm_Conductor_Jornadas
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Conductor_Jornadas));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.GridTurnos = new DevExpress.XtraGrid.GridControl();
            this.gvTurnos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.GridServicios = new DevExpress.XtraGrid.GridControl();
            this.gvServicios = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.PnlTopFecha = new DevExpress.XtraEditors.PanelControl();
            this.pictureEdit5 = new DevExpress.XtraEditors.PictureEdit();
            this.BtActualizar = new DevExpress.XtraEditors.SimpleButton();
            this.BtAyer = new DevExpress.XtraEditors.SimpleButton();
            this.dateEdit1 = new DevExpress.XtraEditors.DateEdit();
            this.BtMañana = new DevExpress.XtraEditors.SimpleButton();
            this.LblConductor = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
            this.LblFecha = new DevExpress.XtraEditors.LabelControl();
            this.BtDieta = new DevExpress.XtraEditors.SimpleButton();
            this.Imagenes = new DevExpress.Utils.ImageCollection(this.components);
            this.TxtAnotaciones = new DevExpress.XtraEditors.MemoEdit();
            this.ChkVerificado = new DevExpress.XtraEditors.CheckEdit();
            this.panel2 = new System.Windows.Forms.Panel();
            this.LblTiempoDisposicion = new DevExpress.XtraEditors.LabelControl();
            this.LblTiempoTotal = new DevExpress.XtraEditors.LabelControl();
            this.PnlPresupuesto11 = new System.Windows.Forms.Panel();
            this.labelControl56 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl51 = new DevExpress.XtraEditors.LabelControl();
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.BtAnadirTurno = new DevExpress.XtraEditors.SimpleButton();
            this.BtEliminar = new DevExpress.XtraEditors.SimpleButton();
            this.PnlLeft = new System.Windows.Forms.Panel();
            this.PnlLeft_Bottom = new DevExpress.XtraEditors.PanelControl();
            this.pictureEdit7 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit6 = new DevExpress.XtraEditors.PictureEdit();
            this.PnlBottom = new System.Windows.Forms.Panel();
            this.GridServiciosAyer = new DevExpress.XtraGrid.GridControl();
            this.gvServiciosAyer = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.GridServiciosManana = new DevExpress.XtraGrid.GridControl();
            this.gvServiciosManana = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.PnlAyer = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.LblFechaAyer = new System.Windows.Forms.Label();
            this.PnlManana = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.pictureEdit4 = new DevExpress.XtraEditors.PictureEdit();
            this.LblFechaManana = new System.Windows.Forms.Label();
            this.PnlHoy = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.pictureEdit3 = new DevExpress.XtraEditors.PictureEdit();
            this.LblFechaHoy = new System.Windows.Forms.Label();
            this.ImgListTotal = new DevExpress.Utils.ImageCollection(this.components);
            this.PnlLeft_Bottom_Top = new DevExpress.XtraEditors.PanelControl();
            this.PnlLeft_Bottom_Right = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.GridTurnos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTurnos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridServicios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvServicios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PnlTopFecha)).BeginInit();
            this.PnlTopFecha.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Imagenes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtAnotaciones.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkVerificado.Properties)).BeginInit();
            this.panel2.SuspendLayout();
            this.PnlPresupuesto11.SuspendLayout();
            this.PnlLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PnlLeft_Bottom)).BeginInit();
            this.PnlLeft_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit6.Properties)).BeginInit();
            this.PnlBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridServiciosAyer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvServiciosAyer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridServiciosManana)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvServiciosManana)).BeginInit();
            this.PnlAyer.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            this.PnlManana.SuspendLayout();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit4.Properties)).BeginInit();
            this.PnlHoy.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PnlLeft_Bottom_Top)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PnlLeft_Bottom_Right)).BeginInit();
            this.SuspendLayout();
            // 
            // GridTurnos
            // 
            this.GridTurnos.Location = new System.Drawing.Point(7, 10);
            this.GridTurnos.MainView = this.gvTurnos;
            this.GridTurnos.Name = "GridTurnos";
            this.GridTurnos.Size = new System.Drawing.Size(237, 400);
            this.GridTurnos.TabIndex = 0;
            this.GridTurnos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvTurnos});
            this.GridTurnos.DoubleClick += new System.EventHandler(this.GridTurnos_DoubleClick);
            this.GridTurnos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GridTurnos_KeyDown);
            // 
            // gvTurnos
            // 
            this.gvTurnos.ActiveFilterEnabled = false;
            this.gvTurnos.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvTurnos.GridControl = this.GridTurnos;
            this.gvTurnos.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvTurnos.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Never;
            this.gvTurnos.Name = "gvTurnos";
            this.gvTurnos.OptionsBehavior.Editable = false;
            this.gvTurnos.OptionsCustomization.AllowGroup = false;
            this.gvTurnos.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvTurnos.OptionsView.ShowGroupPanel = false;
            this.gvTurnos.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Never;
            this.gvTurnos.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvTurnos_RowCellStyle);
            // 
            // GridServicios
            // 
            this.GridServicios.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridServicios.EmbeddedNavigator.Appearance.Options.UseTextOptions = true;
            this.GridServicios.EmbeddedNavigator.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.GridServicios.Location = new System.Drawing.Point(0, 44);
            this.GridServicios.MainView = this.gvServicios;
            this.GridServicios.Name = "GridServicios";
            this.GridServicios.Size = new System.Drawing.Size(991, 125);
            this.GridServicios.TabIndex = 1;
            this.GridServicios.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvServicios});
            this.GridServicios.DoubleClick += new System.EventHandler(this.GridServicios_DoubleClick);
            // 
            // gvServicios
            // 
            this.gvServicios.Appearance.FocusedCell.Options.UseTextOptions = true;
            this.gvServicios.Appearance.FocusedCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gvServicios.Appearance.FocusedRow.Options.UseTextOptions = true;
            this.gvServicios.Appearance.FocusedRow.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gvServicios.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gvServicios.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gvServicios.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvServicios.GridControl = this.GridServicios;
            this.gvServicios.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvServicios.Name = "gvServicios";
            this.gvServicios.OptionsBehavior.Editable = false;
            this.gvServicios.OptionsCustomization.AllowGroup = false;
            this.gvServicios.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvServicios.OptionsView.ShowGroupPanel = false;
            this.gvServicios.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.GvServicios_CustomUnboundColumnData);
            this.gvServicios.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GvServicios_KeyDown);
            // 
            // BtAceptar
            // 
            this.BtAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.ImageOptions.Image")));
            this.BtAceptar.Location = new System.Drawing.Point(881, 112);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Margin = new System.Windows.Forms.Padding(1);
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 1;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // PnlTopFecha
            // 
            this.PnlTopFecha.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.PnlTopFecha.Appearance.Options.UseBackColor = true;
            this.PnlTopFecha.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.PnlTopFecha.Controls.Add(this.pictureEdit5);
            this.PnlTopFecha.Controls.Add(this.BtActualizar);
            this.PnlTopFecha.Controls.Add(this.BtAyer);
            this.PnlTopFecha.Controls.Add(this.dateEdit1);
            this.PnlTopFecha.Controls.Add(this.BtMañana);
            this.PnlTopFecha.Controls.Add(this.LblConductor);
            this.PnlTopFecha.Controls.Add(this.pictureEdit2);
            this.PnlTopFecha.Controls.Add(this.LblFecha);
            this.PnlTopFecha.Dock = System.Windows.Forms.DockStyle.Top;
            this.PnlTopFecha.Location = new System.Drawing.Point(0, 0);
            this.PnlTopFecha.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.PnlTopFecha.LookAndFeel.UseDefaultLookAndFeel = false;
            this.PnlTopFecha.Name = "PnlTopFecha";
            this.PnlTopFecha.Size = new System.Drawing.Size(1241, 38);
            this.PnlTopFecha.TabIndex = 0;
            // 
            // pictureEdit5
            // 
            this.pictureEdit5.EditValue = resources.GetObject("pictureEdit5.EditValue");
            this.pictureEdit5.Location = new System.Drawing.Point(204, 3);
            this.pictureEdit5.Name = "pictureEdit5";
            this.pictureEdit5.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit5.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit5.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit5.Size = new System.Drawing.Size(35, 35);
            this.pictureEdit5.TabIndex = 2;
            // 
            // BtActualizar
            // 
            this.BtActualizar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtActualizar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtActualizar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtActualizar.Appearance.Options.UseBackColor = true;
            this.BtActualizar.Appearance.Options.UseForeColor = true;
            this.BtActualizar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtActualizar.ImageOptions.Image")));
            this.BtActualizar.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtActualizar.Location = new System.Drawing.Point(1209, 0);
            this.BtActualizar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtActualizar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtActualizar.Margin = new System.Windows.Forms.Padding(0);
            this.BtActualizar.Name = "BtActualizar";
            this.BtActualizar.Size = new System.Drawing.Size(32, 37);
            this.BtActualizar.TabIndex = 7;
            this.BtActualizar.Click += new System.EventHandler(this.BtActualizar_Click);
            // 
            // BtAyer
            // 
            this.BtAyer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAyer.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtAyer.Appearance.Options.UseBackColor = true;
            this.BtAyer.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAyer.ImageOptions.Image")));
            this.BtAyer.Location = new System.Drawing.Point(1122, 0);
            this.BtAyer.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAyer.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAyer.Margin = new System.Windows.Forms.Padding(0);
            this.BtAyer.Name = "BtAyer";
            this.BtAyer.Size = new System.Drawing.Size(24, 38);
            this.BtAyer.TabIndex = 4;
            this.BtAyer.Click += new System.EventHandler(this.BtAyer_Click);
            // 
            // dateEdit1
            // 
            this.dateEdit1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dateEdit1.EditValue = null;
            this.dateEdit1.Location = new System.Drawing.Point(1146, 0);
            this.dateEdit1.Name = "dateEdit1";
            this.dateEdit1.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("dateEdit1.Properties.Appearance.Image")));
            this.dateEdit1.Properties.Appearance.Options.UseImage = true;
            editorButtonImageOptions1.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions1.Image")));
            this.dateEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.dateEdit1.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.dateEdit1.Size = new System.Drawing.Size(40, 38);
            this.dateEdit1.TabIndex = 5;
            this.dateEdit1.EditValueChanged += new System.EventHandler(this.DateEdit1_EditValueChanged);
            // 
            // BtMañana
            // 
            this.BtMañana.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtMañana.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtMañana.Appearance.Options.UseBackColor = true;
            this.BtMañana.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtMañana.ImageOptions.Image")));
            this.BtMañana.Location = new System.Drawing.Point(1186, 0);
            this.BtMañana.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtMañana.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtMañana.Margin = new System.Windows.Forms.Padding(0);
            this.BtMañana.Name = "BtMañana";
            this.BtMañana.Size = new System.Drawing.Size(24, 38);
            this.BtMañana.TabIndex = 6;
            this.BtMañana.Click += new System.EventHandler(this.BtMañana_Click);
            // 
            // LblConductor
            // 
            this.LblConductor.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblConductor.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.LblConductor.Appearance.Options.UseFont = true;
            this.LblConductor.Appearance.Options.UseForeColor = true;
            this.LblConductor.Appearance.Options.UseTextOptions = true;
            this.LblConductor.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.LblConductor.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LblConductor.Location = new System.Drawing.Point(250, 3);
            this.LblConductor.Name = "LblConductor";
            this.LblConductor.Size = new System.Drawing.Size(655, 34);
            this.LblConductor.TabIndex = 3;
            this.LblConductor.Text = "tConductor";
            // 
            // pictureEdit2
            // 
            this.pictureEdit2.EditValue = resources.GetObject("pictureEdit2.EditValue");
            this.pictureEdit2.Location = new System.Drawing.Point(5, 2);
            this.pictureEdit2.Name = "pictureEdit2";
            this.pictureEdit2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit2.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit2.Size = new System.Drawing.Size(35, 35);
            this.pictureEdit2.TabIndex = 0;
            // 
            // LblFecha
            // 
            this.LblFecha.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblFecha.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.LblFecha.Appearance.Options.UseFont = true;
            this.LblFecha.Appearance.Options.UseForeColor = true;
            this.LblFecha.Appearance.Options.UseTextOptions = true;
            this.LblFecha.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.LblFecha.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LblFecha.Location = new System.Drawing.Point(42, 3);
            this.LblFecha.Name = "LblFecha";
            this.LblFecha.Size = new System.Drawing.Size(96, 30);
            this.LblFecha.TabIndex = 1;
            this.LblFecha.Text = "LblFecha";
            // 
            // BtDieta
            // 
            this.BtDieta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtDieta.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtDieta.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtDieta.Appearance.Options.UseBackColor = true;
            this.BtDieta.Appearance.Options.UseForeColor = true;
            this.BtDieta.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtDieta.ImageOptions.Image")));
            this.BtDieta.Location = new System.Drawing.Point(881, 10);
            this.BtDieta.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtDieta.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtDieta.Name = "BtDieta";
            this.BtDieta.Size = new System.Drawing.Size(100, 24);
            this.BtDieta.TabIndex = 2;
            this.BtDieta.Tag = "tDietas";
            this.BtDieta.Text = "tDietas";
            this.BtDieta.Click += new System.EventHandler(this.BtDieta_Click);
            // 
            // Imagenes
            // 
            this.Imagenes.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("Imagenes.ImageStream")));
            this.Imagenes.Images.SetKeyName(0, "edit.png");
            this.Imagenes.Images.SetKeyName(1, "inbox_into.png");
            this.Imagenes.Images.SetKeyName(2, "graph.png");
            this.Imagenes.Images.SetKeyName(3, "map_route.png");
            this.Imagenes.Images.SetKeyName(4, "portfolio_folder.png");
            this.Imagenes.Images.SetKeyName(5, "earth_location.png");
            this.Imagenes.Images.SetKeyName(6, "editar");
            // 
            // TxtAnotaciones
            // 
            this.TxtAnotaciones.Dock = System.Windows.Forms.DockStyle.Top;
            this.TxtAnotaciones.Location = new System.Drawing.Point(0, 0);
            this.TxtAnotaciones.Name = "TxtAnotaciones";
            this.TxtAnotaciones.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtAnotaciones.Properties.Appearance.Options.UseBackColor = true;
            this.TxtAnotaciones.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtAnotaciones.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtAnotaciones.Size = new System.Drawing.Size(991, 105);
            this.TxtAnotaciones.TabIndex = 0;
            // 
            // ChkVerificado
            // 
            this.ChkVerificado.Location = new System.Drawing.Point(103, 19);
            this.ChkVerificado.Name = "ChkVerificado";
            this.ChkVerificado.Properties.Caption = "tVerificado";
            this.ChkVerificado.Size = new System.Drawing.Size(88, 20);
            this.ChkVerificado.TabIndex = 6;
            this.ChkVerificado.Tag = "tVerificado";
            this.ChkVerificado.CheckedChanged += new System.EventHandler(this.ChkVerificado_CheckedChanged);
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.panel2.Controls.Add(this.LblTiempoDisposicion);
            this.panel2.Controls.Add(this.LblTiempoTotal);
            this.panel2.Location = new System.Drawing.Point(163, 55);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(42, 45);
            this.panel2.TabIndex = 4;
            // 
            // LblTiempoDisposicion
            // 
            this.LblTiempoDisposicion.Appearance.ForeColor = System.Drawing.Color.Black;
            this.LblTiempoDisposicion.Appearance.Options.UseForeColor = true;
            this.LblTiempoDisposicion.Location = new System.Drawing.Point(11, 23);
            this.LblTiempoDisposicion.Name = "LblTiempoDisposicion";
            this.LblTiempoDisposicion.Size = new System.Drawing.Size(20, 13);
            this.LblTiempoDisposicion.TabIndex = 1;
            this.LblTiempoDisposicion.Text = "--:--";
            // 
            // LblTiempoTotal
            // 
            this.LblTiempoTotal.Appearance.ForeColor = System.Drawing.Color.Black;
            this.LblTiempoTotal.Appearance.Options.UseForeColor = true;
            this.LblTiempoTotal.Location = new System.Drawing.Point(11, 4);
            this.LblTiempoTotal.Name = "LblTiempoTotal";
            this.LblTiempoTotal.Size = new System.Drawing.Size(20, 13);
            this.LblTiempoTotal.TabIndex = 0;
            this.LblTiempoTotal.Text = "--:--";
            // 
            // PnlPresupuesto11
            // 
            this.PnlPresupuesto11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.PnlPresupuesto11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.PnlPresupuesto11.Controls.Add(this.labelControl56);
            this.PnlPresupuesto11.Controls.Add(this.labelControl51);
            this.PnlPresupuesto11.Location = new System.Drawing.Point(46, 55);
            this.PnlPresupuesto11.Name = "PnlPresupuesto11";
            this.PnlPresupuesto11.Size = new System.Drawing.Size(117, 45);
            this.PnlPresupuesto11.TabIndex = 3;
            // 
            // labelControl56
            // 
            this.labelControl56.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl56.Appearance.Options.UseForeColor = true;
            this.labelControl56.Location = new System.Drawing.Point(5, 4);
            this.labelControl56.Name = "labelControl56";
            this.labelControl56.Size = new System.Drawing.Size(62, 13);
            this.labelControl56.TabIndex = 0;
            this.labelControl56.Tag = "tTiempoTotal";
            this.labelControl56.Text = "tTiempoTotal";
            // 
            // labelControl51
            // 
            this.labelControl51.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl51.Appearance.Options.UseForeColor = true;
            this.labelControl51.Location = new System.Drawing.Point(5, 23);
            this.labelControl51.Name = "labelControl51";
            this.labelControl51.Size = new System.Drawing.Size(90, 13);
            this.labelControl51.TabIndex = 1;
            this.labelControl51.Tag = "tTiempoDisposicion";
            this.labelControl51.Text = "tTiempoDisposicion";
            // 
            // BtCancelar
            // 
            this.BtCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.ImageOptions.Image")));
            this.BtCancelar.Location = new System.Drawing.Point(779, 112);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Margin = new System.Windows.Forms.Padding(1);
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 2;
            this.BtCancelar.Tag = "tCancelar";
            this.BtCancelar.Text = "tCancelar";
            this.BtCancelar.Click += new System.EventHandler(this.BtCancelar_Click);
            // 
            // BtAnadirTurno
            // 
            this.BtAnadirTurno.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAnadirTurno.ImageOptions.Image")));
            this.BtAnadirTurno.Location = new System.Drawing.Point(144, 416);
            this.BtAnadirTurno.Name = "BtAnadirTurno";
            this.BtAnadirTurno.Size = new System.Drawing.Size(100, 24);
            this.BtAnadirTurno.TabIndex = 1;
            this.BtAnadirTurno.Tag = "tAnadir";
            this.BtAnadirTurno.Text = "tAnadir";
            this.BtAnadirTurno.Click += new System.EventHandler(this.BtAnadirTurno_Click);
            // 
            // BtEliminar
            // 
            this.BtEliminar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtEliminar.ImageOptions.Image")));
            this.BtEliminar.Location = new System.Drawing.Point(38, 416);
            this.BtEliminar.Name = "BtEliminar";
            this.BtEliminar.Size = new System.Drawing.Size(100, 24);
            this.BtEliminar.TabIndex = 2;
            this.BtEliminar.Tag = "tEliminar";
            this.BtEliminar.Text = "tEliminar";
            this.BtEliminar.Click += new System.EventHandler(this.BtEliminar_Click);
            // 
            // PnlLeft
            // 
            this.PnlLeft.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.PnlLeft.Controls.Add(this.PnlLeft_Bottom);
            this.PnlLeft.Controls.Add(this.GridTurnos);
            this.PnlLeft.Controls.Add(this.BtEliminar);
            this.PnlLeft.Controls.Add(this.BtAnadirTurno);
            this.PnlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.PnlLeft.Location = new System.Drawing.Point(0, 38);
            this.PnlLeft.Name = "PnlLeft";
            this.PnlLeft.Size = new System.Drawing.Size(250, 694);
            this.PnlLeft.TabIndex = 1;
            // 
            // PnlLeft_Bottom
            // 
            this.PnlLeft_Bottom.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PnlLeft_Bottom.Appearance.BackColor = System.Drawing.Color.White;
            this.PnlLeft_Bottom.Appearance.Options.UseBackColor = true;
            this.PnlLeft_Bottom.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.PnlLeft_Bottom.Controls.Add(this.PnlLeft_Bottom_Right);
            this.PnlLeft_Bottom.Controls.Add(this.PnlLeft_Bottom_Top);
            this.PnlLeft_Bottom.Controls.Add(this.pictureEdit7);
            this.PnlLeft_Bottom.Controls.Add(this.pictureEdit6);
            this.PnlLeft_Bottom.Controls.Add(this.PnlPresupuesto11);
            this.PnlLeft_Bottom.Controls.Add(this.ChkVerificado);
            this.PnlLeft_Bottom.Controls.Add(this.panel2);
            this.PnlLeft_Bottom.Location = new System.Drawing.Point(0, 579);
            this.PnlLeft_Bottom.Margin = new System.Windows.Forms.Padding(0);
            this.PnlLeft_Bottom.Name = "PnlLeft_Bottom";
            this.PnlLeft_Bottom.Size = new System.Drawing.Size(250, 115);
            this.PnlLeft_Bottom.TabIndex = 5;
            // 
            // pictureEdit7
            // 
            this.pictureEdit7.EditValue = resources.GetObject("pictureEdit7.EditValue");
            this.pictureEdit7.Location = new System.Drawing.Point(12, 12);
            this.pictureEdit7.Name = "pictureEdit7";
            this.pictureEdit7.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit7.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit7.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit7.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit7.Size = new System.Drawing.Size(35, 35);
            this.pictureEdit7.TabIndex = 7;
            // 
            // pictureEdit6
            // 
            this.pictureEdit6.EditValue = resources.GetObject("pictureEdit6.EditValue");
            this.pictureEdit6.Location = new System.Drawing.Point(77, 19);
            this.pictureEdit6.Name = "pictureEdit6";
            this.pictureEdit6.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit6.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit6.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit6.Size = new System.Drawing.Size(20, 20);
            this.pictureEdit6.TabIndex = 5;
            // 
            // PnlBottom
            // 
            this.PnlBottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.PnlBottom.Controls.Add(this.TxtAnotaciones);
            this.PnlBottom.Controls.Add(this.BtAceptar);
            this.PnlBottom.Controls.Add(this.BtCancelar);
            this.PnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PnlBottom.Location = new System.Drawing.Point(250, 587);
            this.PnlBottom.Name = "PnlBottom";
            this.PnlBottom.Size = new System.Drawing.Size(991, 145);
            this.PnlBottom.TabIndex = 5;
            // 
            // GridServiciosAyer
            // 
            this.GridServiciosAyer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridServiciosAyer.EmbeddedNavigator.Appearance.Options.UseTextOptions = true;
            this.GridServiciosAyer.EmbeddedNavigator.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.GridServiciosAyer.Location = new System.Drawing.Point(0, 44);
            this.GridServiciosAyer.MainView = this.gvServiciosAyer;
            this.GridServiciosAyer.Name = "GridServiciosAyer";
            this.GridServiciosAyer.Size = new System.Drawing.Size(991, 146);
            this.GridServiciosAyer.TabIndex = 1;
            this.GridServiciosAyer.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvServiciosAyer});
            // 
            // gvServiciosAyer
            // 
            this.gvServiciosAyer.Appearance.FocusedCell.Options.UseTextOptions = true;
            this.gvServiciosAyer.Appearance.FocusedCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gvServiciosAyer.Appearance.FocusedRow.Options.UseTextOptions = true;
            this.gvServiciosAyer.Appearance.FocusedRow.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gvServiciosAyer.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gvServiciosAyer.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gvServiciosAyer.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvServiciosAyer.GridControl = this.GridServiciosAyer;
            this.gvServiciosAyer.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvServiciosAyer.Name = "gvServiciosAyer";
            this.gvServiciosAyer.OptionsBehavior.Editable = false;
            this.gvServiciosAyer.OptionsCustomization.AllowGroup = false;
            this.gvServiciosAyer.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvServiciosAyer.OptionsView.ShowGroupPanel = false;
            this.gvServiciosAyer.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gvServiciosAyer_CustomUnboundColumnData);
            // 
            // GridServiciosManana
            // 
            this.GridServiciosManana.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridServiciosManana.EmbeddedNavigator.Appearance.Options.UseTextOptions = true;
            this.GridServiciosManana.EmbeddedNavigator.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.GridServiciosManana.Location = new System.Drawing.Point(0, 44);
            this.GridServiciosManana.MainView = this.gvServiciosManana;
            this.GridServiciosManana.Name = "GridServiciosManana";
            this.GridServiciosManana.Size = new System.Drawing.Size(991, 146);
            this.GridServiciosManana.TabIndex = 1;
            this.GridServiciosManana.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvServiciosManana});
            // 
            // gvServiciosManana
            // 
            this.gvServiciosManana.Appearance.FocusedCell.Options.UseTextOptions = true;
            this.gvServiciosManana.Appearance.FocusedCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gvServiciosManana.Appearance.FocusedRow.Options.UseTextOptions = true;
            this.gvServiciosManana.Appearance.FocusedRow.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gvServiciosManana.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gvServiciosManana.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gvServiciosManana.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvServiciosManana.GridControl = this.GridServiciosManana;
            this.gvServiciosManana.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvServiciosManana.Name = "gvServiciosManana";
            this.gvServiciosManana.OptionsBehavior.Editable = false;
            this.gvServiciosManana.OptionsCustomization.AllowGroup = false;
            this.gvServiciosManana.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvServiciosManana.OptionsView.ShowGroupPanel = false;
            this.gvServiciosManana.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gvServiciosManana_CustomUnboundColumnData);
            // 
            // PnlAyer
            // 
            this.PnlAyer.Controls.Add(this.GridServiciosAyer);
            this.PnlAyer.Controls.Add(this.panel4);
            this.PnlAyer.Dock = System.Windows.Forms.DockStyle.Top;
            this.PnlAyer.Location = new System.Drawing.Point(250, 38);
            this.PnlAyer.Name = "PnlAyer";
            this.PnlAyer.Size = new System.Drawing.Size(991, 190);
            this.PnlAyer.TabIndex = 2;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(234)))), ((int)(((byte)(235)))));
            this.panel4.Controls.Add(this.pictureEdit1);
            this.panel4.Controls.Add(this.LblFechaAyer);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(991, 44);
            this.panel4.TabIndex = 0;
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = resources.GetObject("pictureEdit1.EditValue");
            this.pictureEdit1.Location = new System.Drawing.Point(3, 3);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Size = new System.Drawing.Size(35, 35);
            this.pictureEdit1.TabIndex = 0;
            // 
            // LblFechaAyer
            // 
            this.LblFechaAyer.AutoSize = true;
            this.LblFechaAyer.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblFechaAyer.Location = new System.Drawing.Point(44, 16);
            this.LblFechaAyer.Name = "LblFechaAyer";
            this.LblFechaAyer.Size = new System.Drawing.Size(39, 13);
            this.LblFechaAyer.TabIndex = 1;
            this.LblFechaAyer.Text = "tAyer";
            this.LblFechaAyer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PnlManana
            // 
            this.PnlManana.Controls.Add(this.GridServiciosManana);
            this.PnlManana.Controls.Add(this.panel6);
            this.PnlManana.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PnlManana.Location = new System.Drawing.Point(250, 397);
            this.PnlManana.Name = "PnlManana";
            this.PnlManana.Size = new System.Drawing.Size(991, 190);
            this.PnlManana.TabIndex = 4;
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(234)))), ((int)(((byte)(235)))));
            this.panel6.Controls.Add(this.pictureEdit4);
            this.panel6.Controls.Add(this.LblFechaManana);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(0, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(991, 44);
            this.panel6.TabIndex = 0;
            // 
            // pictureEdit4
            // 
            this.pictureEdit4.EditValue = resources.GetObject("pictureEdit4.EditValue");
            this.pictureEdit4.Location = new System.Drawing.Point(3, 3);
            this.pictureEdit4.Name = "pictureEdit4";
            this.pictureEdit4.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit4.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit4.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit4.Size = new System.Drawing.Size(35, 35);
            this.pictureEdit4.TabIndex = 0;
            // 
            // LblFechaManana
            // 
            this.LblFechaManana.AutoSize = true;
            this.LblFechaManana.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblFechaManana.Location = new System.Drawing.Point(44, 16);
            this.LblFechaManana.Name = "LblFechaManana";
            this.LblFechaManana.Size = new System.Drawing.Size(57, 13);
            this.LblFechaManana.TabIndex = 1;
            this.LblFechaManana.Text = "tManana";
            this.LblFechaManana.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PnlHoy
            // 
            this.PnlHoy.Controls.Add(this.GridServicios);
            this.PnlHoy.Controls.Add(this.panel5);
            this.PnlHoy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PnlHoy.Location = new System.Drawing.Point(250, 228);
            this.PnlHoy.Name = "PnlHoy";
            this.PnlHoy.Size = new System.Drawing.Size(991, 169);
            this.PnlHoy.TabIndex = 3;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(234)))), ((int)(((byte)(235)))));
            this.panel5.Controls.Add(this.BtDieta);
            this.panel5.Controls.Add(this.pictureEdit3);
            this.panel5.Controls.Add(this.LblFechaHoy);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(991, 44);
            this.panel5.TabIndex = 0;
            // 
            // pictureEdit3
            // 
            this.pictureEdit3.EditValue = resources.GetObject("pictureEdit3.EditValue");
            this.pictureEdit3.Location = new System.Drawing.Point(3, 3);
            this.pictureEdit3.Name = "pictureEdit3";
            this.pictureEdit3.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit3.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit3.Size = new System.Drawing.Size(35, 35);
            this.pictureEdit3.TabIndex = 0;
            // 
            // LblFechaHoy
            // 
            this.LblFechaHoy.AutoSize = true;
            this.LblFechaHoy.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblFechaHoy.Location = new System.Drawing.Point(44, 13);
            this.LblFechaHoy.Name = "LblFechaHoy";
            this.LblFechaHoy.Size = new System.Drawing.Size(43, 18);
            this.LblFechaHoy.TabIndex = 1;
            this.LblFechaHoy.Text = "tHoy";
            this.LblFechaHoy.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ImgListTotal
            // 
            this.ImgListTotal.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgListTotal.ImageStream")));
            this.ImgListTotal.Images.SetKeyName(0, "discre");
            this.ImgListTotal.Images.SetKeyName(1, "ruta");
            this.ImgListTotal.Images.SetKeyName(2, "circuito");
            this.ImgListTotal.Images.SetKeyName(3, "regular");
            this.ImgListTotal.Images.SetKeyName(4, "largorecorrido");
            // 
            // PnlLeft_Bottom_Top
            // 
            this.PnlLeft_Bottom_Top.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.PnlLeft_Bottom_Top.Appearance.Options.UseBackColor = true;
            this.PnlLeft_Bottom_Top.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.PnlLeft_Bottom_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.PnlLeft_Bottom_Top.Location = new System.Drawing.Point(0, 0);
            this.PnlLeft_Bottom_Top.Name = "PnlLeft_Bottom_Top";
            this.PnlLeft_Bottom_Top.Size = new System.Drawing.Size(250, 2);
            this.PnlLeft_Bottom_Top.TabIndex = 6;
            // 
            // PnlLeft_Bottom_Right
            // 
            this.PnlLeft_Bottom_Right.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.PnlLeft_Bottom_Right.Appearance.Options.UseBackColor = true;
            this.PnlLeft_Bottom_Right.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.PnlLeft_Bottom_Right.Dock = System.Windows.Forms.DockStyle.Right;
            this.PnlLeft_Bottom_Right.Location = new System.Drawing.Point(248, 2);
            this.PnlLeft_Bottom_Right.Name = "PnlLeft_Bottom_Right";
            this.PnlLeft_Bottom_Right.Size = new System.Drawing.Size(2, 113);
            this.PnlLeft_Bottom_Right.TabIndex = 7;
            // 
            // Frm_Conductor_Jornadas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1241, 732);
            this.Controls.Add(this.PnlHoy);
            this.Controls.Add(this.PnlManana);
            this.Controls.Add(this.PnlAyer);
            this.Controls.Add(this.PnlBottom);
            this.Controls.Add(this.PnlLeft);
            this.Controls.Add(this.PnlTopFecha);
            this.IconOptions.ShowIcon = false;
            this.Name = "Frm_Conductor_Jornadas";
            this.Tag = "tJornadas";
            this.Text = "tJornadas";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Frm_Conductor_Jornadas_Load);
            ((System.ComponentModel.ISupportInitialize)(this.GridTurnos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTurnos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridServicios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvServicios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PnlTopFecha)).EndInit();
            this.PnlTopFecha.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Imagenes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtAnotaciones.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkVerificado.Properties)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.PnlPresupuesto11.ResumeLayout(false);
            this.PnlPresupuesto11.PerformLayout();
            this.PnlLeft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PnlLeft_Bottom)).EndInit();
            this.PnlLeft_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit6.Properties)).EndInit();
            this.PnlBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridServiciosAyer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvServiciosAyer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridServiciosManana)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvServiciosManana)).EndInit();
            this.PnlAyer.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            this.PnlManana.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit4.Properties)).EndInit();
            this.PnlHoy.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PnlLeft_Bottom_Top)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PnlLeft_Bottom_Right)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl GridTurnos;
        private DevExpress.XtraGrid.Views.Grid.GridView gvTurnos;
        private DevExpress.XtraGrid.GridControl GridServicios;
        private DevExpress.XtraGrid.Views.Grid.GridView gvServicios;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraEditors.PanelControl PnlTopFecha;
        private DevExpress.XtraEditors.PictureEdit pictureEdit2;
        private DevExpress.XtraEditors.LabelControl LblConductor;
        private DevExpress.XtraEditors.LabelControl LblFecha;
        private DevExpress.Utils.ImageCollection Imagenes;
        private DevExpress.XtraEditors.MemoEdit TxtAnotaciones;
        private DevExpress.XtraEditors.CheckEdit ChkVerificado;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraEditors.LabelControl LblTiempoDisposicion;
        private DevExpress.XtraEditors.LabelControl LblTiempoTotal;
        private System.Windows.Forms.Panel PnlPresupuesto11;
        private DevExpress.XtraEditors.LabelControl labelControl56;
        private DevExpress.XtraEditors.LabelControl labelControl51;
        private DevExpress.XtraEditors.SimpleButton BtActualizar;
        private DevExpress.XtraEditors.SimpleButton BtAyer;
        private DevExpress.XtraEditors.DateEdit dateEdit1;
        private DevExpress.XtraEditors.SimpleButton BtMañana;
        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.XtraEditors.SimpleButton BtAnadirTurno;
        private DevExpress.XtraEditors.SimpleButton BtEliminar;
        private System.Windows.Forms.Panel PnlLeft;
        private System.Windows.Forms.Panel PnlBottom;
        private DevExpress.XtraGrid.GridControl GridServiciosAyer;
        private DevExpress.XtraGrid.Views.Grid.GridView gvServiciosAyer;
        private DevExpress.XtraGrid.GridControl GridServiciosManana;
        private DevExpress.XtraGrid.Views.Grid.GridView gvServiciosManana;
        private System.Windows.Forms.Panel PnlAyer;
        private System.Windows.Forms.Label LblFechaAyer;
        private System.Windows.Forms.Panel PnlManana;
        private System.Windows.Forms.Label LblFechaManana;
        private System.Windows.Forms.Panel PnlHoy;
        private System.Windows.Forms.Label LblFechaHoy;
        private DevExpress.Utils.ImageCollection ImgListTotal;
        private DevExpress.XtraEditors.SimpleButton BtDieta;
        private DevExpress.XtraEditors.PictureEdit pictureEdit5;
        private System.Windows.Forms.Panel panel4;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private System.Windows.Forms.Panel panel6;
        private DevExpress.XtraEditors.PictureEdit pictureEdit4;
        private System.Windows.Forms.Panel panel5;
        private DevExpress.XtraEditors.PictureEdit pictureEdit3;
        private DevExpress.XtraEditors.PictureEdit pictureEdit6;
        private DevExpress.XtraEditors.PanelControl PnlLeft_Bottom;
        private DevExpress.XtraEditors.PictureEdit pictureEdit7;
        private DevExpress.XtraEditors.PanelControl PnlLeft_Bottom_Top;
        private DevExpress.XtraEditors.PanelControl PnlLeft_Bottom_Right;
    }
}
