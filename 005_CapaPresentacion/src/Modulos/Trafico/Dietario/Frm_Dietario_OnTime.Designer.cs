namespace Capa_Presentacion.Modulos.Trafico.Dietario {
    partial class Frm_Dietario_OnTime {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Dietario_OnTime));
            this.GridServicios = new DevExpress.XtraGrid.GridControl();
            this.gvServicios = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemImageEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemPictureEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.PnlTop = new DevExpress.XtraEditors.PanelControl();
            this.pictureEdit3 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.ChkRegular = new DevExpress.XtraEditors.CheckEdit();
            this.ChkFijo = new DevExpress.XtraEditors.CheckEdit();
            this.ChkDiscrecional = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.SpinMinutosAtras = new DevExpress.XtraEditors.SpinEdit();
            this.BtRefresh = new DevExpress.XtraEditors.SimpleButton();
            this.LblSegundosActualizacion = new DevExpress.XtraEditors.LabelControl();
            this.SpinMinutosAdelante = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.LblFechaHoraFin = new DevExpress.XtraEditors.LabelControl();
            this.LblFechaHoraIni = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
            this.ImgListTotal = new DevExpress.Utils.ImageCollection(this.components);
            this.ImgRecibidoConductor = new DevExpress.Utils.ImageCollection(this.components);
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.LbServicioFinalizado = new System.Windows.Forms.Label();
            this.LbServicioIniciado = new System.Windows.Forms.Label();
            this.LbPresentado = new System.Windows.Forms.Label();
            this.LbVoyDeCamino = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.GridServicios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvServicios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PnlTop)).BeginInit();
            this.PnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkRegular.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkFijo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkDiscrecional.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinMinutosAtras.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinMinutosAdelante.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgRecibidoConductor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // GridServicios
            // 
            this.GridServicios.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridServicios.Location = new System.Drawing.Point(0, 54);
            this.GridServicios.MainView = this.gvServicios;
            this.GridServicios.Name = "GridServicios";
            this.GridServicios.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit4,
            this.repositoryItemPictureEdit4});
            this.GridServicios.Size = new System.Drawing.Size(1116, 561);
            this.GridServicios.TabIndex = 1;
            this.GridServicios.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvServicios});
            this.GridServicios.DoubleClick += new System.EventHandler(this.GridServicios_DoubleClick);
            // 
            // gvServicios
            // 
            this.gvServicios.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.gvServicios.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gvServicios.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            this.gvServicios.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gvServicios.Appearance.SelectedRow.Options.UseImage = true;
            this.gvServicios.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.gvServicios.GridControl = this.GridServicios;
            this.gvServicios.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvServicios.Name = "gvServicios";
            this.gvServicios.OptionsBehavior.Editable = false;
            this.gvServicios.OptionsCustomization.AllowGroup = false;
            this.gvServicios.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvServicios.OptionsView.ColumnAutoWidth = false;
            this.gvServicios.OptionsView.ShowAutoFilterRow = true;
            this.gvServicios.OptionsView.ShowGroupPanel = false;
            this.gvServicios.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.True;
            // 
            // repositoryItemImageEdit4
            // 
            this.repositoryItemImageEdit4.AutoHeight = false;
            this.repositoryItemImageEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageEdit4.Name = "repositoryItemImageEdit4";
            // 
            // repositoryItemPictureEdit4
            // 
            this.repositoryItemPictureEdit4.Name = "repositoryItemPictureEdit4";
            // 
            // PnlTop
            // 
            this.PnlTop.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.PnlTop.Appearance.Options.UseBackColor = true;
            this.PnlTop.Controls.Add(this.pictureEdit3);
            this.PnlTop.Controls.Add(this.pictureEdit1);
            this.PnlTop.Controls.Add(this.ChkRegular);
            this.PnlTop.Controls.Add(this.ChkFijo);
            this.PnlTop.Controls.Add(this.ChkDiscrecional);
            this.PnlTop.Controls.Add(this.labelControl3);
            this.PnlTop.Controls.Add(this.labelControl2);
            this.PnlTop.Controls.Add(this.SpinMinutosAtras);
            this.PnlTop.Controls.Add(this.BtRefresh);
            this.PnlTop.Controls.Add(this.LblSegundosActualizacion);
            this.PnlTop.Controls.Add(this.SpinMinutosAdelante);
            this.PnlTop.Controls.Add(this.labelControl1);
            this.PnlTop.Controls.Add(this.LblFechaHoraFin);
            this.PnlTop.Controls.Add(this.LblFechaHoraIni);
            this.PnlTop.Controls.Add(this.pictureEdit2);
            this.PnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.PnlTop.Location = new System.Drawing.Point(0, 0);
            this.PnlTop.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.PnlTop.LookAndFeel.UseDefaultLookAndFeel = false;
            this.PnlTop.Name = "PnlTop";
            this.PnlTop.Size = new System.Drawing.Size(1116, 54);
            this.PnlTop.TabIndex = 0;
            // 
            // pictureEdit3
            // 
            this.pictureEdit3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureEdit3.EditValue = ((object)(resources.GetObject("pictureEdit3.EditValue")));
            this.pictureEdit3.Location = new System.Drawing.Point(489, 11);
            this.pictureEdit3.Name = "pictureEdit3";
            this.pictureEdit3.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit3.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit3.Size = new System.Drawing.Size(32, 32);
            this.pictureEdit3.TabIndex = 4;
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = ((object)(resources.GetObject("pictureEdit1.EditValue")));
            this.pictureEdit1.Location = new System.Drawing.Point(12, 12);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.pictureEdit1.Size = new System.Drawing.Size(30, 30);
            this.pictureEdit1.TabIndex = 0;
            // 
            // ChkRegular
            // 
            this.ChkRegular.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ChkRegular.EditValue = true;
            this.ChkRegular.Location = new System.Drawing.Point(698, 22);
            this.ChkRegular.Name = "ChkRegular";
            this.ChkRegular.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.ChkRegular.Properties.Appearance.Options.UseForeColor = true;
            this.ChkRegular.Properties.Caption = "tRegular";
            this.ChkRegular.Size = new System.Drawing.Size(101, 17);
            this.ChkRegular.TabIndex = 7;
            this.ChkRegular.Tag = "tRegular";
            this.ChkRegular.CheckedChanged += new System.EventHandler(this.ChkTipoServicio_CheckedChanged);
            // 
            // ChkFijo
            // 
            this.ChkFijo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ChkFijo.EditValue = true;
            this.ChkFijo.Location = new System.Drawing.Point(636, 22);
            this.ChkFijo.Name = "ChkFijo";
            this.ChkFijo.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.ChkFijo.Properties.Appearance.Options.UseForeColor = true;
            this.ChkFijo.Properties.Caption = "tFijo";
            this.ChkFijo.Size = new System.Drawing.Size(101, 17);
            this.ChkFijo.TabIndex = 6;
            this.ChkFijo.Tag = "tFijo";
            this.ChkFijo.CheckedChanged += new System.EventHandler(this.ChkTipoServicio_CheckedChanged);
            // 
            // ChkDiscrecional
            // 
            this.ChkDiscrecional.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ChkDiscrecional.EditValue = true;
            this.ChkDiscrecional.Location = new System.Drawing.Point(529, 22);
            this.ChkDiscrecional.Name = "ChkDiscrecional";
            this.ChkDiscrecional.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.ChkDiscrecional.Properties.Appearance.Options.UseForeColor = true;
            this.ChkDiscrecional.Properties.Caption = "tDiscrecional";
            this.ChkDiscrecional.Size = new System.Drawing.Size(101, 17);
            this.ChkDiscrecional.TabIndex = 5;
            this.ChkDiscrecional.Tag = "tDiscrecional";
            this.ChkDiscrecional.CheckedChanged += new System.EventHandler(this.ChkTipoServicio_CheckedChanged);
            // 
            // labelControl3
            // 
            this.labelControl3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl3.Location = new System.Drawing.Point(882, 33);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(84, 13);
            this.labelControl3.TabIndex = 11;
            this.labelControl3.Tag = "tMinutosPosterior";
            this.labelControl3.Text = "tMinutosPosterior";
            // 
            // labelControl2
            // 
            this.labelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl2.Location = new System.Drawing.Point(882, 9);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(80, 13);
            this.labelControl2.TabIndex = 9;
            this.labelControl2.Tag = "tMinutosAnterior";
            this.labelControl2.Text = "tMinutosAnterior";
            // 
            // SpinMinutosAtras
            // 
            this.SpinMinutosAtras.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SpinMinutosAtras.EditValue = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.SpinMinutosAtras.Location = new System.Drawing.Point(829, 4);
            this.SpinMinutosAtras.Name = "SpinMinutosAtras";
            this.SpinMinutosAtras.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SpinMinutosAtras.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.SpinMinutosAtras.Properties.Appearance.Options.UseFont = true;
            this.SpinMinutosAtras.Properties.Appearance.Options.UseForeColor = true;
            this.SpinMinutosAtras.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.SpinMinutosAtras.Properties.Increment = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.SpinMinutosAtras.Properties.MaxValue = new decimal(new int[] {
            2160,
            0,
            0,
            0});
            this.SpinMinutosAtras.Properties.MinValue = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.SpinMinutosAtras.Size = new System.Drawing.Size(47, 22);
            this.SpinMinutosAtras.TabIndex = 8;
            this.SpinMinutosAtras.EditValueChanged += new System.EventHandler(this.SpinMinutosAtras_EditValueChanged);
            // 
            // BtRefresh
            // 
            this.BtRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.BtRefresh.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtRefresh.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtRefresh.Appearance.Options.UseBackColor = true;
            this.BtRefresh.Appearance.Options.UseForeColor = true;
            this.BtRefresh.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtRefresh.ImageOptions.Image")));
            this.BtRefresh.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtRefresh.Location = new System.Drawing.Point(1084, -3);
            this.BtRefresh.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtRefresh.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtRefresh.Margin = new System.Windows.Forms.Padding(0);
            this.BtRefresh.Name = "BtRefresh";
            this.BtRefresh.Size = new System.Drawing.Size(32, 63);
            this.BtRefresh.TabIndex = 14;
            this.BtRefresh.Click += new System.EventHandler(this.BtRefresh_Click);
            // 
            // LblSegundosActualizacion
            // 
            this.LblSegundosActualizacion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LblSegundosActualizacion.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblSegundosActualizacion.Appearance.ForeColor = System.Drawing.Color.Black;
            this.LblSegundosActualizacion.Appearance.Options.UseFont = true;
            this.LblSegundosActualizacion.Appearance.Options.UseForeColor = true;
            this.LblSegundosActualizacion.Location = new System.Drawing.Point(1054, 19);
            this.LblSegundosActualizacion.Name = "LblSegundosActualizacion";
            this.LblSegundosActualizacion.Size = new System.Drawing.Size(16, 16);
            this.LblSegundosActualizacion.TabIndex = 13;
            this.LblSegundosActualizacion.Text = "XX";
            // 
            // SpinMinutosAdelante
            // 
            this.SpinMinutosAdelante.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SpinMinutosAdelante.EditValue = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.SpinMinutosAdelante.Location = new System.Drawing.Point(829, 28);
            this.SpinMinutosAdelante.Name = "SpinMinutosAdelante";
            this.SpinMinutosAdelante.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SpinMinutosAdelante.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.SpinMinutosAdelante.Properties.Appearance.Options.UseFont = true;
            this.SpinMinutosAdelante.Properties.Appearance.Options.UseForeColor = true;
            this.SpinMinutosAdelante.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.SpinMinutosAdelante.Properties.Increment = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.SpinMinutosAdelante.Properties.MaxValue = new decimal(new int[] {
            2160,
            0,
            0,
            0});
            this.SpinMinutosAdelante.Properties.MinValue = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.SpinMinutosAdelante.Size = new System.Drawing.Size(47, 22);
            this.SpinMinutosAdelante.TabIndex = 10;
            this.SpinMinutosAdelante.EditValueChanged += new System.EventHandler(this.SpinMinutosAdelante_EditValueChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 14.25F);
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl1.Appearance.Options.UseBackColor = true;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(210, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(4, 25);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "|";
            // 
            // LblFechaHoraFin
            // 
            this.LblFechaHoraFin.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.LblFechaHoraFin.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.LblFechaHoraFin.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 14.25F);
            this.LblFechaHoraFin.Appearance.ForeColor = System.Drawing.Color.Black;
            this.LblFechaHoraFin.Appearance.Options.UseBackColor = true;
            this.LblFechaHoraFin.Appearance.Options.UseFont = true;
            this.LblFechaHoraFin.Appearance.Options.UseForeColor = true;
            this.LblFechaHoraFin.Location = new System.Drawing.Point(233, 15);
            this.LblFechaHoraFin.Name = "LblFechaHoraFin";
            this.LblFechaHoraFin.Size = new System.Drawing.Size(134, 25);
            this.LblFechaHoraFin.TabIndex = 3;
            this.LblFechaHoraFin.Text = "31/01/2016 08:45";
            // 
            // LblFechaHoraIni
            // 
            this.LblFechaHoraIni.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.LblFechaHoraIni.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.LblFechaHoraIni.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 14.25F);
            this.LblFechaHoraIni.Appearance.ForeColor = System.Drawing.Color.Black;
            this.LblFechaHoraIni.Appearance.Options.UseBackColor = true;
            this.LblFechaHoraIni.Appearance.Options.UseFont = true;
            this.LblFechaHoraIni.Appearance.Options.UseForeColor = true;
            this.LblFechaHoraIni.Location = new System.Drawing.Point(60, 15);
            this.LblFechaHoraIni.Name = "LblFechaHoraIni";
            this.LblFechaHoraIni.Size = new System.Drawing.Size(134, 25);
            this.LblFechaHoraIni.TabIndex = 1;
            this.LblFechaHoraIni.Text = "31/01/2016 08:45";
            // 
            // pictureEdit2
            // 
            this.pictureEdit2.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.pictureEdit2.EditValue = ((object)(resources.GetObject("pictureEdit2.EditValue")));
            this.pictureEdit2.Location = new System.Drawing.Point(1018, 14);
            this.pictureEdit2.Name = "pictureEdit2";
            this.pictureEdit2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit2.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit2.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.pictureEdit2.Size = new System.Drawing.Size(26, 26);
            this.pictureEdit2.TabIndex = 12;
            // 
            // ImgListTotal
            // 
            this.ImgListTotal.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgListTotal.ImageStream")));
            this.ImgListTotal.Images.SetKeyName(0, "rutas32.png");
            this.ImgListTotal.Images.SetKeyName(1, "opened_folder_16px.png");
            this.ImgListTotal.Images.SetKeyName(2, "lineas32.png");
            this.ImgListTotal.Images.SetKeyName(3, "internacional32.png");
            this.ImgListTotal.Images.SetKeyName(4, "icons8_pencil_drawing_16px.png");
            this.ImgListTotal.Images.SetKeyName(5, "icons8_cell_phone_16px.png");
            this.ImgListTotal.Images.SetKeyName(6, "location_480px.png");
            this.ImgListTotal.Images.SetKeyName(7, "group_16px.png");
            this.ImgListTotal.Images.SetKeyName(8, "do_not_touch_your_face_16px.png");
            // 
            // ImgRecibidoConductor
            // 
            this.ImgRecibidoConductor.ImageSize = new System.Drawing.Size(24, 24);
            this.ImgRecibidoConductor.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgRecibidoConductor.ImageStream")));
            this.ImgRecibidoConductor.Images.SetKeyName(0, "eye.png");
            this.ImgRecibidoConductor.Images.SetKeyName(1, "eye_left_1.png");
            this.ImgRecibidoConductor.Images.SetKeyName(2, "eye_right_1.png");
            this.ImgRecibidoConductor.Images.SetKeyName(3, "ic_viewed.png");
            this.ImgRecibidoConductor.Images.SetKeyName(4, "ic_viewed_1.png");
            this.ImgRecibidoConductor.Images.SetKeyName(5, "ic_viewed_2.png");
            this.ImgRecibidoConductor.Images.SetKeyName(6, "ic_not_viewed.png");
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.White;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.LbServicioFinalizado);
            this.panelControl1.Controls.Add(this.LbServicioIniciado);
            this.panelControl1.Controls.Add(this.LbPresentado);
            this.panelControl1.Controls.Add(this.LbVoyDeCamino);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 615);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1116, 30);
            this.panelControl1.TabIndex = 2;
            // 
            // LbServicioFinalizado
            // 
            this.LbServicioFinalizado.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.LbServicioFinalizado.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(43)))), ((int)(((byte)(44)))));
            this.LbServicioFinalizado.ForeColor = System.Drawing.Color.White;
            this.LbServicioFinalizado.Location = new System.Drawing.Point(489, 8);
            this.LbServicioFinalizado.Margin = new System.Windows.Forms.Padding(0);
            this.LbServicioFinalizado.Name = "LbServicioFinalizado";
            this.LbServicioFinalizado.Size = new System.Drawing.Size(150, 15);
            this.LbServicioFinalizado.TabIndex = 3;
            this.LbServicioFinalizado.Tag = "tServicioFinalizado";
            this.LbServicioFinalizado.Text = "tServicioFinalizado";
            this.LbServicioFinalizado.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LbServicioIniciado
            // 
            this.LbServicioIniciado.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.LbServicioIniciado.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(133)))), ((int)(((byte)(70)))));
            this.LbServicioIniciado.ForeColor = System.Drawing.Color.White;
            this.LbServicioIniciado.Location = new System.Drawing.Point(329, 8);
            this.LbServicioIniciado.Margin = new System.Windows.Forms.Padding(0);
            this.LbServicioIniciado.Name = "LbServicioIniciado";
            this.LbServicioIniciado.Size = new System.Drawing.Size(150, 15);
            this.LbServicioIniciado.TabIndex = 2;
            this.LbServicioIniciado.Tag = "tServicioIniciado";
            this.LbServicioIniciado.Text = "tServicioIniciado";
            this.LbServicioIniciado.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LbPresentado
            // 
            this.LbPresentado.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.LbPresentado.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(154)))), ((int)(((byte)(210)))));
            this.LbPresentado.ForeColor = System.Drawing.Color.White;
            this.LbPresentado.Location = new System.Drawing.Point(169, 8);
            this.LbPresentado.Margin = new System.Windows.Forms.Padding(0);
            this.LbPresentado.Name = "LbPresentado";
            this.LbPresentado.Size = new System.Drawing.Size(150, 15);
            this.LbPresentado.TabIndex = 1;
            this.LbPresentado.Tag = "tPresentado";
            this.LbPresentado.Text = "tPresentado";
            this.LbPresentado.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LbVoyDeCamino
            // 
            this.LbVoyDeCamino.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.LbVoyDeCamino.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(165)))), ((int)(((byte)(0)))));
            this.LbVoyDeCamino.ForeColor = System.Drawing.Color.White;
            this.LbVoyDeCamino.Location = new System.Drawing.Point(9, 8);
            this.LbVoyDeCamino.Margin = new System.Windows.Forms.Padding(0);
            this.LbVoyDeCamino.Name = "LbVoyDeCamino";
            this.LbVoyDeCamino.Size = new System.Drawing.Size(150, 15);
            this.LbVoyDeCamino.TabIndex = 0;
            this.LbVoyDeCamino.Tag = "tVoyDeCamino";
            this.LbVoyDeCamino.Text = "tVoyDeCamino";
            this.LbVoyDeCamino.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Frm_Dietario_OnTime
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1116, 645);
            this.Controls.Add(this.GridServicios);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.PnlTop);
            this.Name = "Frm_Dietario_OnTime";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "tEstadoServicios";
            this.Text = "tEstadoServicios";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_Dietario_OnTime_FormClosing);
            this.Load += new System.EventHandler(this.Frm_Dietario_OnTime_Load);
            this.Shown += new System.EventHandler(this.Frm_Dietario_OnTime_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.GridServicios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvServicios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PnlTop)).EndInit();
            this.PnlTop.ResumeLayout(false);
            this.PnlTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkRegular.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkFijo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkDiscrecional.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinMinutosAtras.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinMinutosAdelante.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgRecibidoConductor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl GridServicios;
        private DevExpress.XtraGrid.Views.Grid.GridView gvServicios;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit4;
        private DevExpress.XtraEditors.PanelControl PnlTop;
        private DevExpress.XtraEditors.PictureEdit pictureEdit2;
        private DevExpress.XtraEditors.SpinEdit SpinMinutosAdelante;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl LblFechaHoraFin;
        private DevExpress.XtraEditors.LabelControl LblFechaHoraIni;
        private DevExpress.XtraEditors.LabelControl LblSegundosActualizacion;
        private DevExpress.Utils.ImageCollection ImgListTotal;
        private DevExpress.Utils.ImageCollection ImgRecibidoConductor;
        private DevExpress.XtraEditors.SpinEdit SpinMinutosAtras;
        private DevExpress.XtraEditors.SimpleButton BtRefresh;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.CheckEdit ChkRegular;
        private DevExpress.XtraEditors.CheckEdit ChkFijo;
        private DevExpress.XtraEditors.CheckEdit ChkDiscrecional;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.PictureEdit pictureEdit3;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private System.Windows.Forms.Label LbVoyDeCamino;
        private System.Windows.Forms.Label LbServicioFinalizado;
        private System.Windows.Forms.Label LbServicioIniciado;
        private System.Windows.Forms.Label LbPresentado;
    }
}
