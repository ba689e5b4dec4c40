namespace Capa_Presentacion.Modulos.MantPrincipales.Vehiculo
{
    partial class Frm_VehiculoRepostaje_Importacion
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_VehiculoRepostaje_Importacion));
            this.BtSeleccionarArchivo = new DevExpress.XtraEditors.SimpleButton();
            this.TxtRutaArchivoCSV = new DevExpress.XtraEditors.TextEdit();
            this.CboDeposito = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.TabRepostajesCorrectos = new DevExpress.XtraTab.XtraTabPage();
            this.GridCorrectos = new DevExpress.XtraGrid.GridControl();
            this.gvCorrectos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemImageEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemPictureEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.TabRepostajesConProblemas = new DevExpress.XtraTab.XtraTabPage();
            this.LbMensajeProblemas = new DevExpress.XtraEditors.LabelControl();
            this.GridConProblemas = new DevExpress.XtraGrid.GridControl();
            this.gvConProblemas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemImageEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.TabRepostaesYaImportados = new DevExpress.XtraTab.XtraTabPage();
            this.BtVolverAImportarSeleccionados = new DevExpress.XtraEditors.SimpleButton();
            this.GridYaImportados = new DevExpress.XtraGrid.GridControl();
            this.gvYaImportados = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemImageEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.ImgListTotal = new DevExpress.Utils.ImageCollection(this.components);
            this.LblProgressBar = new DevExpress.XtraEditors.LabelControl();
            this.ProgressBar = new DevExpress.XtraEditors.ProgressBarControl();
            this.pictureEdit9 = new DevExpress.XtraEditors.PictureEdit();
            this.BtMostrarFormatoVolcano = new DevExpress.XtraEditors.SimpleButton();
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.CmbFormatoArchivo = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.CboTipoGasoil = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.ImgRepostajes = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.TxtRutaArchivoCSV.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboDeposito.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.TabRepostajesCorrectos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridCorrectos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCorrectos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit4)).BeginInit();
            this.TabRepostajesConProblemas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridConProblemas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvConProblemas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            this.TabRepostaesYaImportados.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridYaImportados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvYaImportados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProgressBar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbFormatoArchivo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboTipoGasoil.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgRepostajes)).BeginInit();
            this.SuspendLayout();
            // 
            // BtSeleccionarArchivo
            // 
            this.BtSeleccionarArchivo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtSeleccionarArchivo.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtSeleccionarArchivo.Appearance.Options.UseBackColor = true;
            this.BtSeleccionarArchivo.Appearance.Options.UseForeColor = true;
            this.BtSeleccionarArchivo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtSeleccionarArchivo.ImageOptions.Image")));
            this.BtSeleccionarArchivo.Location = new System.Drawing.Point(836, 33);
            this.BtSeleccionarArchivo.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtSeleccionarArchivo.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtSeleccionarArchivo.Name = "BtSeleccionarArchivo";
            this.BtSeleccionarArchivo.Size = new System.Drawing.Size(169, 24);
            this.BtSeleccionarArchivo.TabIndex = 576;
            this.BtSeleccionarArchivo.Tag = "tSeleccionarEImportar";
            this.BtSeleccionarArchivo.Text = "tSeleccionarEImportar";
            this.BtSeleccionarArchivo.Click += new System.EventHandler(this.BtSeleccionarArchivo_Click);
            // 
            // TxtRutaArchivoCSV
            // 
            this.TxtRutaArchivoCSV.Location = new System.Drawing.Point(319, 33);
            this.TxtRutaArchivoCSV.Name = "TxtRutaArchivoCSV";
            this.TxtRutaArchivoCSV.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtRutaArchivoCSV.Properties.Appearance.Options.UseBackColor = true;
            this.TxtRutaArchivoCSV.Size = new System.Drawing.Size(502, 20);
            this.TxtRutaArchivoCSV.TabIndex = 577;
            // 
            // CboDeposito
            // 
            this.CboDeposito.Location = new System.Drawing.Point(171, 9);
            this.CboDeposito.Name = "CboDeposito";
            this.CboDeposito.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboDeposito.Size = new System.Drawing.Size(283, 20);
            this.CboDeposito.TabIndex = 578;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(76, 12);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(46, 13);
            this.labelControl2.TabIndex = 579;
            this.labelControl2.Tag = "tDeposito";
            this.labelControl2.Text = "tDeposito";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Location = new System.Drawing.Point(12, 66);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.TabRepostajesCorrectos;
            this.xtraTabControl1.Size = new System.Drawing.Size(1003, 461);
            this.xtraTabControl1.TabIndex = 580;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.TabRepostajesCorrectos,
            this.TabRepostajesConProblemas,
            this.TabRepostaesYaImportados});
            // 
            // TabRepostajesCorrectos
            // 
            this.TabRepostajesCorrectos.Controls.Add(this.GridCorrectos);
            this.TabRepostajesCorrectos.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabRepostajesCorrectos.ImageOptions.Image")));
            this.TabRepostajesCorrectos.Name = "TabRepostajesCorrectos";
            this.TabRepostajesCorrectos.Size = new System.Drawing.Size(1001, 433);
            this.TabRepostajesCorrectos.Tag = "tRepostajesCorrectos";
            this.TabRepostajesCorrectos.Text = "tRepostajesCorrectos";
            // 
            // GridCorrectos
            // 
            this.GridCorrectos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridCorrectos.Location = new System.Drawing.Point(0, 0);
            this.GridCorrectos.MainView = this.gvCorrectos;
            this.GridCorrectos.Name = "GridCorrectos";
            this.GridCorrectos.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit4,
            this.repositoryItemPictureEdit4});
            this.GridCorrectos.Size = new System.Drawing.Size(1001, 433);
            this.GridCorrectos.TabIndex = 565;
            this.GridCorrectos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvCorrectos});
            // 
            // gvCorrectos
            // 
            this.gvCorrectos.Appearance.EvenRow.Options.UseImage = true;
            this.gvCorrectos.Appearance.SelectedRow.Options.UseImage = true;
            this.gvCorrectos.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvCorrectos.GridControl = this.GridCorrectos;
            this.gvCorrectos.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvCorrectos.Name = "gvCorrectos";
            this.gvCorrectos.OptionsBehavior.Editable = false;
            this.gvCorrectos.OptionsCustomization.AllowGroup = false;
            this.gvCorrectos.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvCorrectos.OptionsView.ShowAutoFilterRow = true;
            this.gvCorrectos.OptionsView.ShowGroupPanel = false;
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
            // TabRepostajesConProblemas
            // 
            this.TabRepostajesConProblemas.Controls.Add(this.LbMensajeProblemas);
            this.TabRepostajesConProblemas.Controls.Add(this.GridConProblemas);
            this.TabRepostajesConProblemas.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabRepostajesConProblemas.ImageOptions.Image")));
            this.TabRepostajesConProblemas.Name = "TabRepostajesConProblemas";
            this.TabRepostajesConProblemas.Size = new System.Drawing.Size(1001, 433);
            this.TabRepostajesConProblemas.Tag = "tRepostajesConProblemas";
            this.TabRepostajesConProblemas.Text = "tRepostajesConProblemas";
            // 
            // LbMensajeProblemas
            // 
            this.LbMensajeProblemas.Location = new System.Drawing.Point(21, 407);
            this.LbMensajeProblemas.Name = "LbMensajeProblemas";
            this.LbMensajeProblemas.Size = new System.Drawing.Size(39, 13);
            this.LbMensajeProblemas.TabIndex = 691;
            this.LbMensajeProblemas.Tag = "MExplicacionRepostajesConProblemas";
            this.LbMensajeProblemas.Text = "tFichero";
            // 
            // GridConProblemas
            // 
            this.GridConProblemas.Dock = System.Windows.Forms.DockStyle.Top;
            this.GridConProblemas.Location = new System.Drawing.Point(0, 0);
            this.GridConProblemas.MainView = this.gvConProblemas;
            this.GridConProblemas.Name = "GridConProblemas";
            this.GridConProblemas.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit1,
            this.repositoryItemPictureEdit1});
            this.GridConProblemas.Size = new System.Drawing.Size(1001, 398);
            this.GridConProblemas.TabIndex = 566;
            this.GridConProblemas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvConProblemas});
            // 
            // gvConProblemas
            // 
            this.gvConProblemas.Appearance.EvenRow.Options.UseImage = true;
            this.gvConProblemas.Appearance.SelectedRow.Options.UseImage = true;
            this.gvConProblemas.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvConProblemas.GridControl = this.GridConProblemas;
            this.gvConProblemas.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvConProblemas.Name = "gvConProblemas";
            this.gvConProblemas.OptionsBehavior.Editable = false;
            this.gvConProblemas.OptionsCustomization.AllowGroup = false;
            this.gvConProblemas.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvConProblemas.OptionsView.ShowAutoFilterRow = true;
            this.gvConProblemas.OptionsView.ShowGroupPanel = false;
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
            // TabRepostaesYaImportados
            // 
            this.TabRepostaesYaImportados.Controls.Add(this.BtVolverAImportarSeleccionados);
            this.TabRepostaesYaImportados.Controls.Add(this.GridYaImportados);
            this.TabRepostaesYaImportados.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabRepostaesYaImportados.ImageOptions.Image")));
            this.TabRepostaesYaImportados.Name = "TabRepostaesYaImportados";
            this.TabRepostaesYaImportados.Size = new System.Drawing.Size(1001, 433);
            this.TabRepostaesYaImportados.Tag = "tRepostajesYaImportados";
            this.TabRepostaesYaImportados.Text = "tRepostajesYaImportados";
            // 
            // BtVolverAImportarSeleccionados
            // 
            this.BtVolverAImportarSeleccionados.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtVolverAImportarSeleccionados.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtVolverAImportarSeleccionados.Appearance.Options.UseBackColor = true;
            this.BtVolverAImportarSeleccionados.Appearance.Options.UseForeColor = true;
            this.BtVolverAImportarSeleccionados.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtVolverAImportarSeleccionados.ImageOptions.Image")));
            this.BtVolverAImportarSeleccionados.Location = new System.Drawing.Point(747, 398);
            this.BtVolverAImportarSeleccionados.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtVolverAImportarSeleccionados.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtVolverAImportarSeleccionados.Name = "BtVolverAImportarSeleccionados";
            this.BtVolverAImportarSeleccionados.Size = new System.Drawing.Size(243, 23);
            this.BtVolverAImportarSeleccionados.TabIndex = 577;
            this.BtVolverAImportarSeleccionados.Tag = "tVolverAImportarLosSeleccionados";
            this.BtVolverAImportarSeleccionados.Text = "tVolverAImportarLosSeleccionados";
            this.BtVolverAImportarSeleccionados.Click += new System.EventHandler(this.BtVolverAImportarSeleccionados_Click);
            // 
            // GridYaImportados
            // 
            this.GridYaImportados.Dock = System.Windows.Forms.DockStyle.Top;
            this.GridYaImportados.Location = new System.Drawing.Point(0, 0);
            this.GridYaImportados.MainView = this.gvYaImportados;
            this.GridYaImportados.Name = "GridYaImportados";
            this.GridYaImportados.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit2,
            this.repositoryItemPictureEdit2});
            this.GridYaImportados.Size = new System.Drawing.Size(1001, 392);
            this.GridYaImportados.TabIndex = 566;
            this.GridYaImportados.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvYaImportados});
            // 
            // gvYaImportados
            // 
            this.gvYaImportados.Appearance.EvenRow.Options.UseImage = true;
            this.gvYaImportados.Appearance.SelectedRow.Options.UseImage = true;
            this.gvYaImportados.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvYaImportados.GridControl = this.GridYaImportados;
            this.gvYaImportados.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvYaImportados.Name = "gvYaImportados";
            this.gvYaImportados.OptionsBehavior.Editable = false;
            this.gvYaImportados.OptionsCustomization.AllowGroup = false;
            this.gvYaImportados.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvYaImportados.OptionsView.ShowAutoFilterRow = true;
            this.gvYaImportados.OptionsView.ShowGroupPanel = false;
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
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.ImageOptions.Image")));
            this.BtAceptar.Location = new System.Drawing.Point(893, 531);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Margin = new System.Windows.Forms.Padding(1);
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(117, 24);
            this.BtAceptar.TabIndex = 581;
            this.BtAceptar.Tag = "tImportar";
            this.BtAceptar.Text = "tImportar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // ImgListTotal
            // 
            this.ImgListTotal.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgListTotal.ImageStream")));
            this.ImgListTotal.Images.SetKeyName(0, "bullet_go.png");
            this.ImgListTotal.Images.SetKeyName(1, "user.png");
            this.ImgListTotal.Images.SetKeyName(2, "steering_wheel.png");
            // 
            // LblProgressBar
            // 
            this.LblProgressBar.Location = new System.Drawing.Point(679, 536);
            this.LblProgressBar.Name = "LblProgressBar";
            this.LblProgressBar.Size = new System.Drawing.Size(30, 13);
            this.LblProgressBar.TabIndex = 645;
            this.LblProgressBar.Text = "XXXXX";
            this.LblProgressBar.Visible = false;
            // 
            // ProgressBar
            // 
            this.ProgressBar.Location = new System.Drawing.Point(13, 534);
            this.ProgressBar.Name = "ProgressBar";
            this.ProgressBar.Size = new System.Drawing.Size(660, 18);
            this.ProgressBar.TabIndex = 644;
            this.ProgressBar.Visible = false;
            // 
            // pictureEdit9
            // 
            this.pictureEdit9.EditValue = resources.GetObject("pictureEdit9.EditValue");
            this.pictureEdit9.Location = new System.Drawing.Point(12, 12);
            this.pictureEdit9.Name = "pictureEdit9";
            this.pictureEdit9.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit9.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit9.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit9.Size = new System.Drawing.Size(48, 48);
            this.pictureEdit9.TabIndex = 687;
            // 
            // BtMostrarFormatoVolcano
            // 
            this.BtMostrarFormatoVolcano.Appearance.BackColor = System.Drawing.Color.DarkOrange;
            this.BtMostrarFormatoVolcano.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtMostrarFormatoVolcano.Appearance.Options.UseBackColor = true;
            this.BtMostrarFormatoVolcano.Appearance.Options.UseForeColor = true;
            this.BtMostrarFormatoVolcano.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtMostrarFormatoVolcano.ImageOptions.Image")));
            this.BtMostrarFormatoVolcano.Location = new System.Drawing.Point(862, 5);
            this.BtMostrarFormatoVolcano.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtMostrarFormatoVolcano.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtMostrarFormatoVolcano.Margin = new System.Windows.Forms.Padding(1);
            this.BtMostrarFormatoVolcano.Name = "BtMostrarFormatoVolcano";
            this.BtMostrarFormatoVolcano.Size = new System.Drawing.Size(143, 24);
            this.BtMostrarFormatoVolcano.TabIndex = 688;
            this.BtMostrarFormatoVolcano.Tag = "tFormatoFichero";
            this.BtMostrarFormatoVolcano.Text = "tFormatoFichero";
            this.BtMostrarFormatoVolcano.Click += new System.EventHandler(this.BtMostrarFormatoVolcano_Click);
            // 
            // BtCancelar
            // 
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.ImageOptions.Image")));
            this.BtCancelar.Location = new System.Drawing.Point(789, 531);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Margin = new System.Windows.Forms.Padding(1);
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 689;
            this.BtCancelar.Tag = "tCancelar";
            this.BtCancelar.Text = "tCancelar";
            this.BtCancelar.Click += new System.EventHandler(this.BtCancelar_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(76, 36);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(39, 13);
            this.labelControl1.TabIndex = 690;
            this.labelControl1.Tag = "tFichero";
            this.labelControl1.Text = "tFichero";
            // 
            // CmbFormatoArchivo
            // 
            this.CmbFormatoArchivo.Location = new System.Drawing.Point(171, 33);
            this.CmbFormatoArchivo.Name = "CmbFormatoArchivo";
            this.CmbFormatoArchivo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbFormatoArchivo.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", null, -1)});
            this.CmbFormatoArchivo.Size = new System.Drawing.Size(142, 20);
            this.CmbFormatoArchivo.TabIndex = 692;
            this.CmbFormatoArchivo.EditValueChanged += new System.EventHandler(this.CmbFormatoArchivo_EditValueChanged);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(479, 12);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(79, 13);
            this.labelControl3.TabIndex = 694;
            this.labelControl3.Tag = "tTipoCarburante";
            this.labelControl3.Text = "tTipoCarburante";
            // 
            // CboTipoGasoil
            // 
            this.CboTipoGasoil.Location = new System.Drawing.Point(580, 9);
            this.CboTipoGasoil.Name = "CboTipoGasoil";
            this.CboTipoGasoil.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboTipoGasoil.Size = new System.Drawing.Size(129, 20);
            this.CboTipoGasoil.TabIndex = 693;
            this.CboTipoGasoil.Tag = "tTipoCarburante";
            this.CboTipoGasoil.ToolTip = "tTipoCarburante";
            // 
            // ImgRepostajes
            // 
            this.ImgRepostajes.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgRepostajes.ImageStream")));
            this.ImgRepostajes.Images.SetKeyName(0, "opened_folder_16px.png");
            // 
            // Frm_VehiculoRepostaje_Importacion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1015, 568);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.CboTipoGasoil);
            this.Controls.Add(this.CmbFormatoArchivo);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.BtCancelar);
            this.Controls.Add(this.BtMostrarFormatoVolcano);
            this.Controls.Add(this.pictureEdit9);
            this.Controls.Add(this.LblProgressBar);
            this.Controls.Add(this.ProgressBar);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.CboDeposito);
            this.Controls.Add(this.TxtRutaArchivoCSV);
            this.Controls.Add(this.BtSeleccionarArchivo);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_VehiculoRepostaje_Importacion";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "tImportacionMasivaDeRepostajesInternos";
            this.Text = "tImportacionMasivaDeRepostajesInternos";
            this.Load += new System.EventHandler(this.Frm_VehiculoRepostaje_Importacion_Load);
            ((System.ComponentModel.ISupportInitialize)(this.TxtRutaArchivoCSV.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboDeposito.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.TabRepostajesCorrectos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridCorrectos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCorrectos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit4)).EndInit();
            this.TabRepostajesConProblemas.ResumeLayout(false);
            this.TabRepostajesConProblemas.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridConProblemas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvConProblemas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            this.TabRepostaesYaImportados.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridYaImportados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvYaImportados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProgressBar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbFormatoArchivo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboTipoGasoil.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgRepostajes)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton BtSeleccionarArchivo;
        private DevExpress.XtraEditors.TextEdit TxtRutaArchivoCSV;
        private DevExpress.XtraEditors.ImageComboBoxEdit CboDeposito;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage TabRepostajesCorrectos;
        private DevExpress.XtraTab.XtraTabPage TabRepostajesConProblemas;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraTab.XtraTabPage TabRepostaesYaImportados;
        private DevExpress.XtraGrid.GridControl GridCorrectos;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCorrectos;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit4;
        private DevExpress.XtraGrid.GridControl GridConProblemas;
        private DevExpress.XtraGrid.Views.Grid.GridView gvConProblemas;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraGrid.GridControl GridYaImportados;
        private DevExpress.XtraGrid.Views.Grid.GridView gvYaImportados;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        public DevExpress.Utils.ImageCollection ImgListTotal;
        private DevExpress.XtraEditors.LabelControl LblProgressBar;
        private DevExpress.XtraEditors.ProgressBarControl ProgressBar;
        private DevExpress.XtraEditors.PictureEdit pictureEdit9;
        private DevExpress.XtraEditors.SimpleButton BtMostrarFormatoVolcano;
        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton BtVolverAImportarSeleccionados;
        private DevExpress.XtraEditors.ImageComboBoxEdit CmbFormatoArchivo;
        private DevExpress.XtraEditors.LabelControl LbMensajeProblemas;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.ImageComboBoxEdit CboTipoGasoil;
        protected DevExpress.Utils.ImageCollection ImgRepostajes;
    }
}
