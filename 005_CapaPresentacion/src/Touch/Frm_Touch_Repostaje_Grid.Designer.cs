namespace Capa_Presentacion.Touch
{
    partial class Frm_Touch_Repostaje_Grid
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Touch_Repostaje_Grid));
            this.BtEliminar = new DevExpress.XtraEditors.SimpleButton();
            this.BtModificar = new DevExpress.XtraEditors.SimpleButton();
            this.BtNuevo = new DevExpress.XtraEditors.SimpleButton();
            this.BtRowAnterior_ = new DevExpress.XtraEditors.SimpleButton();
            this.BtRowSiguiente_ = new DevExpress.XtraEditors.SimpleButton();
            this.GridRepostajes = new DevExpress.XtraGrid.GridControl();
            this.gvRepostajes = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemImageEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.BtVolver = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFecha = new DevExpress.XtraEditors.DateEdit();
            this.BtDiaMas_ = new DevExpress.XtraEditors.SimpleButton();
            this.BtDiaMenos_ = new DevExpress.XtraEditors.SimpleButton();
            this.PanelControlHorario = new DevExpress.XtraEditors.PanelControl();
            this.LblNombreConductor = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit3 = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.BtDiaMas = new DevExpress.XtraEditors.SimpleButton();
            this.BtDiaMenos = new DevExpress.XtraEditors.SimpleButton();
            this.BtRowAnterior = new DevExpress.XtraEditors.SimpleButton();
            this.BtRowSiguiente = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.GridRepostajes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRepostajes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelControlHorario)).BeginInit();
            this.PanelControlHorario.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // BtEliminar
            // 
            this.BtEliminar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.BtEliminar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtEliminar.Appearance.Font = new System.Drawing.Font("Tahoma", 16F);
            this.BtEliminar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtEliminar.Appearance.Options.UseBackColor = true;
            this.BtEliminar.Appearance.Options.UseFont = true;
            this.BtEliminar.Appearance.Options.UseForeColor = true;
            this.BtEliminar.Image = ((System.Drawing.Image)(resources.GetObject("BtEliminar.Image")));
            this.BtEliminar.Location = new System.Drawing.Point(528, 607);
            this.BtEliminar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtEliminar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtEliminar.Margin = new System.Windows.Forms.Padding(1);
            this.BtEliminar.Name = "BtEliminar";
            this.BtEliminar.Size = new System.Drawing.Size(190, 57);
            this.BtEliminar.TabIndex = 705;
            this.BtEliminar.Tag = "tEliminar";
            this.BtEliminar.Text = "tEliminar";
            this.BtEliminar.Click += new System.EventHandler(this.BtEliminar_Click);
            // 
            // BtModificar
            // 
            this.BtModificar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.BtModificar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtModificar.Appearance.Font = new System.Drawing.Font("Tahoma", 16F);
            this.BtModificar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtModificar.Appearance.Options.UseBackColor = true;
            this.BtModificar.Appearance.Options.UseFont = true;
            this.BtModificar.Appearance.Options.UseForeColor = true;
            this.BtModificar.Image = ((System.Drawing.Image)(resources.GetObject("BtModificar.Image")));
            this.BtModificar.Location = new System.Drawing.Point(178, 607);
            this.BtModificar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtModificar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtModificar.Margin = new System.Windows.Forms.Padding(1);
            this.BtModificar.Name = "BtModificar";
            this.BtModificar.Size = new System.Drawing.Size(190, 57);
            this.BtModificar.TabIndex = 704;
            this.BtModificar.Tag = "tModificar";
            this.BtModificar.Text = "tModificar";
            this.BtModificar.Visible = false;
            // 
            // BtNuevo
            // 
            this.BtNuevo.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.BtNuevo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtNuevo.Appearance.Font = new System.Drawing.Font("Tahoma", 16F);
            this.BtNuevo.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtNuevo.Appearance.Options.UseBackColor = true;
            this.BtNuevo.Appearance.Options.UseFont = true;
            this.BtNuevo.Appearance.Options.UseForeColor = true;
            this.BtNuevo.Image = ((System.Drawing.Image)(resources.GetObject("BtNuevo.Image")));
            this.BtNuevo.Location = new System.Drawing.Point(720, 607);
            this.BtNuevo.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtNuevo.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtNuevo.Margin = new System.Windows.Forms.Padding(1);
            this.BtNuevo.Name = "BtNuevo";
            this.BtNuevo.Size = new System.Drawing.Size(190, 57);
            this.BtNuevo.TabIndex = 703;
            this.BtNuevo.Tag = "tNuevo";
            this.BtNuevo.Text = "tNuevo";
            this.BtNuevo.Click += new System.EventHandler(this.BtNuevo_Click);
            // 
            // BtRowAnterior_
            // 
            this.BtRowAnterior_.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.BtRowAnterior_.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.BtRowAnterior_.Appearance.Font = new System.Drawing.Font("Tahoma", 18F);
            this.BtRowAnterior_.Appearance.ForeColor = System.Drawing.Color.Black;
            this.BtRowAnterior_.Appearance.Options.UseBackColor = true;
            this.BtRowAnterior_.Appearance.Options.UseFont = true;
            this.BtRowAnterior_.Appearance.Options.UseForeColor = true;
            this.BtRowAnterior_.Image = ((System.Drawing.Image)(resources.GetObject("BtRowAnterior_.Image")));
            this.BtRowAnterior_.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.BtRowAnterior_.Location = new System.Drawing.Point(847, 100);
            this.BtRowAnterior_.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtRowAnterior_.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtRowAnterior_.Name = "BtRowAnterior_";
            this.BtRowAnterior_.Size = new System.Drawing.Size(46, 41);
            this.BtRowAnterior_.TabIndex = 702;
            this.BtRowAnterior_.Visible = false;
            this.BtRowAnterior_.Click += new System.EventHandler(this.BtRowAnterior_Click);
            // 
            // BtRowSiguiente_
            // 
            this.BtRowSiguiente_.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.BtRowSiguiente_.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.BtRowSiguiente_.Appearance.Font = new System.Drawing.Font("Tahoma", 18F);
            this.BtRowSiguiente_.Appearance.ForeColor = System.Drawing.Color.Black;
            this.BtRowSiguiente_.Appearance.Options.UseBackColor = true;
            this.BtRowSiguiente_.Appearance.Options.UseFont = true;
            this.BtRowSiguiente_.Appearance.Options.UseForeColor = true;
            this.BtRowSiguiente_.Image = ((System.Drawing.Image)(resources.GetObject("BtRowSiguiente_.Image")));
            this.BtRowSiguiente_.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.BtRowSiguiente_.Location = new System.Drawing.Point(899, 100);
            this.BtRowSiguiente_.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtRowSiguiente_.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtRowSiguiente_.Name = "BtRowSiguiente_";
            this.BtRowSiguiente_.Size = new System.Drawing.Size(46, 41);
            this.BtRowSiguiente_.TabIndex = 701;
            this.BtRowSiguiente_.Visible = false;
            this.BtRowSiguiente_.Click += new System.EventHandler(this.BtRowSiguiente_Click);
            // 
            // GridRepostajes
            // 
            this.GridRepostajes.Location = new System.Drawing.Point(12, 151);
            this.GridRepostajes.MainView = this.gvRepostajes;
            this.GridRepostajes.Name = "GridRepostajes";
            this.GridRepostajes.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit2,
            this.repositoryItemPictureEdit2});
            this.GridRepostajes.Size = new System.Drawing.Size(898, 452);
            this.GridRepostajes.TabIndex = 700;
            this.GridRepostajes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvRepostajes});
            // 
            // gvRepostajes
            // 
            this.gvRepostajes.Appearance.EvenRow.Options.UseImage = true;
            this.gvRepostajes.Appearance.SelectedRow.Options.UseImage = true;
            this.gvRepostajes.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvRepostajes.GridControl = this.GridRepostajes;
            this.gvRepostajes.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvRepostajes.Name = "gvRepostajes";
            this.gvRepostajes.OptionsBehavior.Editable = false;
            this.gvRepostajes.OptionsCustomization.AllowGroup = false;
            this.gvRepostajes.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvRepostajes.OptionsView.ShowAutoFilterRow = true;
            this.gvRepostajes.OptionsView.ShowGroupPanel = false;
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
            // BtAceptar
            // 
            this.BtAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtAceptar.Appearance.Font = new System.Drawing.Font("Tahoma", 16F);
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseFont = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.Image")));
            this.BtAceptar.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.BtAceptar.Location = new System.Drawing.Point(808, 693);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Margin = new System.Windows.Forms.Padding(1);
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(190, 57);
            this.BtAceptar.TabIndex = 698;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // BtVolver
            // 
            this.BtVolver.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtVolver.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.BtVolver.Appearance.Font = new System.Drawing.Font("Tahoma", 16F);
            this.BtVolver.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtVolver.Appearance.Options.UseBackColor = true;
            this.BtVolver.Appearance.Options.UseFont = true;
            this.BtVolver.Appearance.Options.UseForeColor = true;
            this.BtVolver.Image = ((System.Drawing.Image)(resources.GetObject("BtVolver.Image")));
            this.BtVolver.Location = new System.Drawing.Point(10, 693);
            this.BtVolver.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtVolver.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtVolver.Margin = new System.Windows.Forms.Padding(1);
            this.BtVolver.Name = "BtVolver";
            this.BtVolver.Size = new System.Drawing.Size(190, 57);
            this.BtVolver.TabIndex = 699;
            this.BtVolver.Tag = "tCerrar";
            this.BtVolver.Text = "tCerrar";
            this.BtVolver.Click += new System.EventHandler(this.BtVolver_Click);
            // 
            // labelControl11
            // 
            this.labelControl11.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelControl11.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 20F);
            this.labelControl11.Location = new System.Drawing.Point(12, 109);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(74, 37);
            this.labelControl11.TabIndex = 718;
            this.labelControl11.Tag = "tFecha";
            this.labelControl11.Text = "tFecha";
            // 
            // TxtFecha
            // 
            this.TxtFecha.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.TxtFecha.EditValue = null;
            this.TxtFecha.Location = new System.Drawing.Point(96, 97);
            this.TxtFecha.Name = "TxtFecha";
            this.TxtFecha.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 26F);
            this.TxtFecha.Properties.Appearance.Options.UseFont = true;
            this.TxtFecha.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFecha.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFecha.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.TxtFecha.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.TxtFecha.Properties.Mask.BeepOnError = true;
            this.TxtFecha.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.TxtFecha.Size = new System.Drawing.Size(272, 48);
            this.TxtFecha.TabIndex = 717;
            this.TxtFecha.EditValueChanged += new System.EventHandler(this.TxtFecha_EditValueChanged);
            // 
            // BtDiaMas_
            // 
            this.BtDiaMas_.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.BtDiaMas_.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.BtDiaMas_.Appearance.Font = new System.Drawing.Font("Tahoma", 18F);
            this.BtDiaMas_.Appearance.ForeColor = System.Drawing.Color.Black;
            this.BtDiaMas_.Appearance.Options.UseBackColor = true;
            this.BtDiaMas_.Appearance.Options.UseFont = true;
            this.BtDiaMas_.Appearance.Options.UseForeColor = true;
            this.BtDiaMas_.Image = ((System.Drawing.Image)(resources.GetObject("BtDiaMas_.Image")));
            this.BtDiaMas_.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.BtDiaMas_.Location = new System.Drawing.Point(761, 100);
            this.BtDiaMas_.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtDiaMas_.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtDiaMas_.Name = "BtDiaMas_";
            this.BtDiaMas_.Size = new System.Drawing.Size(46, 41);
            this.BtDiaMas_.TabIndex = 720;
            this.BtDiaMas_.Visible = false;
            this.BtDiaMas_.Click += new System.EventHandler(this.BtDiaMas_Click);
            // 
            // BtDiaMenos_
            // 
            this.BtDiaMenos_.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.BtDiaMenos_.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.BtDiaMenos_.Appearance.Font = new System.Drawing.Font("Tahoma", 18F);
            this.BtDiaMenos_.Appearance.ForeColor = System.Drawing.Color.Black;
            this.BtDiaMenos_.Appearance.Options.UseBackColor = true;
            this.BtDiaMenos_.Appearance.Options.UseFont = true;
            this.BtDiaMenos_.Appearance.Options.UseForeColor = true;
            this.BtDiaMenos_.Image = ((System.Drawing.Image)(resources.GetObject("BtDiaMenos_.Image")));
            this.BtDiaMenos_.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.BtDiaMenos_.Location = new System.Drawing.Point(709, 100);
            this.BtDiaMenos_.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtDiaMenos_.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtDiaMenos_.Name = "BtDiaMenos_";
            this.BtDiaMenos_.Size = new System.Drawing.Size(46, 41);
            this.BtDiaMenos_.TabIndex = 719;
            this.BtDiaMenos_.Visible = false;
            this.BtDiaMenos_.Click += new System.EventHandler(this.BtDiaMenos_Click);
            // 
            // PanelControlHorario
            // 
            this.PanelControlHorario.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(9)))), ((int)(((byte)(27)))));
            this.PanelControlHorario.Appearance.Options.UseBackColor = true;
            this.PanelControlHorario.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.PanelControlHorario.Controls.Add(this.LblNombreConductor);
            this.PanelControlHorario.Controls.Add(this.pictureEdit3);
            this.PanelControlHorario.Controls.Add(this.labelControl7);
            this.PanelControlHorario.Controls.Add(this.labelControl1);
            this.PanelControlHorario.Controls.Add(this.labelControl8);
            this.PanelControlHorario.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelControlHorario.Location = new System.Drawing.Point(0, 0);
            this.PanelControlHorario.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.PanelControlHorario.LookAndFeel.UseDefaultLookAndFeel = false;
            this.PanelControlHorario.Name = "PanelControlHorario";
            this.PanelControlHorario.Size = new System.Drawing.Size(1008, 83);
            this.PanelControlHorario.TabIndex = 764;
            // 
            // LblNombreConductor
            // 
            this.LblNombreConductor.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblNombreConductor.Appearance.ForeColor = System.Drawing.Color.White;
            this.LblNombreConductor.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.LblNombreConductor.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LblNombreConductor.Dock = System.Windows.Forms.DockStyle.Right;
            this.LblNombreConductor.Location = new System.Drawing.Point(490, 0);
            this.LblNombreConductor.Name = "LblNombreConductor";
            this.LblNombreConductor.Size = new System.Drawing.Size(518, 83);
            this.LblNombreConductor.TabIndex = 693;
            this.LblNombreConductor.Tag = " ";
            this.LblNombreConductor.Text = "<>";
            // 
            // pictureEdit3
            // 
            this.pictureEdit3.EditValue = resources.GetObject("pictureEdit3.EditValue");
            this.pictureEdit3.Location = new System.Drawing.Point(6, 9);
            this.pictureEdit3.Name = "pictureEdit3";
            this.pictureEdit3.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit3.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit3.Size = new System.Drawing.Size(64, 64);
            this.pictureEdit3.TabIndex = 689;
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Wingdings 3", 30F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.labelControl7.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl7.Location = new System.Drawing.Point(77, 19);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(35, 45);
            this.labelControl7.TabIndex = 688;
            this.labelControl7.Text = "w";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl1.Location = new System.Drawing.Point(118, 52);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(149, 21);
            this.labelControl1.TabIndex = 7;
            this.labelControl1.Tag = "tRepostajesExplicacion";
            this.labelControl1.Text = "tRepostajesExplicacion";
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl8.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl8.Location = new System.Drawing.Point(118, 12);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(128, 37);
            this.labelControl8.TabIndex = 6;
            this.labelControl8.Tag = "tRepostajes";
            this.labelControl8.Text = "tRepostajes";
            // 
            // BtDiaMas
            // 
            this.BtDiaMas.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(9)))), ((int)(((byte)(27)))));
            this.BtDiaMas.Appearance.Font = new System.Drawing.Font("Tahoma", 18F);
            this.BtDiaMas.Appearance.ForeColor = System.Drawing.Color.Black;
            this.BtDiaMas.Appearance.Options.UseBackColor = true;
            this.BtDiaMas.Appearance.Options.UseFont = true;
            this.BtDiaMas.Appearance.Options.UseForeColor = true;
            this.BtDiaMas.Image = ((System.Drawing.Image)(resources.GetObject("BtDiaMas.Image")));
            this.BtDiaMas.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.BtDiaMas.Location = new System.Drawing.Point(462, 89);
            this.BtDiaMas.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtDiaMas.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtDiaMas.Name = "BtDiaMas";
            this.BtDiaMas.Size = new System.Drawing.Size(82, 60);
            this.BtDiaMas.TabIndex = 766;
            this.BtDiaMas.Click += new System.EventHandler(this.BtDiaMas_Click);
            // 
            // BtDiaMenos
            // 
            this.BtDiaMenos.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(9)))), ((int)(((byte)(27)))));
            this.BtDiaMenos.Appearance.Font = new System.Drawing.Font("Tahoma", 18F);
            this.BtDiaMenos.Appearance.ForeColor = System.Drawing.Color.Black;
            this.BtDiaMenos.Appearance.Options.UseBackColor = true;
            this.BtDiaMenos.Appearance.Options.UseFont = true;
            this.BtDiaMenos.Appearance.Options.UseForeColor = true;
            this.BtDiaMenos.Image = ((System.Drawing.Image)(resources.GetObject("BtDiaMenos.Image")));
            this.BtDiaMenos.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.BtDiaMenos.Location = new System.Drawing.Point(374, 89);
            this.BtDiaMenos.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtDiaMenos.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtDiaMenos.Name = "BtDiaMenos";
            this.BtDiaMenos.Size = new System.Drawing.Size(82, 60);
            this.BtDiaMenos.TabIndex = 765;
            this.BtDiaMenos.Click += new System.EventHandler(this.BtDiaMenos_Click);
            // 
            // BtRowAnterior
            // 
            this.BtRowAnterior.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(176)))), ((int)(((byte)(240)))));
            this.BtRowAnterior.Appearance.Font = new System.Drawing.Font("Tahoma", 18F);
            this.BtRowAnterior.Appearance.ForeColor = System.Drawing.Color.Black;
            this.BtRowAnterior.Appearance.Options.UseBackColor = true;
            this.BtRowAnterior.Appearance.Options.UseFont = true;
            this.BtRowAnterior.Appearance.Options.UseForeColor = true;
            this.BtRowAnterior.Image = ((System.Drawing.Image)(resources.GetObject("BtRowAnterior.Image")));
            this.BtRowAnterior.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.BtRowAnterior.Location = new System.Drawing.Point(916, 151);
            this.BtRowAnterior.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtRowAnterior.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtRowAnterior.Name = "BtRowAnterior";
            this.BtRowAnterior.Size = new System.Drawing.Size(82, 66);
            this.BtRowAnterior.TabIndex = 768;
            this.BtRowAnterior.Click += new System.EventHandler(this.BtRowAnterior_Click);
            // 
            // BtRowSiguiente
            // 
            this.BtRowSiguiente.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(176)))), ((int)(((byte)(240)))));
            this.BtRowSiguiente.Appearance.Font = new System.Drawing.Font("Tahoma", 18F);
            this.BtRowSiguiente.Appearance.ForeColor = System.Drawing.Color.Black;
            this.BtRowSiguiente.Appearance.Options.UseBackColor = true;
            this.BtRowSiguiente.Appearance.Options.UseFont = true;
            this.BtRowSiguiente.Appearance.Options.UseForeColor = true;
            this.BtRowSiguiente.Image = ((System.Drawing.Image)(resources.GetObject("BtRowSiguiente.Image")));
            this.BtRowSiguiente.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.BtRowSiguiente.Location = new System.Drawing.Point(916, 537);
            this.BtRowSiguiente.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtRowSiguiente.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtRowSiguiente.Name = "BtRowSiguiente";
            this.BtRowSiguiente.Size = new System.Drawing.Size(82, 66);
            this.BtRowSiguiente.TabIndex = 767;
            this.BtRowSiguiente.Click += new System.EventHandler(this.BtRowSiguiente_Click);
            // 
            // Frm_Touch_Repostaje_Grid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 760);
            this.Controls.Add(this.BtRowAnterior);
            this.Controls.Add(this.BtRowSiguiente);
            this.Controls.Add(this.BtDiaMas);
            this.Controls.Add(this.BtDiaMenos);
            this.Controls.Add(this.PanelControlHorario);
            this.Controls.Add(this.BtDiaMas_);
            this.Controls.Add(this.BtDiaMenos_);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.TxtFecha);
            this.Controls.Add(this.BtEliminar);
            this.Controls.Add(this.BtModificar);
            this.Controls.Add(this.BtNuevo);
            this.Controls.Add(this.BtRowAnterior_);
            this.Controls.Add(this.BtRowSiguiente_);
            this.Controls.Add(this.GridRepostajes);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.BtVolver);
            this.Name = "Frm_Touch_Repostaje_Grid";
            this.Text = "Frm_Touch_Repostaje_Grid";
            this.Load += new System.EventHandler(this.Frm_Touch_Repostaje_Grid_Load);
            this.Shown += new System.EventHandler(this.Frm_Touch_Repostaje_Grid_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.GridRepostajes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRepostajes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelControlHorario)).EndInit();
            this.PanelControlHorario.ResumeLayout(false);
            this.PanelControlHorario.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.SimpleButton BtEliminar;
        private DevExpress.XtraEditors.SimpleButton BtModificar;
        private DevExpress.XtraEditors.SimpleButton BtNuevo;
        private DevExpress.XtraEditors.SimpleButton BtRowAnterior_;
        private DevExpress.XtraEditors.SimpleButton BtRowSiguiente_;
        private DevExpress.XtraGrid.GridControl GridRepostajes;
        private DevExpress.XtraGrid.Views.Grid.GridView gvRepostajes;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraEditors.SimpleButton BtVolver;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.DateEdit TxtFecha;
        private DevExpress.XtraEditors.SimpleButton BtDiaMas_;
        private DevExpress.XtraEditors.SimpleButton BtDiaMenos_;
        private DevExpress.XtraEditors.PanelControl PanelControlHorario;
        private DevExpress.XtraEditors.PictureEdit pictureEdit3;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.SimpleButton BtDiaMas;
        private DevExpress.XtraEditors.SimpleButton BtDiaMenos;
        private DevExpress.XtraEditors.SimpleButton BtRowAnterior;
        private DevExpress.XtraEditors.SimpleButton BtRowSiguiente;
        private DevExpress.XtraEditors.LabelControl LblNombreConductor;
    }
}
