namespace Capa_Presentacion.Modulos.Dietas
{
    partial class Frm_Dieta_AsignacionMasiva2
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Dieta_AsignacionMasiva2));
            this.BtAyer = new DevExpress.XtraEditors.SimpleButton();
            this.BtMañana = new DevExpress.XtraEditors.SimpleButton();
            this.GridConductores = new DevExpress.XtraGrid.GridControl();
            this.gvConductores = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemImageEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.TxtFechaJornada = new DevExpress.XtraEditors.DateEdit();
            this.ChkTodos = new DevExpress.XtraEditors.CheckEdit();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.TabDieta = new DevExpress.XtraTab.XtraTabPage();
            this.LblProgreso = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.TxtTotal = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.TxtPrecio = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.TxtCantidad = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtNotas = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.BtnBuscarConcepto = new DevExpress.XtraEditors.SimpleButton();
            this.TxtDescConcepto = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodConcepto = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.TabDietaSegunPax = new DevExpress.XtraTab.XtraTabPage();
            this.ImgListTotal = new DevExpress.Utils.ImageCollection(this.components);
            this.BtDietasSegunPax = new DevExpress.XtraEditors.SimpleButton();
            this.GridDietasConductor = new DevExpress.XtraGrid.GridControl();
            this.gvDietasConductor = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemImageEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.GridConductores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvConductores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaJornada.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaJornada.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkTodos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.TabDieta.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPrecio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCantidad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNotas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescConcepto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodConcepto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridDietasConductor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDietasConductor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // BtAyer
            // 
            this.BtAyer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAyer.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtAyer.Appearance.Options.UseBackColor = true;
            this.BtAyer.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAyer.ImageOptions.Image")));
            this.BtAyer.Location = new System.Drawing.Point(9, 9);
            this.BtAyer.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAyer.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAyer.Margin = new System.Windows.Forms.Padding(0);
            this.BtAyer.Name = "BtAyer";
            this.BtAyer.Size = new System.Drawing.Size(22, 22);
            this.BtAyer.TabIndex = 18;
            this.BtAyer.Click += new System.EventHandler(this.BtAyer_Click);
            // 
            // BtMañana
            // 
            this.BtMañana.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtMañana.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtMañana.Appearance.Options.UseBackColor = true;
            this.BtMañana.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtMañana.ImageOptions.Image")));
            this.BtMañana.Location = new System.Drawing.Point(157, 9);
            this.BtMañana.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtMañana.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtMañana.Margin = new System.Windows.Forms.Padding(0);
            this.BtMañana.Name = "BtMañana";
            this.BtMañana.Size = new System.Drawing.Size(22, 22);
            this.BtMañana.TabIndex = 20;
            this.BtMañana.Click += new System.EventHandler(this.BtMañana_Click);
            // 
            // GridConductores
            // 
            this.GridConductores.Location = new System.Drawing.Point(9, 71);
            this.GridConductores.MainView = this.gvConductores;
            this.GridConductores.Name = "GridConductores";
            this.GridConductores.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit2,
            this.repositoryItemPictureEdit2});
            this.GridConductores.Size = new System.Drawing.Size(421, 425);
            this.GridConductores.TabIndex = 17;
            this.GridConductores.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvConductores});
            this.GridConductores.DoubleClick += new System.EventHandler(this.GridConductores_DoubleClick);
            // 
            // gvConductores
            // 
            this.gvConductores.Appearance.EvenRow.Options.UseImage = true;
            this.gvConductores.Appearance.SelectedRow.Options.UseImage = true;
            this.gvConductores.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.gvConductores.GridControl = this.GridConductores;
            this.gvConductores.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvConductores.Name = "gvConductores";
            this.gvConductores.OptionsBehavior.Editable = false;
            this.gvConductores.OptionsCustomization.AllowGroup = false;
            this.gvConductores.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvConductores.OptionsView.ShowAutoFilterRow = true;
            this.gvConductores.OptionsView.ShowGroupPanel = false;
            this.gvConductores.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gvConductores_RowCellClick);
            this.gvConductores.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvConductores_RowStyle);
            // 
            // repositoryItemImageEdit2
            // 
            this.repositoryItemImageEdit2.AutoHeight = false;
            this.repositoryItemImageEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageEdit2.Name = "repositoryItemImageEdit2";
            // 
            // repositoryItemPictureEdit2
            // 
            this.repositoryItemPictureEdit2.Name = "repositoryItemPictureEdit2";
            // 
            // TxtFechaJornada
            // 
            this.TxtFechaJornada.EditValue = null;
            this.TxtFechaJornada.Location = new System.Drawing.Point(34, 9);
            this.TxtFechaJornada.Name = "TxtFechaJornada";
            this.TxtFechaJornada.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtFechaJornada.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtFechaJornada.Properties.Appearance.Options.UseBackColor = true;
            this.TxtFechaJornada.Properties.Appearance.Options.UseFont = true;
            this.TxtFechaJornada.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaJornada.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaJornada.Size = new System.Drawing.Size(120, 22);
            this.TxtFechaJornada.TabIndex = 19;
            this.TxtFechaJornada.DateTimeChanged += new System.EventHandler(this.TxtFechaJornada_DateTimeChanged);
            // 
            // ChkTodos
            // 
            this.ChkTodos.EditValue = true;
            this.ChkTodos.Location = new System.Drawing.Point(29, 46);
            this.ChkTodos.Name = "ChkTodos";
            this.ChkTodos.Properties.Caption = "tTodos";
            this.ChkTodos.Size = new System.Drawing.Size(122, 19);
            this.ChkTodos.TabIndex = 21;
            this.ChkTodos.Tag = "tTodos";
            this.ChkTodos.CheckedChanged += new System.EventHandler(this.ChkTodos_CheckedChanged);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Location = new System.Drawing.Point(436, 71);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.TabDieta;
            this.xtraTabControl1.Size = new System.Drawing.Size(446, 425);
            this.xtraTabControl1.TabIndex = 22;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.TabDieta,
            this.TabDietaSegunPax});
            // 
            // TabDieta
            // 
            this.TabDieta.Controls.Add(this.LblProgreso);
            this.TabDieta.Controls.Add(this.progressBar1);
            this.TabDieta.Controls.Add(this.BtAceptar);
            this.TabDieta.Controls.Add(this.labelControl2);
            this.TabDieta.Controls.Add(this.TxtTotal);
            this.TabDieta.Controls.Add(this.labelControl1);
            this.TabDieta.Controls.Add(this.TxtPrecio);
            this.TabDieta.Controls.Add(this.labelControl8);
            this.TabDieta.Controls.Add(this.TxtCantidad);
            this.TabDieta.Controls.Add(this.TxtNotas);
            this.TabDieta.Controls.Add(this.labelControl13);
            this.TabDieta.Controls.Add(this.BtnBuscarConcepto);
            this.TabDieta.Controls.Add(this.TxtDescConcepto);
            this.TabDieta.Controls.Add(this.TxtCodConcepto);
            this.TabDieta.Controls.Add(this.labelControl4);
            this.TabDieta.Controls.Add(this.pictureEdit1);
            this.TabDieta.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabDieta.ImageOptions.Image")));
            this.TabDieta.Name = "TabDieta";
            this.TabDieta.Size = new System.Drawing.Size(440, 394);
            this.TabDieta.Tag = "tDietas";
            this.TabDieta.Text = "tDietas";
            // 
            // LblProgreso
            // 
            this.LblProgreso.AutoSize = true;
            this.LblProgreso.Location = new System.Drawing.Point(13, 357);
            this.LblProgreso.Name = "LblProgreso";
            this.LblProgreso.Size = new System.Drawing.Size(35, 13);
            this.LblProgreso.TabIndex = 710;
            this.LblProgreso.Text = "label1";
            this.LblProgreso.Visible = false;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(94, 357);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(330, 23);
            this.progressBar1.TabIndex = 709;
            this.progressBar1.Visible = false;
            // 
            // BtAceptar
            // 
            this.BtAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.Location = new System.Drawing.Point(279, 322);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(145, 24);
            this.BtAceptar.TabIndex = 708;
            this.BtAceptar.Tag = "tGenerar";
            this.BtAceptar.Text = "tGenerar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 274);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(28, 13);
            this.labelControl2.TabIndex = 706;
            this.labelControl2.Tag = "tTotal";
            this.labelControl2.Text = "tTotal";
            // 
            // TxtTotal
            // 
            this.TxtTotal.Activar = true;
            this.TxtTotal.EnterMoveNextControl = true;
            this.TxtTotal.Location = new System.Drawing.Point(104, 271);
            this.TxtTotal.Name = "TxtTotal";
            this.TxtTotal.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtTotal.Properties.Appearance.Options.UseBackColor = true;
            this.TxtTotal.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtTotal.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtTotal.Size = new System.Drawing.Size(90, 20);
            this.TxtTotal.TabIndex = 703;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 248);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(33, 13);
            this.labelControl1.TabIndex = 705;
            this.labelControl1.Tag = "tPrecio";
            this.labelControl1.Text = "tPrecio";
            // 
            // TxtPrecio
            // 
            this.TxtPrecio.Activar = true;
            this.TxtPrecio.EnterMoveNextControl = true;
            this.TxtPrecio.Location = new System.Drawing.Point(104, 245);
            this.TxtPrecio.Name = "TxtPrecio";
            this.TxtPrecio.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtPrecio.Properties.Appearance.Options.UseBackColor = true;
            this.TxtPrecio.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtPrecio.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtPrecio.Size = new System.Drawing.Size(90, 20);
            this.TxtPrecio.TabIndex = 702;
            this.TxtPrecio.EditValueChanged += new System.EventHandler(this.TxtPrecio_EditValueChanged);
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(12, 222);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(47, 13);
            this.labelControl8.TabIndex = 704;
            this.labelControl8.Tag = "tCantidad";
            this.labelControl8.Text = "tCantidad";
            // 
            // TxtCantidad
            // 
            this.TxtCantidad.Activar = true;
            this.TxtCantidad.EnterMoveNextControl = true;
            this.TxtCantidad.Location = new System.Drawing.Point(104, 219);
            this.TxtCantidad.Name = "TxtCantidad";
            this.TxtCantidad.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCantidad.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCantidad.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCantidad.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCantidad.Size = new System.Drawing.Size(90, 20);
            this.TxtCantidad.TabIndex = 701;
            this.TxtCantidad.EditValueChanged += new System.EventHandler(this.TxtCantidad_EditValueChanged);
            // 
            // TxtNotas
            // 
            this.TxtNotas.Location = new System.Drawing.Point(104, 90);
            this.TxtNotas.Name = "TxtNotas";
            this.TxtNotas.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtNotas.Properties.Appearance.Options.UseBackColor = true;
            this.TxtNotas.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtNotas.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtNotas.Size = new System.Drawing.Size(320, 123);
            this.TxtNotas.TabIndex = 699;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(12, 93);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(32, 13);
            this.labelControl13.TabIndex = 700;
            this.labelControl13.Tag = "tNotas";
            this.labelControl13.Text = "tNotas";
            // 
            // BtnBuscarConcepto
            // 
            this.BtnBuscarConcepto.Appearance.BackColor = System.Drawing.Color.White;
            this.BtnBuscarConcepto.Appearance.Options.UseBackColor = true;
            this.BtnBuscarConcepto.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtnBuscarConcepto.ImageOptions.Image")));
            this.BtnBuscarConcepto.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtnBuscarConcepto.Location = new System.Drawing.Point(404, 64);
            this.BtnBuscarConcepto.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtnBuscarConcepto.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnBuscarConcepto.Name = "BtnBuscarConcepto";
            this.BtnBuscarConcepto.Size = new System.Drawing.Size(20, 20);
            this.BtnBuscarConcepto.TabIndex = 697;
            this.BtnBuscarConcepto.Text = "simpleButton1";
            this.BtnBuscarConcepto.Click += new System.EventHandler(this.BtnBuscarConcepto_Click);
            // 
            // TxtDescConcepto
            // 
            this.TxtDescConcepto.Activar = true;
            this.TxtDescConcepto.EnterMoveNextControl = true;
            this.TxtDescConcepto.Location = new System.Drawing.Point(199, 64);
            this.TxtDescConcepto.Name = "TxtDescConcepto";
            this.TxtDescConcepto.Properties.AllowFocused = false;
            this.TxtDescConcepto.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDescConcepto.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDescConcepto.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDescConcepto.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDescConcepto.Size = new System.Drawing.Size(199, 20);
            this.TxtDescConcepto.TabIndex = 698;
            // 
            // TxtCodConcepto
            // 
            this.TxtCodConcepto.Activar = true;
            this.TxtCodConcepto.EnterMoveNextControl = true;
            this.TxtCodConcepto.Location = new System.Drawing.Point(104, 64);
            this.TxtCodConcepto.Name = "TxtCodConcepto";
            this.TxtCodConcepto.Properties.AllowFocused = false;
            this.TxtCodConcepto.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodConcepto.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodConcepto.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodConcepto.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodConcepto.Size = new System.Drawing.Size(89, 20);
            this.TxtCodConcepto.TabIndex = 695;
            this.TxtCodConcepto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodConcepto_KeyDown);
            this.TxtCodConcepto.Leave += new System.EventHandler(this.TxtCodConcepto_Leave);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(12, 67);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(50, 13);
            this.labelControl4.TabIndex = 696;
            this.labelControl4.Tag = "tConcepto";
            this.labelControl4.Text = "tConcepto";
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = resources.GetObject("pictureEdit1.EditValue");
            this.pictureEdit1.Location = new System.Drawing.Point(8, 3);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Size = new System.Drawing.Size(57, 47);
            this.pictureEdit1.TabIndex = 667;
            // 
            // TabDietaSegunPax
            // 
            this.TabDietaSegunPax.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabDietaSegunPax.ImageOptions.Image")));
            this.TabDietaSegunPax.Name = "TabDietaSegunPax";
            this.TabDietaSegunPax.PageVisible = false;
            this.TabDietaSegunPax.Size = new System.Drawing.Size(440, 394);
            this.TabDietaSegunPax.Text = "Dietas según PAX";
            // 
            // ImgListTotal
            // 
            this.ImgListTotal.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgListTotal.ImageStream")));
            this.ImgListTotal.Images.SetKeyName(0, "bullet_go.png");
            this.ImgListTotal.Images.SetKeyName(1, "icons8_espresso_cup_16px.png");
            this.ImgListTotal.Images.SetKeyName(2, "icons8_cancel_16px_1.png");
            this.ImgListTotal.Images.SetKeyName(3, "icons8_pencil_drawing_16px.png");
            // 
            // BtDietasSegunPax
            // 
            this.BtDietasSegunPax.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtDietasSegunPax.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtDietasSegunPax.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtDietasSegunPax.Appearance.Options.UseBackColor = true;
            this.BtDietasSegunPax.Appearance.Options.UseForeColor = true;
            this.BtDietasSegunPax.Location = new System.Drawing.Point(737, 12);
            this.BtDietasSegunPax.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtDietasSegunPax.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtDietasSegunPax.Name = "BtDietasSegunPax";
            this.BtDietasSegunPax.Size = new System.Drawing.Size(145, 24);
            this.BtDietasSegunPax.TabIndex = 709;
            this.BtDietasSegunPax.Tag = "Dietas según PAX";
            this.BtDietasSegunPax.Text = "Dietas según PAX";
            this.BtDietasSegunPax.Visible = false;
            this.BtDietasSegunPax.Click += new System.EventHandler(this.BtDietasSegunPax_Click);
            // 
            // GridDietasConductor
            // 
            this.GridDietasConductor.Location = new System.Drawing.Point(9, 523);
            this.GridDietasConductor.MainView = this.gvDietasConductor;
            this.GridDietasConductor.Name = "GridDietasConductor";
            this.GridDietasConductor.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit1,
            this.repositoryItemPictureEdit1});
            this.GridDietasConductor.Size = new System.Drawing.Size(870, 141);
            this.GridDietasConductor.TabIndex = 710;
            this.GridDietasConductor.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDietasConductor});
            // 
            // gvDietasConductor
            // 
            this.gvDietasConductor.Appearance.EvenRow.Options.UseImage = true;
            this.gvDietasConductor.Appearance.SelectedRow.Options.UseImage = true;
            this.gvDietasConductor.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.gvDietasConductor.GridControl = this.GridDietasConductor;
            this.gvDietasConductor.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvDietasConductor.Name = "gvDietasConductor";
            this.gvDietasConductor.OptionsBehavior.Editable = false;
            this.gvDietasConductor.OptionsCustomization.AllowGroup = false;
            this.gvDietasConductor.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvDietasConductor.OptionsView.ShowAutoFilterRow = true;
            this.gvDietasConductor.OptionsView.ShowGroupPanel = false;
            this.gvDietasConductor.DoubleClick += new System.EventHandler(this.GvDietasConductor_DoubleClick);
            // 
            // repositoryItemImageEdit1
            // 
            this.repositoryItemImageEdit1.AutoHeight = false;
            this.repositoryItemImageEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageEdit1.Name = "repositoryItemImageEdit1";
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(9, 504);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(99, 13);
            this.labelControl5.TabIndex = 711;
            this.labelControl5.Tag = "tDietasDelConductor";
            this.labelControl5.Text = "tDietasDelConductor";
            // 
            // Frm_Dieta_AsignacionMasiva2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(894, 676);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.GridDietasConductor);
            this.Controls.Add(this.BtDietasSegunPax);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.ChkTodos);
            this.Controls.Add(this.BtAyer);
            this.Controls.Add(this.BtMañana);
            this.Controls.Add(this.GridConductores);
            this.Controls.Add(this.TxtFechaJornada);
            this.Name = "Frm_Dieta_AsignacionMasiva2";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "tAsignacionMasiva";
            this.Text = "tAsignacionMasiva";
            this.Load += new System.EventHandler(this.Frm_Dieta_AsignacionMasiva2_Load);
            ((System.ComponentModel.ISupportInitialize)(this.GridConductores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvConductores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaJornada.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaJornada.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkTodos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.TabDieta.ResumeLayout(false);
            this.TabDieta.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPrecio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCantidad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNotas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescConcepto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodConcepto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridDietasConductor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDietasConductor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton BtAyer;
        private DevExpress.XtraEditors.SimpleButton BtMañana;
        private DevExpress.XtraGrid.GridControl GridConductores;
        private DevExpress.XtraGrid.Views.Grid.GridView gvConductores;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private DevExpress.XtraEditors.DateEdit TxtFechaJornada;
        private DevExpress.XtraEditors.CheckEdit ChkTodos;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage TabDieta;
        private DevExpress.XtraTab.XtraTabPage TabDietaSegunPax;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.SimpleButton BtnBuscarConcepto;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtDescConcepto;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtCodConcepto;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.MemoEdit TxtNotas;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtTotal;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtPrecio;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtCantidad;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.Utils.ImageCollection ImgListTotal;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Label LblProgreso;
        private DevExpress.XtraEditors.SimpleButton BtDietasSegunPax;
        private DevExpress.XtraGrid.GridControl GridDietasConductor;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDietasConductor;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl5;
    }
}
