namespace Capa_Presentacion.Modulos.Trafico.Dietario
{
    partial class Frm_Dietario_CopiarAsignacion
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Dietario_CopiarAsignacion));
            this.TxtFechaDietarioCopiar = new DevExpress.XtraEditors.DateEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.GridRutas = new DevExpress.XtraGrid.GridControl();
            this.gvRutas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemImageEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemPictureEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.ImgColumnas = new DevExpress.Utils.ImageCollection(this.components);
            this.CmbBase = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl70 = new DevExpress.XtraEditors.LabelControl();
            this.ChkCopiarAsignacionDeLaFicha = new DevExpress.XtraEditors.CheckEdit();
            this.IcoFolfer = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.ChkTodos = new DevExpress.XtraEditors.CheckEdit();
            this.LPBProgress = new Capa_Presentacion.UserControls.Uc_LabelProgressBar();
            this.PnlBase = new DevExpress.XtraEditors.PanelControl();
            this.pictureEdit3 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
            this.ChkRegular = new DevExpress.XtraEditors.CheckEdit();
            this.ChkRuta = new DevExpress.XtraEditors.CheckEdit();
            this.BtAyer = new DevExpress.XtraEditors.SimpleButton();
            this.BtManana = new DevExpress.XtraEditors.SimpleButton();
            this.PnlTop = new DevExpress.XtraEditors.SidePanel();
            this.ImgTipoServicio = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaDietarioCopiar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaDietarioCopiar.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridRutas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRutas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgColumnas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbBase.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkCopiarAsignacionDeLaFicha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkTodos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PnlBase)).BeginInit();
            this.PnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkRegular.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkRuta.Properties)).BeginInit();
            this.PnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImgTipoServicio)).BeginInit();
            this.SuspendLayout();
            // 
            // TxtFechaDietarioCopiar
            // 
            this.TxtFechaDietarioCopiar.EditValue = null;
            this.TxtFechaDietarioCopiar.Location = new System.Drawing.Point(142, 40);
            this.TxtFechaDietarioCopiar.Name = "TxtFechaDietarioCopiar";
            this.TxtFechaDietarioCopiar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaDietarioCopiar.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaDietarioCopiar.Size = new System.Drawing.Size(100, 20);
            this.TxtFechaDietarioCopiar.TabIndex = 3;
            this.TxtFechaDietarioCopiar.DateTimeChanged += new System.EventHandler(this.TxtFechaDietarioCopiar_DateTimeChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(70, 42);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(33, 13);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Tag = "tFecha";
            this.labelControl1.Text = "tFecha";
            // 
            // BtCancelar
            // 
            this.BtCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.ImageOptions.Image")));
            this.BtCancelar.Location = new System.Drawing.Point(943, 567);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(107, 24);
            this.BtCancelar.TabIndex = 5;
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
            this.BtAceptar.Location = new System.Drawing.Point(1056, 567);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 4;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(70, 12);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(169, 13);
            this.labelControl4.TabIndex = 1;
            this.labelControl4.Tag = "tLiteralDescripcionCopiarAsignacion";
            this.labelControl4.Text = "tLiteralDescripcionCopiarAsignacion";
            // 
            // GridRutas
            // 
            this.GridRutas.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GridRutas.Location = new System.Drawing.Point(15, 108);
            this.GridRutas.MainView = this.gvRutas;
            this.GridRutas.Name = "GridRutas";
            this.GridRutas.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit4,
            this.repositoryItemPictureEdit4});
            this.GridRutas.Size = new System.Drawing.Size(1141, 452);
            this.GridRutas.TabIndex = 2;
            this.GridRutas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvRutas});
            this.GridRutas.Visible = false;
            this.GridRutas.DoubleClick += new System.EventHandler(this.GridRutas_DoubleClick);
            // 
            // gvRutas
            // 
            this.gvRutas.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.gvRutas.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gvRutas.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            this.gvRutas.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gvRutas.Appearance.SelectedRow.Options.UseImage = true;
            this.gvRutas.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.gvRutas.GridControl = this.GridRutas;
            this.gvRutas.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvRutas.Name = "gvRutas";
            this.gvRutas.OptionsCustomization.AllowGroup = false;
            this.gvRutas.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvRutas.OptionsView.ColumnAutoWidth = false;
            this.gvRutas.OptionsView.ShowAutoFilterRow = true;
            this.gvRutas.OptionsView.ShowGroupPanel = false;
            this.gvRutas.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.True;
            this.gvRutas.ColumnFilterChanged += new System.EventHandler(this.gvRutas_ColumnFilterChanged);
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
            // ImgColumnas
            // 
            this.ImgColumnas.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgColumnas.ImageStream")));
            this.ImgColumnas.Images.SetKeyName(0, "bullet_go.png");
            this.ImgColumnas.Images.SetKeyName(1, "administrator_male_16px.png");
            this.ImgColumnas.Images.SetKeyName(2, "collaborator_male_16px.png");
            this.ImgColumnas.Images.SetKeyName(3, "public_transportation_16px.png");
            this.ImgColumnas.Images.SetKeyName(4, "opened_folder_16px.png");
            // 
            // CmbBase
            // 
            this.CmbBase.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CmbBase.Location = new System.Drawing.Point(41, 3);
            this.CmbBase.Name = "CmbBase";
            this.CmbBase.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbBase.Size = new System.Drawing.Size(238, 20);
            this.CmbBase.TabIndex = 1;
            this.CmbBase.SelectedIndexChanged += new System.EventHandler(this.CmbBase_SelectedIndexChanged);
            // 
            // labelControl70
            // 
            this.labelControl70.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl70.Appearance.Options.UseTextOptions = true;
            this.labelControl70.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl70.Location = new System.Drawing.Point(8, 6);
            this.labelControl70.Name = "labelControl70";
            this.labelControl70.Size = new System.Drawing.Size(27, 13);
            this.labelControl70.TabIndex = 0;
            this.labelControl70.Tag = "tBase";
            this.labelControl70.Text = "tBase";
            // 
            // ChkCopiarAsignacionDeLaFicha
            // 
            this.ChkCopiarAsignacionDeLaFicha.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ChkCopiarAsignacionDeLaFicha.Location = new System.Drawing.Point(860, 39);
            this.ChkCopiarAsignacionDeLaFicha.Name = "ChkCopiarAsignacionDeLaFicha";
            this.ChkCopiarAsignacionDeLaFicha.Properties.Caption = "tMantenerLasHorasDefinidasEnLaFichaDeLaRuta";
            this.ChkCopiarAsignacionDeLaFicha.Size = new System.Drawing.Size(277, 20);
            this.ChkCopiarAsignacionDeLaFicha.TabIndex = 9;
            this.ChkCopiarAsignacionDeLaFicha.Tag = "tMantenerLasHorasDefinidasEnLaFichaDeLaRuta";
            // 
            // IcoFolfer
            // 
            this.IcoFolfer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.IcoFolfer.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("IcoFolfer.Appearance.Image")));
            this.IcoFolfer.Appearance.Options.UseImage = true;
            this.IcoFolfer.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.IcoFolfer.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("IcoFolfer.ImageOptions.Image")));
            this.IcoFolfer.Location = new System.Drawing.Point(838, 41);
            this.IcoFolfer.Name = "IcoFolfer";
            this.IcoFolfer.Size = new System.Drawing.Size(16, 16);
            this.IcoFolfer.TabIndex = 8;
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = ((object)(resources.GetObject("pictureEdit1.EditValue")));
            this.pictureEdit1.Location = new System.Drawing.Point(3, 10);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit1.Size = new System.Drawing.Size(50, 50);
            this.pictureEdit1.TabIndex = 0;
            // 
            // ChkTodos
            // 
            this.ChkTodos.EditValue = true;
            this.ChkTodos.Location = new System.Drawing.Point(17, 82);
            this.ChkTodos.Name = "ChkTodos";
            this.ChkTodos.Properties.Caption = "tTodos";
            this.ChkTodos.Size = new System.Drawing.Size(75, 20);
            this.ChkTodos.TabIndex = 1;
            this.ChkTodos.Tag = "tTodos";
            this.ChkTodos.CheckedChanged += new System.EventHandler(this.ChkTodos_CheckedChanged);
            // 
            // LPBProgress
            // 
            this.LPBProgress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LPBProgress.Location = new System.Drawing.Point(12, 568);
            this.LPBProgress.MaxValue = 0;
            this.LPBProgress.MinValue = 0;
            this.LPBProgress.MostrarProgreso = true;
            this.LPBProgress.MostrarProgresoComoProcentaje = false;
            this.LPBProgress.Name = "LPBProgress";
            this.LPBProgress.Size = new System.Drawing.Size(925, 23);
            this.LPBProgress.TabIndex = 3;
            this.LPBProgress.Value = 0;
            this.LPBProgress.Visible = false;
            // 
            // PnlBase
            // 
            this.PnlBase.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.PnlBase.Controls.Add(this.labelControl70);
            this.PnlBase.Controls.Add(this.CmbBase);
            this.PnlBase.Location = new System.Drawing.Point(500, 37);
            this.PnlBase.Name = "PnlBase";
            this.PnlBase.Size = new System.Drawing.Size(282, 27);
            this.PnlBase.TabIndex = 7;
            // 
            // pictureEdit3
            // 
            this.pictureEdit3.EditValue = ((object)(resources.GetObject("pictureEdit3.EditValue")));
            this.pictureEdit3.Location = new System.Drawing.Point(392, 40);
            this.pictureEdit3.Name = "pictureEdit3";
            this.pictureEdit3.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit3.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit3.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit3.Size = new System.Drawing.Size(20, 20);
            this.pictureEdit3.TabIndex = 3;
            // 
            // pictureEdit2
            // 
            this.pictureEdit2.EditValue = ((object)(resources.GetObject("pictureEdit2.EditValue")));
            this.pictureEdit2.Location = new System.Drawing.Point(293, 40);
            this.pictureEdit2.Name = "pictureEdit2";
            this.pictureEdit2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit2.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit2.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit2.Size = new System.Drawing.Size(20, 20);
            this.pictureEdit2.TabIndex = 2;
            // 
            // ChkRegular
            // 
            this.ChkRegular.EditValue = true;
            this.ChkRegular.Location = new System.Drawing.Point(418, 40);
            this.ChkRegular.Name = "ChkRegular";
            this.ChkRegular.Properties.Caption = "tRegular";
            this.ChkRegular.Size = new System.Drawing.Size(67, 20);
            this.ChkRegular.TabIndex = 1;
            this.ChkRegular.Tag = "tRegular";
            this.ChkRegular.CheckedChanged += new System.EventHandler(this.ChkRegular_CheckedChanged);
            // 
            // ChkRuta
            // 
            this.ChkRuta.EditValue = true;
            this.ChkRuta.Location = new System.Drawing.Point(319, 40);
            this.ChkRuta.Name = "ChkRuta";
            this.ChkRuta.Properties.Caption = "tRuta";
            this.ChkRuta.Size = new System.Drawing.Size(67, 20);
            this.ChkRuta.TabIndex = 0;
            this.ChkRuta.Tag = "tRuta";
            this.ChkRuta.CheckedChanged += new System.EventHandler(this.ChkRuta_CheckedChanged);
            // 
            // BtAyer
            // 
            this.BtAyer.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtAyer.Appearance.Options.UseBackColor = true;
            this.BtAyer.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAyer.ImageOptions.Image")));
            this.BtAyer.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtAyer.Location = new System.Drawing.Point(117, 39);
            this.BtAyer.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAyer.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAyer.Margin = new System.Windows.Forms.Padding(0);
            this.BtAyer.Name = "BtAyer";
            this.BtAyer.Size = new System.Drawing.Size(22, 20);
            this.BtAyer.TabIndex = 4;
            this.BtAyer.Click += new System.EventHandler(this.BtAyer_Click);
            // 
            // BtManana
            // 
            this.BtManana.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtManana.Appearance.Options.UseBackColor = true;
            this.BtManana.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtManana.ImageOptions.Image")));
            this.BtManana.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtManana.Location = new System.Drawing.Point(245, 40);
            this.BtManana.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtManana.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtManana.Margin = new System.Windows.Forms.Padding(0);
            this.BtManana.Name = "BtManana";
            this.BtManana.Size = new System.Drawing.Size(22, 20);
            this.BtManana.TabIndex = 5;
            this.BtManana.Click += new System.EventHandler(this.BtManana_Click);
            // 
            // PnlTop
            // 
            this.PnlTop.AllowResize = false;
            this.PnlTop.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.PnlTop.Appearance.Options.UseBackColor = true;
            this.PnlTop.Controls.Add(this.pictureEdit3);
            this.PnlTop.Controls.Add(this.pictureEdit1);
            this.PnlTop.Controls.Add(this.pictureEdit2);
            this.PnlTop.Controls.Add(this.BtManana);
            this.PnlTop.Controls.Add(this.ChkRegular);
            this.PnlTop.Controls.Add(this.TxtFechaDietarioCopiar);
            this.PnlTop.Controls.Add(this.ChkRuta);
            this.PnlTop.Controls.Add(this.BtAyer);
            this.PnlTop.Controls.Add(this.labelControl1);
            this.PnlTop.Controls.Add(this.labelControl4);
            this.PnlTop.Controls.Add(this.PnlBase);
            this.PnlTop.Controls.Add(this.ChkCopiarAsignacionDeLaFicha);
            this.PnlTop.Controls.Add(this.IcoFolfer);
            this.PnlTop.Location = new System.Drawing.Point(12, 6);
            this.PnlTop.Name = "PnlTop";
            this.PnlTop.Size = new System.Drawing.Size(1144, 70);
            this.PnlTop.TabIndex = 0;
            this.PnlTop.Text = "sidePanel1";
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
            // Frm_Dietario_CopiarAsignacion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1168, 598);
            this.Controls.Add(this.PnlTop);
            this.Controls.Add(this.LPBProgress);
            this.Controls.Add(this.ChkTodos);
            this.Controls.Add(this.BtCancelar);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.GridRutas);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_Dietario_CopiarAsignacion";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "tCopiarAsignacion";
            this.Text = "tCopiarAsignacion";
            this.Shown += new System.EventHandler(this.Frm_Dietario_CopiarAsignacion_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaDietarioCopiar.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaDietarioCopiar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridRutas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRutas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgColumnas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbBase.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkCopiarAsignacionDeLaFicha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkTodos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PnlBase)).EndInit();
            this.PnlBase.ResumeLayout(false);
            this.PnlBase.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkRegular.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkRuta.Properties)).EndInit();
            this.PnlTop.ResumeLayout(false);
            this.PnlTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImgTipoServicio)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.DateEdit TxtFechaDietarioCopiar;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraGrid.GridControl GridRutas;
        private DevExpress.XtraGrid.Views.Grid.GridView gvRutas;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit4;
        private DevExpress.Utils.ImageCollection ImgColumnas;
        private DevExpress.XtraEditors.ImageComboBoxEdit CmbBase;
        private DevExpress.XtraEditors.LabelControl labelControl70;
        private DevExpress.XtraEditors.CheckEdit ChkCopiarAsignacionDeLaFicha;
        private DevExpress.XtraEditors.LabelControl IcoFolfer;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.CheckEdit ChkTodos;
        private UserControls.Uc_LabelProgressBar LPBProgress;
        private DevExpress.XtraEditors.PanelControl PnlBase;
        private DevExpress.XtraEditors.CheckEdit ChkRegular;
        private DevExpress.XtraEditors.CheckEdit ChkRuta;
        private DevExpress.XtraEditors.SimpleButton BtAyer;
        private DevExpress.XtraEditors.SimpleButton BtManana;
        private DevExpress.XtraEditors.SidePanel PnlTop;
        private DevExpress.XtraEditors.PictureEdit pictureEdit3;
        private DevExpress.XtraEditors.PictureEdit pictureEdit2;
        private DevExpress.Utils.ImageCollection ImgTipoServicio;
    } // Frm_Dietario_CopiarAsignacion
} // namespace Capa_Presentacion.Modulos.Trafico.Dietario
