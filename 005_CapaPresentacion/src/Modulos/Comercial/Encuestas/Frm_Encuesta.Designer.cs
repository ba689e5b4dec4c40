namespace Capa_Presentacion.Modulos.Comercial.Encuestas
{
    partial class Frm_Encuesta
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Encuesta));
            this.TxtNombre = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.CboIdiomaComunicacion = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.TxtCodigo = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.TabEncuestaTipo = new DevExpress.XtraTab.XtraTabPage();
            this.BtModificar = new DevExpress.XtraEditors.SimpleButton();
            this.BtEliminar = new DevExpress.XtraEditors.SimpleButton();
            this.BtNuevo = new DevExpress.XtraEditors.SimpleButton();
            this.GridEncuestaTipo = new DevExpress.XtraGrid.GridControl();
            this.gvEncuestaTipo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.ImgListIdiomaComunicacion = new DevExpress.Utils.ImageCollection(this.components);
            this.ImgRelacionadoCon = new DevExpress.Utils.ImageCollection(this.components);
            this.xtraTabControl2 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.BtModificarPregunta = new DevExpress.XtraEditors.SimpleButton();
            this.BtEliminarPregunta = new DevExpress.XtraEditors.SimpleButton();
            this.BtNuevaPregunta = new DevExpress.XtraEditors.SimpleButton();
            this.GridPreguntas = new DevExpress.XtraGrid.GridControl();
            this.gvPreguntas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ImgListIdiomaComunicacion_Flechitas = new DevExpress.Utils.ImageCollection(this.components);
            this.pictureEdit7 = new DevExpress.XtraEditors.PictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNombre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboIdiomaComunicacion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodigo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.TabEncuestaTipo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridEncuestaTipo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEncuestaTipo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListIdiomaComunicacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgRelacionadoCon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).BeginInit();
            this.xtraTabControl2.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridPreguntas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPreguntas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListIdiomaComunicacion_Flechitas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit7.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // TxtNombre
            // 
            this.TxtNombre.Activar = true;
            this.TxtNombre.EnterMoveNextControl = true;
            this.TxtNombre.Location = new System.Drawing.Point(157, 38);
            this.TxtNombre.Name = "TxtNombre";
            this.TxtNombre.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtNombre.Properties.Appearance.Options.UseBackColor = true;
            this.TxtNombre.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtNombre.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtNombre.Properties.Mask.BeepOnError = true;
            this.TxtNombre.Properties.Mask.EditMask = ".{0,200}";
            this.TxtNombre.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.TxtNombre.Properties.MaxLength = 200;
            this.TxtNombre.Size = new System.Drawing.Size(504, 20);
            this.TxtNombre.TabIndex = 690;
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Location = new System.Drawing.Point(69, 41);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(41, 13);
            this.labelControl6.TabIndex = 691;
            this.labelControl6.Tag = "tNombre";
            this.labelControl6.Text = "tNombre";
            // 
            // CboIdiomaComunicacion
            // 
            this.CboIdiomaComunicacion.Location = new System.Drawing.Point(776, 38);
            this.CboIdiomaComunicacion.Name = "CboIdiomaComunicacion";
            this.CboIdiomaComunicacion.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.CboIdiomaComunicacion.Properties.Appearance.Options.UseBackColor = true;
            this.CboIdiomaComunicacion.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboIdiomaComunicacion.Size = new System.Drawing.Size(167, 20);
            this.CboIdiomaComunicacion.TabIndex = 687;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Location = new System.Drawing.Point(704, 42);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(36, 13);
            this.labelControl5.TabIndex = 689;
            this.labelControl5.Tag = "tIdioma";
            this.labelControl5.Text = "tIdioma";
            // 
            // TxtCodigo
            // 
            this.TxtCodigo.Activar = true;
            this.TxtCodigo.Enabled = false;
            this.TxtCodigo.EnterMoveNextControl = true;
            this.TxtCodigo.Location = new System.Drawing.Point(157, 12);
            this.TxtCodigo.Name = "TxtCodigo";
            this.TxtCodigo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodigo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodigo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodigo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodigo.Properties.Mask.BeepOnError = true;
            this.TxtCodigo.Properties.Mask.EditMask = "d";
            this.TxtCodigo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TxtCodigo.Size = new System.Drawing.Size(167, 20);
            this.TxtCodigo.TabIndex = 686;
            // 
            // labelControl16
            // 
            this.labelControl16.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl16.Appearance.Options.UseFont = true;
            this.labelControl16.Location = new System.Drawing.Point(69, 14);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(37, 13);
            this.labelControl16.TabIndex = 688;
            this.labelControl16.Tag = "tCodigo";
            this.labelControl16.Text = "tCodigo";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Location = new System.Drawing.Point(12, 80);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.TabEncuestaTipo;
            this.xtraTabControl1.Size = new System.Drawing.Size(488, 300);
            this.xtraTabControl1.TabIndex = 692;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.TabEncuestaTipo});
            // 
            // TabEncuestaTipo
            // 
            this.TabEncuestaTipo.Controls.Add(this.BtModificar);
            this.TabEncuestaTipo.Controls.Add(this.BtEliminar);
            this.TabEncuestaTipo.Controls.Add(this.BtNuevo);
            this.TabEncuestaTipo.Controls.Add(this.GridEncuestaTipo);
            this.TabEncuestaTipo.Name = "TabEncuestaTipo";
            this.TabEncuestaTipo.Size = new System.Drawing.Size(482, 272);
            this.TabEncuestaTipo.Tag = "tGrupoPreguntas";
            this.TabEncuestaTipo.Text = "tGrupoPreguntas";
            // 
            // BtModificar
            // 
            this.BtModificar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtModificar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtModificar.ImageOptions.Image")));
            this.BtModificar.Location = new System.Drawing.Point(275, 240);
            this.BtModificar.Name = "BtModificar";
            this.BtModificar.Size = new System.Drawing.Size(96, 23);
            this.BtModificar.TabIndex = 130;
            this.BtModificar.Tag = "tModificar";
            this.BtModificar.Text = "tModificar";
            this.BtModificar.Click += new System.EventHandler(this.BtModificar_Click);
            // 
            // BtEliminar
            // 
            this.BtEliminar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtEliminar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtEliminar.ImageOptions.Image")));
            this.BtEliminar.Location = new System.Drawing.Point(173, 240);
            this.BtEliminar.Name = "BtEliminar";
            this.BtEliminar.Size = new System.Drawing.Size(96, 23);
            this.BtEliminar.TabIndex = 129;
            this.BtEliminar.Tag = "tEliminar";
            this.BtEliminar.Text = "tEliminar";
            this.BtEliminar.Click += new System.EventHandler(this.BtEliminar_Click);
            // 
            // BtNuevo
            // 
            this.BtNuevo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtNuevo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtNuevo.ImageOptions.Image")));
            this.BtNuevo.Location = new System.Drawing.Point(377, 240);
            this.BtNuevo.Name = "BtNuevo";
            this.BtNuevo.Size = new System.Drawing.Size(102, 23);
            this.BtNuevo.TabIndex = 128;
            this.BtNuevo.Tag = "tNuevo";
            this.BtNuevo.Text = "tNuevo";
            this.BtNuevo.Click += new System.EventHandler(this.BtNuevo_Click);
            // 
            // GridEncuestaTipo
            // 
            this.GridEncuestaTipo.Dock = System.Windows.Forms.DockStyle.Top;
            this.GridEncuestaTipo.Location = new System.Drawing.Point(0, 0);
            this.GridEncuestaTipo.MainView = this.gvEncuestaTipo;
            this.GridEncuestaTipo.Name = "GridEncuestaTipo";
            this.GridEncuestaTipo.Size = new System.Drawing.Size(482, 232);
            this.GridEncuestaTipo.TabIndex = 93;
            this.GridEncuestaTipo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvEncuestaTipo});
            this.GridEncuestaTipo.DoubleClick += new System.EventHandler(this.GridEncuestaTipo_DoubleClick);
            // 
            // gvEncuestaTipo
            // 
            this.gvEncuestaTipo.Appearance.EvenRow.Options.UseImage = true;
            this.gvEncuestaTipo.Appearance.SelectedRow.Options.UseImage = true;
            this.gvEncuestaTipo.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvEncuestaTipo.GridControl = this.GridEncuestaTipo;
            this.gvEncuestaTipo.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvEncuestaTipo.Name = "gvEncuestaTipo";
            this.gvEncuestaTipo.OptionsBehavior.Editable = false;
            this.gvEncuestaTipo.OptionsCustomization.AllowGroup = false;
            this.gvEncuestaTipo.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvEncuestaTipo.OptionsView.ShowAutoFilterRow = true;
            this.gvEncuestaTipo.OptionsView.ShowGroupPanel = false;
            this.gvEncuestaTipo.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvEncuestaTipo_FocusedRowChanged);
            // 
            // BtCancelar
            // 
            this.BtCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.ImageOptions.Image")));
            this.BtCancelar.Location = new System.Drawing.Point(859, 382);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Margin = new System.Windows.Forms.Padding(1);
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 694;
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
            this.BtAceptar.Location = new System.Drawing.Point(965, 382);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Margin = new System.Windows.Forms.Padding(1);
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 693;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // ImgListIdiomaComunicacion
            // 
            this.ImgListIdiomaComunicacion.ImageSize = new System.Drawing.Size(16, 13);
            this.ImgListIdiomaComunicacion.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgListIdiomaComunicacion.ImageStream")));
            this.ImgListIdiomaComunicacion.Images.SetKeyName(0, "Spain.png");
            this.ImgListIdiomaComunicacion.Images.SetKeyName(1, "catalan.gif");
            this.ImgListIdiomaComunicacion.Images.SetKeyName(2, "France.png");
            this.ImgListIdiomaComunicacion.Images.SetKeyName(3, "us_flag.png");
            this.ImgListIdiomaComunicacion.Images.SetKeyName(4, "gallega.png");
            this.ImgListIdiomaComunicacion.Images.SetKeyName(5, "Portugal.png");
            // 
            // ImgRelacionadoCon
            // 
            this.ImgRelacionadoCon.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgRelacionadoCon.ImageStream")));
            this.ImgRelacionadoCon.Images.SetKeyName(0, "icons8_public_transportation_16px.png");
            this.ImgRelacionadoCon.Images.SetKeyName(1, "icons8_collaborator_male_16px.png");
            // 
            // xtraTabControl2
            // 
            this.xtraTabControl2.Location = new System.Drawing.Point(505, 80);
            this.xtraTabControl2.Name = "xtraTabControl2";
            this.xtraTabControl2.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl2.Size = new System.Drawing.Size(564, 300);
            this.xtraTabControl2.TabIndex = 698;
            this.xtraTabControl2.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.BtModificarPregunta);
            this.xtraTabPage1.Controls.Add(this.BtEliminarPregunta);
            this.xtraTabPage1.Controls.Add(this.BtNuevaPregunta);
            this.xtraTabPage1.Controls.Add(this.GridPreguntas);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(558, 272);
            this.xtraTabPage1.Tag = "tPreguntas";
            this.xtraTabPage1.Text = "tPreguntas";
            // 
            // BtModificarPregunta
            // 
            this.BtModificarPregunta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtModificarPregunta.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtModificarPregunta.ImageOptions.Image")));
            this.BtModificarPregunta.Location = new System.Drawing.Point(351, 241);
            this.BtModificarPregunta.Name = "BtModificarPregunta";
            this.BtModificarPregunta.Size = new System.Drawing.Size(96, 23);
            this.BtModificarPregunta.TabIndex = 130;
            this.BtModificarPregunta.Tag = "tModificar";
            this.BtModificarPregunta.Text = "tModificar";
            this.BtModificarPregunta.Click += new System.EventHandler(this.BtModificarPregunta_Click);
            // 
            // BtEliminarPregunta
            // 
            this.BtEliminarPregunta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtEliminarPregunta.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtEliminarPregunta.ImageOptions.Image")));
            this.BtEliminarPregunta.Location = new System.Drawing.Point(249, 241);
            this.BtEliminarPregunta.Name = "BtEliminarPregunta";
            this.BtEliminarPregunta.Size = new System.Drawing.Size(96, 23);
            this.BtEliminarPregunta.TabIndex = 129;
            this.BtEliminarPregunta.Tag = "tEliminar";
            this.BtEliminarPregunta.Text = "tEliminar";
            this.BtEliminarPregunta.Click += new System.EventHandler(this.BtEliminarPregunta_Click);
            // 
            // BtNuevaPregunta
            // 
            this.BtNuevaPregunta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtNuevaPregunta.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtNuevaPregunta.ImageOptions.Image")));
            this.BtNuevaPregunta.Location = new System.Drawing.Point(453, 241);
            this.BtNuevaPregunta.Name = "BtNuevaPregunta";
            this.BtNuevaPregunta.Size = new System.Drawing.Size(102, 23);
            this.BtNuevaPregunta.TabIndex = 128;
            this.BtNuevaPregunta.Tag = "tNuevo";
            this.BtNuevaPregunta.Text = "tNuevo";
            this.BtNuevaPregunta.Click += new System.EventHandler(this.BtNuevaPregunta_Click);
            // 
            // GridPreguntas
            // 
            this.GridPreguntas.Dock = System.Windows.Forms.DockStyle.Top;
            this.GridPreguntas.Location = new System.Drawing.Point(0, 0);
            this.GridPreguntas.MainView = this.gvPreguntas;
            this.GridPreguntas.Name = "GridPreguntas";
            this.GridPreguntas.Size = new System.Drawing.Size(558, 232);
            this.GridPreguntas.TabIndex = 93;
            this.GridPreguntas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPreguntas});
            // 
            // gvPreguntas
            // 
            this.gvPreguntas.Appearance.EvenRow.Options.UseImage = true;
            this.gvPreguntas.Appearance.SelectedRow.Options.UseImage = true;
            this.gvPreguntas.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvPreguntas.GridControl = this.GridPreguntas;
            this.gvPreguntas.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvPreguntas.Name = "gvPreguntas";
            this.gvPreguntas.OptionsBehavior.Editable = false;
            this.gvPreguntas.OptionsCustomization.AllowGroup = false;
            this.gvPreguntas.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvPreguntas.OptionsView.ShowAutoFilterRow = true;
            this.gvPreguntas.OptionsView.ShowGroupPanel = false;
            this.gvPreguntas.DoubleClick += new System.EventHandler(this.gvPreguntas_DoubleClick);
            // 
            // ImgListIdiomaComunicacion_Flechitas
            // 
            this.ImgListIdiomaComunicacion_Flechitas.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgListIdiomaComunicacion_Flechitas.ImageStream")));
            this.ImgListIdiomaComunicacion_Flechitas.Images.SetKeyName(0, "bullet_go.png");
            this.ImgListIdiomaComunicacion_Flechitas.Images.SetKeyName(1, "flechita.JPG");
            this.ImgListIdiomaComunicacion_Flechitas.Images.SetKeyName(2, "flechita.JPG");
            this.ImgListIdiomaComunicacion_Flechitas.Images.SetKeyName(3, "flechita.JPG");
            this.ImgListIdiomaComunicacion_Flechitas.Images.SetKeyName(4, "flechita.JPG");
            this.ImgListIdiomaComunicacion_Flechitas.Images.SetKeyName(5, "flechita.JPG");
            this.ImgListIdiomaComunicacion_Flechitas.Images.SetKeyName(6, "flechita.JPG");
            // 
            // pictureEdit7
            // 
            this.pictureEdit7.EditValue = resources.GetObject("pictureEdit7.EditValue");
            this.pictureEdit7.Location = new System.Drawing.Point(13, 12);
            this.pictureEdit7.Name = "pictureEdit7";
            this.pictureEdit7.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit7.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit7.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit7.Size = new System.Drawing.Size(50, 50);
            this.pictureEdit7.TabIndex = 699;
            // 
            // Frm_Encuesta
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1075, 416);
            this.Controls.Add(this.pictureEdit7);
            this.Controls.Add(this.xtraTabControl2);
            this.Controls.Add(this.BtCancelar);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.TxtNombre);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.CboIdiomaComunicacion);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.TxtCodigo);
            this.Controls.Add(this.labelControl16);
            this.Name = "Frm_Encuesta";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "tEncuesta";
            this.Text = "tEncuesta";
            this.Load += new System.EventHandler(this.Frm_Encuesta_Load);
            ((System.ComponentModel.ISupportInitialize)(this.TxtNombre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboIdiomaComunicacion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodigo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.TabEncuestaTipo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridEncuestaTipo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEncuestaTipo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListIdiomaComunicacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgRelacionadoCon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).EndInit();
            this.xtraTabControl2.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridPreguntas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPreguntas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListIdiomaComunicacion_Flechitas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit7.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public Capa_Presentacion.UserControls.Uc_TextBox TxtNombre;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.ImageComboBoxEdit CboIdiomaComunicacion;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtCodigo;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage TabEncuestaTipo;
        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraGrid.GridControl GridEncuestaTipo;
        private DevExpress.XtraGrid.Views.Grid.GridView gvEncuestaTipo;
        private DevExpress.XtraEditors.SimpleButton BtModificar;
        private DevExpress.XtraEditors.SimpleButton BtEliminar;
        private DevExpress.XtraEditors.SimpleButton BtNuevo;
        public DevExpress.Utils.ImageCollection ImgListIdiomaComunicacion;
        public DevExpress.Utils.ImageCollection ImgRelacionadoCon;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraEditors.SimpleButton BtModificarPregunta;
        private DevExpress.XtraEditors.SimpleButton BtEliminarPregunta;
        private DevExpress.XtraEditors.SimpleButton BtNuevaPregunta;
        private DevExpress.XtraGrid.GridControl GridPreguntas;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPreguntas;
        private DevExpress.Utils.ImageCollection ImgListIdiomaComunicacion_Flechitas;
        private DevExpress.XtraEditors.PictureEdit pictureEdit7;
    }
}
