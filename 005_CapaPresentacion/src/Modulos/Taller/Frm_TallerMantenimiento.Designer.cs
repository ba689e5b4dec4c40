namespace Capa_Presentacion.Modulos.Taller
{
    partial class Frm_TallerMantenimiento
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_TallerMantenimiento));
            this.TxtDescripcion = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.gvOperacionesRevision = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridOperacionesRevision = new DevExpress.XtraGrid.GridControl();
            this.gridOperacionesSistema = new DevExpress.XtraGrid.GridControl();
            this.gvOperacionesSistema = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.BtAnadir = new DevExpress.XtraEditors.SimpleButton();
            this.BtQuitar = new DevExpress.XtraEditors.SimpleButton();
            this.BtPonerTodo = new DevExpress.XtraEditors.SimpleButton();
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.txtDias = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtMinutos = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.txtHoras = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.txtKms = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.BtQuitarTodo = new DevExpress.XtraEditors.SimpleButton();
            this.ImgColumnas = new DevExpress.Utils.ImageCollection(this.components);
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.lbContador = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit9 = new DevExpress.XtraEditors.PictureEdit();
            this.ChkCadaXKms = new DevExpress.XtraEditors.CheckEdit();
            this.ChkCadaXDias = new DevExpress.XtraEditors.CheckEdit();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.TxtValorRepeticion = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.pictureEdit3 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit4 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit5 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit6 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit7 = new DevExpress.XtraEditors.PictureEdit();
            this.TxtValorRepeticionDias = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvOperacionesRevision)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridOperacionesRevision)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridOperacionesSistema)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvOperacionesSistema)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDias.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMinutos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHoras.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKms.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgColumnas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkCadaXKms.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkCadaXDias.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtValorRepeticion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtValorRepeticionDias.Properties)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // TxtDescripcion
            // 
            this.TxtDescripcion.Activar = true;
            this.TxtDescripcion.EnterMoveNextControl = true;
            this.TxtDescripcion.Location = new System.Drawing.Point(217, 5);
            this.TxtDescripcion.Name = "TxtDescripcion";
            this.TxtDescripcion.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtDescripcion.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDescripcion.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDescripcion.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDescripcion.Properties.Mask.BeepOnError = true;
            this.TxtDescripcion.Properties.Mask.EditMask = ".{0,50}";
            this.TxtDescripcion.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.TxtDescripcion.Properties.MaxLength = 150;
            this.TxtDescripcion.Size = new System.Drawing.Size(470, 20);
            this.TxtDescripcion.TabIndex = 2;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(62, 8);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(114, 13);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Tag = "tMantenimientoRevision";
            this.labelControl1.Text = "tMantenimientoRevision";
            // 
            // gvOperacionesRevision
            // 
            this.gvOperacionesRevision.Appearance.EvenRow.Options.UseImage = true;
            this.gvOperacionesRevision.Appearance.SelectedRow.Options.UseImage = true;
            this.gvOperacionesRevision.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvOperacionesRevision.GridControl = this.gridOperacionesRevision;
            this.gvOperacionesRevision.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvOperacionesRevision.Name = "gvOperacionesRevision";
            this.gvOperacionesRevision.OptionsBehavior.Editable = false;
            this.gvOperacionesRevision.OptionsCustomization.AllowGroup = false;
            this.gvOperacionesRevision.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvOperacionesRevision.OptionsView.ShowAutoFilterRow = true;
            this.gvOperacionesRevision.OptionsView.ShowGroupPanel = false;
            // 
            // gridOperacionesRevision
            // 
            this.gridOperacionesRevision.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridOperacionesRevision.Location = new System.Drawing.Point(0, 0);
            this.gridOperacionesRevision.MainView = this.gvOperacionesRevision;
            this.gridOperacionesRevision.Name = "gridOperacionesRevision";
            this.gridOperacionesRevision.Size = new System.Drawing.Size(555, 558);
            this.gridOperacionesRevision.TabIndex = 18;
            this.gridOperacionesRevision.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvOperacionesRevision});
            this.gridOperacionesRevision.DataSourceChanged += new System.EventHandler(this.gridOperacionesRevision_DataSourceChanged);
            this.gridOperacionesRevision.DoubleClick += new System.EventHandler(this.gridOperacionesRevision_DoubleClick);
            // 
            // gridOperacionesSistema
            // 
            this.gridOperacionesSistema.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridOperacionesSistema.Location = new System.Drawing.Point(0, 0);
            this.gridOperacionesSistema.MainView = this.gvOperacionesSistema;
            this.gridOperacionesSistema.Name = "gridOperacionesSistema";
            this.gridOperacionesSistema.Size = new System.Drawing.Size(583, 558);
            this.gridOperacionesSistema.TabIndex = 19;
            this.gridOperacionesSistema.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvOperacionesSistema});
            this.gridOperacionesSistema.DoubleClick += new System.EventHandler(this.gridOperacionesSistema_DoubleClick);
            // 
            // gvOperacionesSistema
            // 
            this.gvOperacionesSistema.Appearance.EvenRow.Options.UseImage = true;
            this.gvOperacionesSistema.Appearance.SelectedRow.Options.UseImage = true;
            this.gvOperacionesSistema.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvOperacionesSistema.GridControl = this.gridOperacionesSistema;
            this.gvOperacionesSistema.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvOperacionesSistema.Name = "gvOperacionesSistema";
            this.gvOperacionesSistema.OptionsBehavior.Editable = false;
            this.gvOperacionesSistema.OptionsCustomization.AllowGroup = false;
            this.gvOperacionesSistema.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvOperacionesSistema.OptionsView.ShowAutoFilterRow = true;
            this.gvOperacionesSistema.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(81)))), ((int)(((byte)(81)))));
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Location = new System.Drawing.Point(62, 101);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(198, 13);
            this.labelControl2.TabIndex = 14;
            this.labelControl2.Tag = "tOperacionesRelacionadasRevision";
            this.labelControl2.Text = "tOperacionesRelacionadasRevision";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(81)))), ((int)(((byte)(81)))));
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Appearance.Options.UseForeColor = true;
            this.labelControl3.Location = new System.Drawing.Point(618, 101);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(180, 13);
            this.labelControl3.TabIndex = 16;
            this.labelControl3.Tag = "tOperacionesExistentesSistema";
            this.labelControl3.Text = "tOperacionesExistentesSistema";
            // 
            // BtAnadir
            // 
            this.BtAnadir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAnadir.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtAnadir.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAnadir.Appearance.Options.UseBackColor = true;
            this.BtAnadir.Appearance.Options.UseForeColor = true;
            this.BtAnadir.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAnadir.ImageOptions.Image")));
            this.BtAnadir.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.BtAnadir.Location = new System.Drawing.Point(933, 8);
            this.BtAnadir.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAnadir.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAnadir.Name = "BtAnadir";
            this.BtAnadir.Size = new System.Drawing.Size(96, 21);
            this.BtAnadir.TabIndex = 22;
            this.BtAnadir.Tag = "tAnadir";
            this.BtAnadir.Text = "tAnadir";
            this.BtAnadir.Click += new System.EventHandler(this.BtAnadir_Click);
            // 
            // BtQuitar
            // 
            this.BtQuitar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtQuitar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtQuitar.Appearance.Options.UseBackColor = true;
            this.BtQuitar.Appearance.Options.UseForeColor = true;
            this.BtQuitar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtQuitar.ImageOptions.Image")));
            this.BtQuitar.Location = new System.Drawing.Point(357, 8);
            this.BtQuitar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtQuitar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtQuitar.Name = "BtQuitar";
            this.BtQuitar.Size = new System.Drawing.Size(96, 21);
            this.BtQuitar.TabIndex = 24;
            this.BtQuitar.Tag = "tQuitar";
            this.BtQuitar.Text = "tQuitar";
            this.BtQuitar.Click += new System.EventHandler(this.BtQuitar_Click);
            // 
            // BtPonerTodo
            // 
            this.BtPonerTodo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtPonerTodo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtPonerTodo.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtPonerTodo.Appearance.Options.UseBackColor = true;
            this.BtPonerTodo.Appearance.Options.UseForeColor = true;
            this.BtPonerTodo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtPonerTodo.ImageOptions.Image")));
            this.BtPonerTodo.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.BtPonerTodo.Location = new System.Drawing.Point(1035, 8);
            this.BtPonerTodo.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtPonerTodo.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtPonerTodo.Name = "BtPonerTodo";
            this.BtPonerTodo.Size = new System.Drawing.Size(96, 21);
            this.BtPonerTodo.TabIndex = 21;
            this.BtPonerTodo.Tag = "tTodo";
            this.BtPonerTodo.Text = "tTodo";
            this.BtPonerTodo.Click += new System.EventHandler(this.BtPonerTodo_Click);
            // 
            // BtCancelar
            // 
            this.BtCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.ImageOptions.Image")));
            this.BtCancelar.Location = new System.Drawing.Point(925, 44);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 28;
            this.BtCancelar.Tag = "tCancelar";
            this.BtCancelar.Text = "tCancelar";
            this.BtCancelar.Click += new System.EventHandler(this.BtCancelar_Click);
            this.BtCancelar.Leave += new System.EventHandler(this.BtCancelar_Leave);
            // 
            // BtAceptar
            // 
            this.BtAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.ImageOptions.Image")));
            this.BtAceptar.Location = new System.Drawing.Point(1031, 44);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 27;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // txtDias
            // 
            this.txtDias.Activar = true;
            this.txtDias.EnterMoveNextControl = true;
            this.txtDias.Location = new System.Drawing.Point(606, 50);
            this.txtDias.Name = "txtDias";
            this.txtDias.Properties.Appearance.BackColor = System.Drawing.Color.Red;
            this.txtDias.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDias.Properties.Appearance.Options.UseBackColor = true;
            this.txtDias.Properties.Appearance.Options.UseFont = true;
            this.txtDias.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.txtDias.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.txtDias.Properties.Mask.BeepOnError = true;
            this.txtDias.Properties.Mask.EditMask = ".{0,50}";
            this.txtDias.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtDias.Size = new System.Drawing.Size(32, 22);
            this.txtDias.TabIndex = 13;
            this.txtDias.Visible = false;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(664, 32);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(53, 13);
            this.labelControl9.TabIndex = 17;
            this.labelControl9.Tag = "tKilometros";
            this.labelControl9.Text = "tKilometros";
            this.labelControl9.Visible = false;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(618, 31);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(24, 13);
            this.labelControl8.TabIndex = 8;
            this.labelControl8.Tag = "tDias";
            this.labelControl8.Text = "tDias";
            this.labelControl8.Visible = false;
            // 
            // labelControl7
            // 
            this.labelControl7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl7.Appearance.Options.UseFont = true;
            this.labelControl7.Location = new System.Drawing.Point(1044, 8);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(89, 13);
            this.labelControl7.TabIndex = 119;
            this.labelControl7.Tag = "tDuracionEstimada";
            this.labelControl7.Text = "tDuracionEstimada";
            // 
            // labelControl5
            // 
            this.labelControl5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl5.Location = new System.Drawing.Point(1092, 59);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(41, 13);
            this.labelControl5.TabIndex = 118;
            this.labelControl5.Tag = "tMinutos";
            this.labelControl5.Text = "tMinutos";
            // 
            // labelControl4
            // 
            this.labelControl4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl4.Location = new System.Drawing.Point(1042, 59);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(32, 13);
            this.labelControl4.TabIndex = 117;
            this.labelControl4.Tag = "tHoras";
            this.labelControl4.Text = "tHoras";
            // 
            // txtMinutos
            // 
            this.txtMinutos.Activar = true;
            this.txtMinutos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMinutos.EnterMoveNextControl = true;
            this.txtMinutos.Location = new System.Drawing.Point(1080, 27);
            this.txtMinutos.Name = "txtMinutos";
            this.txtMinutos.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtMinutos.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMinutos.Properties.Appearance.Options.UseBackColor = true;
            this.txtMinutos.Properties.Appearance.Options.UseFont = true;
            this.txtMinutos.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.txtMinutos.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.txtMinutos.Properties.Mask.BeepOnError = true;
            this.txtMinutos.Properties.Mask.EditMask = ".{0,50}";
            this.txtMinutos.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtMinutos.Size = new System.Drawing.Size(53, 26);
            this.txtMinutos.TabIndex = 116;
            // 
            // txtHoras
            // 
            this.txtHoras.Activar = true;
            this.txtHoras.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtHoras.EnterMoveNextControl = true;
            this.txtHoras.Location = new System.Drawing.Point(1021, 27);
            this.txtHoras.Name = "txtHoras";
            this.txtHoras.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtHoras.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHoras.Properties.Appearance.Options.UseBackColor = true;
            this.txtHoras.Properties.Appearance.Options.UseFont = true;
            this.txtHoras.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.txtHoras.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.txtHoras.Properties.Mask.BeepOnError = true;
            this.txtHoras.Properties.Mask.EditMask = ".{0,50}";
            this.txtHoras.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtHoras.Size = new System.Drawing.Size(53, 26);
            this.txtHoras.TabIndex = 115;
            // 
            // txtKms
            // 
            this.txtKms.Activar = true;
            this.txtKms.EnterMoveNextControl = true;
            this.txtKms.Location = new System.Drawing.Point(680, 50);
            this.txtKms.Name = "txtKms";
            this.txtKms.Properties.Appearance.BackColor = System.Drawing.Color.Red;
            this.txtKms.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtKms.Properties.Appearance.Options.UseBackColor = true;
            this.txtKms.Properties.Appearance.Options.UseFont = true;
            this.txtKms.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.txtKms.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.txtKms.Properties.Mask.BeepOnError = true;
            this.txtKms.Properties.Mask.EditMask = ".{0,50}";
            this.txtKms.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtKms.Size = new System.Drawing.Size(22, 22);
            this.txtKms.TabIndex = 20;
            this.txtKms.Visible = false;
            // 
            // BtQuitarTodo
            // 
            this.BtQuitarTodo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtQuitarTodo.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtQuitarTodo.Appearance.Options.UseBackColor = true;
            this.BtQuitarTodo.Appearance.Options.UseForeColor = true;
            this.BtQuitarTodo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtQuitarTodo.ImageOptions.Image")));
            this.BtQuitarTodo.Location = new System.Drawing.Point(459, 8);
            this.BtQuitarTodo.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtQuitarTodo.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtQuitarTodo.Name = "BtQuitarTodo";
            this.BtQuitarTodo.Size = new System.Drawing.Size(96, 21);
            this.BtQuitarTodo.TabIndex = 23;
            this.BtQuitarTodo.Tag = "tTodo";
            this.BtQuitarTodo.Text = "tTodo";
            this.BtQuitarTodo.Click += new System.EventHandler(this.BtQuitarTodo_Click);
            // 
            // ImgColumnas
            // 
            this.ImgColumnas.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgColumnas.ImageStream")));
            this.ImgColumnas.Images.SetKeyName(0, "bus.png");
            this.ImgColumnas.Images.SetKeyName(1, "user.png");
            this.ImgColumnas.Images.SetKeyName(2, "money.png");
            this.ImgColumnas.Images.SetKeyName(3, "document_index.png");
            this.ImgColumnas.Images.SetKeyName(4, "2_icons8_ok_16px.png");
            this.ImgColumnas.Images.SetKeyName(5, "icons8_cancel_16px_1.png");
            this.ImgColumnas.Images.SetKeyName(6, "bullet_error.png");
            this.ImgColumnas.Images.SetKeyName(7, "folder_green.png");
            this.ImgColumnas.Images.SetKeyName(8, "icons8_eye_16px_1.png");
            this.ImgColumnas.Images.SetKeyName(9, "icons8_maintenance_16px.png");
            this.ImgColumnas.InsertGalleryImage("ide_16x16.png", "images/programming/ide_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/programming/ide_16x16.png"), 10);
            this.ImgColumnas.Images.SetKeyName(10, "ide_16x16.png");
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl6.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Appearance.Options.UseForeColor = true;
            this.labelControl6.Location = new System.Drawing.Point(62, 39);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(64, 13);
            this.labelControl6.TabIndex = 3;
            this.labelControl6.Tag = "tRepetirCada";
            this.labelControl6.Text = "tRepetirCada";
            // 
            // lbContador
            // 
            this.lbContador.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbContador.Appearance.Options.UseFont = true;
            this.lbContador.Location = new System.Drawing.Point(46, 11);
            this.lbContador.Name = "lbContador";
            this.lbContador.Size = new System.Drawing.Size(38, 18);
            this.lbContador.TabIndex = 25;
            this.lbContador.Tag = "tTotal";
            this.lbContador.Text = "tTotal";
            // 
            // pictureEdit9
            // 
            this.pictureEdit9.EditValue = resources.GetObject("pictureEdit9.EditValue");
            this.pictureEdit9.Location = new System.Drawing.Point(8, 8);
            this.pictureEdit9.Name = "pictureEdit9";
            this.pictureEdit9.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit9.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit9.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit9.Size = new System.Drawing.Size(48, 48);
            this.pictureEdit9.TabIndex = 0;
            // 
            // ChkCadaXKms
            // 
            this.ChkCadaXKms.EditValue = true;
            this.ChkCadaXKms.Location = new System.Drawing.Point(388, 33);
            this.ChkCadaXKms.Name = "ChkCadaXKms";
            this.ChkCadaXKms.Properties.Caption = "tCadaXKilometros";
            this.ChkCadaXKms.Size = new System.Drawing.Size(166, 19);
            this.ChkCadaXKms.TabIndex = 7;
            this.ChkCadaXKms.Tag = "tCadaXKilometros";
            this.ChkCadaXKms.CheckedChanged += new System.EventHandler(this.ChkCadaXKms_CheckedChanged);
            // 
            // ChkCadaXDias
            // 
            this.ChkCadaXDias.Location = new System.Drawing.Point(388, 58);
            this.ChkCadaXDias.Name = "ChkCadaXDias";
            this.ChkCadaXDias.Properties.Caption = "tCadaXDias";
            this.ChkCadaXDias.Size = new System.Drawing.Size(139, 19);
            this.ChkCadaXDias.TabIndex = 12;
            this.ChkCadaXDias.Tag = "tCadaXDias";
            this.ChkCadaXDias.CheckedChanged += new System.EventHandler(this.ChkCadaXDias_CheckedChanged);
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = resources.GetObject("pictureEdit1.EditValue");
            this.pictureEdit1.Location = new System.Drawing.Point(195, 37);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Size = new System.Drawing.Size(16, 16);
            this.pictureEdit1.TabIndex = 4;
            // 
            // TxtValorRepeticion
            // 
            this.TxtValorRepeticion.Activar = true;
            this.TxtValorRepeticion.EnterMoveNextControl = true;
            this.TxtValorRepeticion.Location = new System.Drawing.Point(217, 34);
            this.TxtValorRepeticion.Name = "TxtValorRepeticion";
            this.TxtValorRepeticion.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtValorRepeticion.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtValorRepeticion.Properties.Appearance.Options.UseBackColor = true;
            this.TxtValorRepeticion.Properties.Appearance.Options.UseFont = true;
            this.TxtValorRepeticion.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtValorRepeticion.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtValorRepeticion.Properties.Mask.BeepOnError = true;
            this.TxtValorRepeticion.Properties.Mask.EditMask = ".{0,50}";
            this.TxtValorRepeticion.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.TxtValorRepeticion.Size = new System.Drawing.Size(143, 22);
            this.TxtValorRepeticion.TabIndex = 5;
            // 
            // pictureEdit3
            // 
            this.pictureEdit3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureEdit3.EditValue = resources.GetObject("pictureEdit3.EditValue");
            this.pictureEdit3.Location = new System.Drawing.Point(958, 8);
            this.pictureEdit3.Name = "pictureEdit3";
            this.pictureEdit3.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit3.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit3.Size = new System.Drawing.Size(48, 48);
            this.pictureEdit3.TabIndex = 682;
            // 
            // pictureEdit4
            // 
            this.pictureEdit4.EditValue = resources.GetObject("pictureEdit4.EditValue");
            this.pictureEdit4.Location = new System.Drawing.Point(22, 82);
            this.pictureEdit4.Name = "pictureEdit4";
            this.pictureEdit4.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit4.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit4.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit4.Size = new System.Drawing.Size(32, 32);
            this.pictureEdit4.TabIndex = 9;
            // 
            // pictureEdit5
            // 
            this.pictureEdit5.EditValue = resources.GetObject("pictureEdit5.EditValue");
            this.pictureEdit5.Location = new System.Drawing.Point(580, 82);
            this.pictureEdit5.Name = "pictureEdit5";
            this.pictureEdit5.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit5.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit5.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit5.Size = new System.Drawing.Size(32, 32);
            this.pictureEdit5.TabIndex = 15;
            // 
            // pictureEdit6
            // 
            this.pictureEdit6.EditValue = resources.GetObject("pictureEdit6.EditValue");
            this.pictureEdit6.Location = new System.Drawing.Point(8, 3);
            this.pictureEdit6.Name = "pictureEdit6";
            this.pictureEdit6.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit6.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit6.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit6.Size = new System.Drawing.Size(32, 32);
            this.pictureEdit6.TabIndex = 26;
            // 
            // pictureEdit2
            // 
            this.pictureEdit2.EditValue = resources.GetObject("pictureEdit2.EditValue");
            this.pictureEdit2.Location = new System.Drawing.Point(366, 34);
            this.pictureEdit2.Name = "pictureEdit2";
            this.pictureEdit2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit2.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit2.Size = new System.Drawing.Size(16, 16);
            this.pictureEdit2.TabIndex = 6;
            // 
            // pictureEdit7
            // 
            this.pictureEdit7.EditValue = resources.GetObject("pictureEdit7.EditValue");
            this.pictureEdit7.Location = new System.Drawing.Point(366, 58);
            this.pictureEdit7.Name = "pictureEdit7";
            this.pictureEdit7.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit7.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit7.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit7.Size = new System.Drawing.Size(16, 16);
            this.pictureEdit7.TabIndex = 11;
            // 
            // TxtValorRepeticionDias
            // 
            this.TxtValorRepeticionDias.Activar = true;
            this.TxtValorRepeticionDias.EnterMoveNextControl = true;
            this.TxtValorRepeticionDias.Location = new System.Drawing.Point(217, 56);
            this.TxtValorRepeticionDias.Name = "TxtValorRepeticionDias";
            this.TxtValorRepeticionDias.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtValorRepeticionDias.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtValorRepeticionDias.Properties.Appearance.Options.UseBackColor = true;
            this.TxtValorRepeticionDias.Properties.Appearance.Options.UseFont = true;
            this.TxtValorRepeticionDias.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtValorRepeticionDias.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtValorRepeticionDias.Properties.Mask.BeepOnError = true;
            this.TxtValorRepeticionDias.Properties.Mask.EditMask = ".{0,50}";
            this.TxtValorRepeticionDias.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.TxtValorRepeticionDias.Size = new System.Drawing.Size(143, 22);
            this.TxtValorRepeticionDias.TabIndex = 10;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.pictureEdit9);
            this.panel1.Controls.Add(this.TxtValorRepeticionDias);
            this.panel1.Controls.Add(this.pictureEdit5);
            this.panel1.Controls.Add(this.labelControl1);
            this.panel1.Controls.Add(this.labelControl3);
            this.panel1.Controls.Add(this.pictureEdit4);
            this.panel1.Controls.Add(this.pictureEdit7);
            this.panel1.Controls.Add(this.labelControl2);
            this.panel1.Controls.Add(this.pictureEdit3);
            this.panel1.Controls.Add(this.TxtDescripcion);
            this.panel1.Controls.Add(this.txtDias);
            this.panel1.Controls.Add(this.pictureEdit2);
            this.panel1.Controls.Add(this.labelControl9);
            this.panel1.Controls.Add(this.labelControl6);
            this.panel1.Controls.Add(this.ChkCadaXKms);
            this.panel1.Controls.Add(this.labelControl8);
            this.panel1.Controls.Add(this.ChkCadaXDias);
            this.panel1.Controls.Add(this.pictureEdit1);
            this.panel1.Controls.Add(this.TxtValorRepeticion);
            this.panel1.Controls.Add(this.txtHoras);
            this.panel1.Controls.Add(this.labelControl7);
            this.panel1.Controls.Add(this.txtMinutos);
            this.panel1.Controls.Add(this.txtKms);
            this.panel1.Controls.Add(this.labelControl4);
            this.panel1.Controls.Add(this.labelControl5);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1143, 127);
            this.panel1.TabIndex = 683;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.BtAceptar);
            this.panel2.Controls.Add(this.BtCancelar);
            this.panel2.Controls.Add(this.pictureEdit6);
            this.panel2.Controls.Add(this.BtPonerTodo);
            this.panel2.Controls.Add(this.BtAnadir);
            this.panel2.Controls.Add(this.lbContador);
            this.panel2.Controls.Add(this.BtQuitarTodo);
            this.panel2.Controls.Add(this.BtQuitar);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 685);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1143, 80);
            this.panel2.TabIndex = 684;
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 127);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.gridOperacionesRevision);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.gridOperacionesSistema);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1143, 558);
            this.splitContainerControl1.SplitterPosition = 555;
            this.splitContainerControl1.TabIndex = 685;
            // 
            // Frm_TallerMantenimiento
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1143, 765);
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_TallerMantenimiento";
            this.ShowIcon = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "tMantenimientoRevision";
            this.Text = "tMantenimientoRevision";
            this.Load += new System.EventHandler(this.Frm_TallerMantenimiento_Load);
            this.SizeChanged += new System.EventHandler(this.Frm_TallerMantenimiento_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvOperacionesRevision)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridOperacionesRevision)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridOperacionesSistema)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvOperacionesSistema)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDias.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMinutos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHoras.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKms.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgColumnas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkCadaXKms.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkCadaXDias.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtValorRepeticion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtValorRepeticionDias.Properties)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        public Capa_Presentacion.UserControls.Uc_TextBox TxtDescripcion;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gvOperacionesRevision;
        private DevExpress.XtraGrid.GridControl gridOperacionesRevision;
        private DevExpress.XtraGrid.GridControl gridOperacionesSistema;
        private DevExpress.XtraGrid.Views.Grid.GridView gvOperacionesSistema;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SimpleButton BtAnadir;
        private DevExpress.XtraEditors.SimpleButton BtQuitar;
        private DevExpress.XtraEditors.SimpleButton BtPonerTodo;
        private DevExpress.XtraEditors.SimpleButton BtQuitarTodo;
        protected DevExpress.Utils.ImageCollection ImgColumnas;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        public Capa_Presentacion.UserControls.Uc_TextBox txtMinutos;
        public Capa_Presentacion.UserControls.Uc_TextBox txtHoras;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        public Capa_Presentacion.UserControls.Uc_TextBox txtKms;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        public Capa_Presentacion.UserControls.Uc_TextBox txtDias;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl lbContador;
        private DevExpress.XtraEditors.PictureEdit pictureEdit9;
        private DevExpress.XtraEditors.CheckEdit ChkCadaXKms;
        private DevExpress.XtraEditors.CheckEdit ChkCadaXDias;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtValorRepeticion;
        private DevExpress.XtraEditors.PictureEdit pictureEdit3;
        private DevExpress.XtraEditors.PictureEdit pictureEdit4;
        private DevExpress.XtraEditors.PictureEdit pictureEdit5;
        private DevExpress.XtraEditors.PictureEdit pictureEdit6;
        private DevExpress.XtraEditors.PictureEdit pictureEdit2;
        private DevExpress.XtraEditors.PictureEdit pictureEdit7;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtValorRepeticionDias;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
    }
}
