namespace Capa_Presentacion.Modulos.Nominas
{
    partial class Frm_Nomina_Importacion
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Nomina_Importacion));
            this.PnlSeleccionarArchivos = new System.Windows.Forms.Panel();
            this.BtPlantillaAutomatica = new DevExpress.XtraEditors.SimpleButton();
            this.CmbMes = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.BtPlantilla = new DevExpress.XtraEditors.SimpleButton();
            this.label2 = new System.Windows.Forms.Label();
            this.TxtPdfNominas = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.CmbAno = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.BtFicheroPdf = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.TxtExcelImputacionCostes = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.BtFichero = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.PnlVistaPreviaExcel = new System.Windows.Forms.Panel();
            this.GridVistaPreviaExcel = new DevExpress.XtraGrid.GridControl();
            this.gvVistaPreviaExcel = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemImageEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.panel4 = new System.Windows.Forms.Panel();
            this.GridColumnas = new DevExpress.XtraGrid.GridControl();
            this.gvColumnas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemImageEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.panel1 = new System.Windows.Forms.Panel();
            this.PnlConductoresExcelNoEncontrados = new System.Windows.Forms.Panel();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.LblInfoPaso2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.ImagenesGrid = new DevExpress.Utils.ImageCollection(this.components);
            this.PnlVistaPreviaNominas = new System.Windows.Forms.Panel();
            this.GridVistaPreviaNominas = new DevExpress.XtraGrid.GridControl();
            this.gvVistaPreviaNominas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemImageEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemPictureEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.panel6 = new System.Windows.Forms.Panel();
            this.ChartTotales = new DevExpress.XtraCharts.ChartControl();
            this.GridVistaPreviaNominasTotales = new DevExpress.XtraGrid.GridControl();
            this.gvVistaPreviaNominasTotales = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemImageEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemPictureEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.panel3 = new System.Windows.Forms.Panel();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.TabPaso1 = new DevExpress.XtraTab.XtraTabPage();
            this.TabPaso2 = new DevExpress.XtraTab.XtraTabPage();
            this.PDFViewer = new DevExpress.XtraPdfViewer.PdfViewer();
            this.GridConductores = new DevExpress.XtraGrid.GridControl();
            this.gvConductores = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.PnlSuperior = new System.Windows.Forms.Panel();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.BtBuscarCategoria = new DevExpress.XtraEditors.SimpleButton();
            this.TxtDesCategoria = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.TxtCodCategoria = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFechaPublicacion = new DevExpress.XtraEditors.DateEdit();
            this.TxtDescripcion = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.TabPaso3 = new DevExpress.XtraTab.XtraTabPage();
            this.GridFinal = new DevExpress.XtraGrid.GridControl();
            this.gvFinal = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemImageEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemPictureEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.panel2 = new System.Windows.Forms.Panel();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.BtImportar = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.PnlProgresoPaso3 = new System.Windows.Forms.Panel();
            this.LblProgreso = new DevExpress.XtraEditors.LabelControl();
            this.PbProgreso = new System.Windows.Forms.ProgressBar();
            this.PnlSeleccionarArchivos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CmbMes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPdfNominas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbAno.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtExcelImputacionCostes.Properties)).BeginInit();
            this.PnlVistaPreviaExcel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridVistaPreviaExcel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVistaPreviaExcel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridColumnas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvColumnas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
            this.panel1.SuspendLayout();
            this.PnlConductoresExcelNoEncontrados.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImagenesGrid)).BeginInit();
            this.PnlVistaPreviaNominas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridVistaPreviaNominas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVistaPreviaNominas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit3)).BeginInit();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChartTotales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridVistaPreviaNominasTotales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVistaPreviaNominasTotales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit4)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.TabPaso1.SuspendLayout();
            this.TabPaso2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridConductores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvConductores)).BeginInit();
            this.PnlSuperior.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesCategoria.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodCategoria.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaPublicacion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaPublicacion.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcion.Properties)).BeginInit();
            this.TabPaso3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridFinal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFinal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit5)).BeginInit();
            this.panel2.SuspendLayout();
            this.PnlProgresoPaso3.SuspendLayout();
            this.SuspendLayout();
            // 
            // PnlSeleccionarArchivos
            // 
            this.PnlSeleccionarArchivos.Controls.Add(this.BtPlantillaAutomatica);
            this.PnlSeleccionarArchivos.Controls.Add(this.CmbMes);
            this.PnlSeleccionarArchivos.Controls.Add(this.BtPlantilla);
            this.PnlSeleccionarArchivos.Controls.Add(this.label2);
            this.PnlSeleccionarArchivos.Controls.Add(this.TxtPdfNominas);
            this.PnlSeleccionarArchivos.Controls.Add(this.CmbAno);
            this.PnlSeleccionarArchivos.Controls.Add(this.label1);
            this.PnlSeleccionarArchivos.Controls.Add(this.BtFicheroPdf);
            this.PnlSeleccionarArchivos.Controls.Add(this.labelControl6);
            this.PnlSeleccionarArchivos.Controls.Add(this.labelControl3);
            this.PnlSeleccionarArchivos.Controls.Add(this.TxtExcelImputacionCostes);
            this.PnlSeleccionarArchivos.Controls.Add(this.BtFichero);
            this.PnlSeleccionarArchivos.Controls.Add(this.labelControl2);
            this.PnlSeleccionarArchivos.Dock = System.Windows.Forms.DockStyle.Top;
            this.PnlSeleccionarArchivos.Location = new System.Drawing.Point(0, 0);
            this.PnlSeleccionarArchivos.Name = "PnlSeleccionarArchivos";
            this.PnlSeleccionarArchivos.Size = new System.Drawing.Size(1366, 137);
            this.PnlSeleccionarArchivos.TabIndex = 0;
            // 
            // BtPlantillaAutomatica
            // 
            this.BtPlantillaAutomatica.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtPlantillaAutomatica.ImageOptions.Image")));
            this.BtPlantillaAutomatica.Location = new System.Drawing.Point(957, 84);
            this.BtPlantillaAutomatica.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtPlantillaAutomatica.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtPlantillaAutomatica.Name = "BtPlantillaAutomatica";
            this.BtPlantillaAutomatica.Size = new System.Drawing.Size(136, 23);
            this.BtPlantillaAutomatica.TabIndex = 27;
            this.BtPlantillaAutomatica.Tag = "tNoImportarCostes";
            this.BtPlantillaAutomatica.Text = "tNoImportarCostes";
            this.BtPlantillaAutomatica.Click += new System.EventHandler(this.BtPlantillaAutomatica_Click);
            // 
            // CmbMes
            // 
            this.CmbMes.Location = new System.Drawing.Point(257, 60);
            this.CmbMes.Name = "CmbMes";
            this.CmbMes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbMes.Size = new System.Drawing.Size(107, 20);
            this.CmbMes.TabIndex = 3;
            this.CmbMes.SelectedIndexChanged += new System.EventHandler(this.CmbMes_SelectedIndexChanged);
            // 
            // BtPlantilla
            // 
            this.BtPlantilla.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtPlantilla.ImageOptions.Image")));
            this.BtPlantilla.Location = new System.Drawing.Point(832, 84);
            this.BtPlantilla.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtPlantilla.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtPlantilla.Name = "BtPlantilla";
            this.BtPlantilla.Size = new System.Drawing.Size(119, 23);
            this.BtPlantilla.TabIndex = 26;
            this.BtPlantilla.Tag = "tVerPlantillaCostes";
            this.BtPlantilla.Text = "tVerPlantillaCostes";
            this.BtPlantilla.Click += new System.EventHandler(this.BtPlantilla_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(221, 63);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(30, 13);
            this.label2.TabIndex = 2;
            this.label2.Tag = "tMes";
            this.label2.Text = "tMes";
            // 
            // TxtPdfNominas
            // 
            this.TxtPdfNominas.Activar = true;
            this.TxtPdfNominas.EnterMoveNextControl = true;
            this.TxtPdfNominas.Location = new System.Drawing.Point(109, 112);
            this.TxtPdfNominas.Name = "TxtPdfNominas";
            this.TxtPdfNominas.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtPdfNominas.Properties.Appearance.Options.UseBackColor = true;
            this.TxtPdfNominas.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtPdfNominas.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtPdfNominas.Size = new System.Drawing.Size(553, 20);
            this.TxtPdfNominas.TabIndex = 24;
            // 
            // CmbAno
            // 
            this.CmbAno.Location = new System.Drawing.Point(109, 60);
            this.CmbAno.Name = "CmbAno";
            this.CmbAno.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbAno.Size = new System.Drawing.Size(85, 20);
            this.CmbAno.TabIndex = 1;
            this.CmbAno.SelectedIndexChanged += new System.EventHandler(this.CmbAno_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(73, 63);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(30, 13);
            this.label1.TabIndex = 0;
            this.label1.Tag = "tAno";
            this.label1.Text = "tAno";
            // 
            // BtFicheroPdf
            // 
            this.BtFicheroPdf.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtFicheroPdf.ImageOptions.Image")));
            this.BtFicheroPdf.Location = new System.Drawing.Point(668, 110);
            this.BtFicheroPdf.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtFicheroPdf.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtFicheroPdf.Name = "BtFicheroPdf";
            this.BtFicheroPdf.Size = new System.Drawing.Size(158, 23);
            this.BtFicheroPdf.TabIndex = 25;
            this.BtFicheroPdf.Tag = "tSeleccionaFichero";
            this.BtFicheroPdf.Text = "tSeleccionaFichero";
            this.BtFicheroPdf.Click += new System.EventHandler(this.BtFicheroPdf_Click);
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(77, 34);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(372, 13);
            this.labelControl6.TabIndex = 23;
            this.labelControl6.Tag = "tNoDebeSeguirNingunaPlantillaEnConcretoPeroDebeIncluirLosSiguientesDatos";
            this.labelControl6.Text = "tNoDebeSeguirNingunaPlantillaEnConcretoPeroDebeIncluirLosSiguientesDatos";
            // 
            // labelControl3
            // 
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl3.ImageOptions.Image")));
            this.labelControl3.Location = new System.Drawing.Point(12, 12);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(50, 50);
            this.labelControl3.TabIndex = 22;
            // 
            // TxtExcelImputacionCostes
            // 
            this.TxtExcelImputacionCostes.Activar = true;
            this.TxtExcelImputacionCostes.EnterMoveNextControl = true;
            this.TxtExcelImputacionCostes.Location = new System.Drawing.Point(109, 86);
            this.TxtExcelImputacionCostes.Name = "TxtExcelImputacionCostes";
            this.TxtExcelImputacionCostes.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtExcelImputacionCostes.Properties.Appearance.Options.UseBackColor = true;
            this.TxtExcelImputacionCostes.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtExcelImputacionCostes.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtExcelImputacionCostes.Size = new System.Drawing.Size(553, 20);
            this.TxtExcelImputacionCostes.TabIndex = 20;
            // 
            // BtFichero
            // 
            this.BtFichero.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtFichero.ImageOptions.Image")));
            this.BtFichero.Location = new System.Drawing.Point(668, 84);
            this.BtFichero.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtFichero.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtFichero.Name = "BtFichero";
            this.BtFichero.Size = new System.Drawing.Size(158, 23);
            this.BtFichero.TabIndex = 21;
            this.BtFichero.Tag = "tSeleccionaFichero";
            this.BtFichero.Text = "tSeleccionaFichero";
            this.BtFichero.Click += new System.EventHandler(this.BtFichero_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(77, 12);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(346, 16);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Tag = "tIndiqueArchivoDeImputacionDeCostesDeLasNominas";
            this.labelControl2.Text = "tIndiqueArchivoDeImputacionDeCostesDeLasNominas";
            // 
            // PnlVistaPreviaExcel
            // 
            this.PnlVistaPreviaExcel.Controls.Add(this.GridVistaPreviaExcel);
            this.PnlVistaPreviaExcel.Controls.Add(this.panel4);
            this.PnlVistaPreviaExcel.Controls.Add(this.panel1);
            this.PnlVistaPreviaExcel.Dock = System.Windows.Forms.DockStyle.Top;
            this.PnlVistaPreviaExcel.Location = new System.Drawing.Point(0, 137);
            this.PnlVistaPreviaExcel.Name = "PnlVistaPreviaExcel";
            this.PnlVistaPreviaExcel.Size = new System.Drawing.Size(1366, 231);
            this.PnlVistaPreviaExcel.TabIndex = 1;
            // 
            // GridVistaPreviaExcel
            // 
            this.GridVistaPreviaExcel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridVistaPreviaExcel.Location = new System.Drawing.Point(352, 53);
            this.GridVistaPreviaExcel.MainView = this.gvVistaPreviaExcel;
            this.GridVistaPreviaExcel.Name = "GridVistaPreviaExcel";
            this.GridVistaPreviaExcel.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit1,
            this.repositoryItemPictureEdit1});
            this.GridVistaPreviaExcel.Size = new System.Drawing.Size(1014, 178);
            this.GridVistaPreviaExcel.TabIndex = 73;
            this.GridVistaPreviaExcel.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvVistaPreviaExcel});
            // 
            // gvVistaPreviaExcel
            // 
            this.gvVistaPreviaExcel.Appearance.EvenRow.Options.UseImage = true;
            this.gvVistaPreviaExcel.Appearance.SelectedRow.Options.UseImage = true;
            this.gvVistaPreviaExcel.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvVistaPreviaExcel.GridControl = this.GridVistaPreviaExcel;
            this.gvVistaPreviaExcel.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvVistaPreviaExcel.Name = "gvVistaPreviaExcel";
            this.gvVistaPreviaExcel.OptionsBehavior.Editable = false;
            this.gvVistaPreviaExcel.OptionsCustomization.AllowGroup = false;
            this.gvVistaPreviaExcel.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvVistaPreviaExcel.OptionsSelection.MultiSelect = true;
            this.gvVistaPreviaExcel.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gvVistaPreviaExcel.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.True;
            this.gvVistaPreviaExcel.OptionsView.ShowAutoFilterRow = true;
            this.gvVistaPreviaExcel.OptionsView.ShowGroupPanel = false;
            this.gvVistaPreviaExcel.DataSourceChanged += new System.EventHandler(this.gvVistaPreviaExcel_DataSourceChanged);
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
            // panel4
            // 
            this.panel4.Controls.Add(this.GridColumnas);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel4.Location = new System.Drawing.Point(0, 53);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(352, 178);
            this.panel4.TabIndex = 74;
            // 
            // GridColumnas
            // 
            this.GridColumnas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridColumnas.Location = new System.Drawing.Point(0, 0);
            this.GridColumnas.MainView = this.gvColumnas;
            this.GridColumnas.Name = "GridColumnas";
            this.GridColumnas.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit2,
            this.repositoryItemPictureEdit2});
            this.GridColumnas.Size = new System.Drawing.Size(352, 178);
            this.GridColumnas.TabIndex = 72;
            this.GridColumnas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvColumnas});
            // 
            // gvColumnas
            // 
            this.gvColumnas.Appearance.EvenRow.Options.UseImage = true;
            this.gvColumnas.Appearance.SelectedRow.Options.UseImage = true;
            this.gvColumnas.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvColumnas.GridControl = this.GridColumnas;
            this.gvColumnas.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvColumnas.Name = "gvColumnas";
            this.gvColumnas.OptionsBehavior.Editable = false;
            this.gvColumnas.OptionsCustomization.AllowGroup = false;
            this.gvColumnas.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvColumnas.OptionsView.ShowAutoFilterRow = true;
            this.gvColumnas.OptionsView.ShowGroupPanel = false;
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
            // panel1
            // 
            this.panel1.Controls.Add(this.PnlConductoresExcelNoEncontrados);
            this.panel1.Controls.Add(this.LblInfoPaso2);
            this.panel1.Controls.Add(this.labelControl5);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1366, 53);
            this.panel1.TabIndex = 3;
            // 
            // PnlConductoresExcelNoEncontrados
            // 
            this.PnlConductoresExcelNoEncontrados.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.PnlConductoresExcelNoEncontrados.Controls.Add(this.labelControl4);
            this.PnlConductoresExcelNoEncontrados.Controls.Add(this.labelControl1);
            this.PnlConductoresExcelNoEncontrados.Location = new System.Drawing.Point(962, 6);
            this.PnlConductoresExcelNoEncontrados.Name = "PnlConductoresExcelNoEncontrados";
            this.PnlConductoresExcelNoEncontrados.Size = new System.Drawing.Size(401, 44);
            this.PnlConductoresExcelNoEncontrados.TabIndex = 25;
            this.PnlConductoresExcelNoEncontrados.Visible = false;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(29, 23);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(335, 13);
            this.labelControl4.TabIndex = 24;
            this.labelControl4.Tag = "tHayConductoresEnElExcelQueNoSeHanEncontradoEnLaBaseDeDatos";
            this.labelControl4.Text = "tHayConductoresEnElExcelQueNoSeHanEncontradoEnLaBaseDeDatos";
            // 
            // labelControl1
            // 
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl1.ImageOptions.Image")));
            this.labelControl1.Location = new System.Drawing.Point(3, 21);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(20, 20);
            this.labelControl1.TabIndex = 23;
            // 
            // LblInfoPaso2
            // 
            this.LblInfoPaso2.Location = new System.Drawing.Point(77, 28);
            this.LblInfoPaso2.Name = "LblInfoPaso2";
            this.LblInfoPaso2.Size = new System.Drawing.Size(262, 13);
            this.LblInfoPaso2.TabIndex = 24;
            this.LblInfoPaso2.Tag = "tArrastreUnaColumnaParaRelacionarlaConUnConcepto";
            this.LblInfoPaso2.Text = "tArrastreUnaColumnaParaRelacionarlaConUnConcepto";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Location = new System.Drawing.Point(77, 6);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(424, 16);
            this.labelControl5.TabIndex = 2;
            this.labelControl5.Tag = "tRelacioneLosSiguientesElementosConLaColumnaCorrespondiente";
            this.labelControl5.Text = "tRelacioneLosSiguientesElementosConLaColumnaCorrespondiente";
            // 
            // ImagenesGrid
            // 
            this.ImagenesGrid.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImagenesGrid.ImageStream")));
            this.ImagenesGrid.Images.SetKeyName(0, "Checkmark_16px.png");
            this.ImagenesGrid.Images.SetKeyName(1, "high_priority_16px.png");
            this.ImagenesGrid.Images.SetKeyName(2, "error_16px.png");
            this.ImagenesGrid.Images.SetKeyName(3, "Remove_16px.png");
            this.ImagenesGrid.Images.SetKeyName(4, "pdf_16px.png");
            // 
            // PnlVistaPreviaNominas
            // 
            this.PnlVistaPreviaNominas.Controls.Add(this.GridVistaPreviaNominas);
            this.PnlVistaPreviaNominas.Controls.Add(this.panel6);
            this.PnlVistaPreviaNominas.Controls.Add(this.panel3);
            this.PnlVistaPreviaNominas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PnlVistaPreviaNominas.Location = new System.Drawing.Point(0, 368);
            this.PnlVistaPreviaNominas.Name = "PnlVistaPreviaNominas";
            this.PnlVistaPreviaNominas.Size = new System.Drawing.Size(1366, 429);
            this.PnlVistaPreviaNominas.TabIndex = 2;
            // 
            // GridVistaPreviaNominas
            // 
            this.GridVistaPreviaNominas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridVistaPreviaNominas.Location = new System.Drawing.Point(0, 30);
            this.GridVistaPreviaNominas.MainView = this.gvVistaPreviaNominas;
            this.GridVistaPreviaNominas.Name = "GridVistaPreviaNominas";
            this.GridVistaPreviaNominas.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit3,
            this.repositoryItemPictureEdit3});
            this.GridVistaPreviaNominas.Size = new System.Drawing.Size(1008, 399);
            this.GridVistaPreviaNominas.TabIndex = 74;
            this.GridVistaPreviaNominas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvVistaPreviaNominas});
            // 
            // gvVistaPreviaNominas
            // 
            this.gvVistaPreviaNominas.Appearance.EvenRow.Options.UseImage = true;
            this.gvVistaPreviaNominas.Appearance.SelectedRow.Options.UseImage = true;
            this.gvVistaPreviaNominas.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvVistaPreviaNominas.GridControl = this.GridVistaPreviaNominas;
            this.gvVistaPreviaNominas.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvVistaPreviaNominas.Name = "gvVistaPreviaNominas";
            this.gvVistaPreviaNominas.OptionsCustomization.AllowGroup = false;
            this.gvVistaPreviaNominas.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvVistaPreviaNominas.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.True;
            this.gvVistaPreviaNominas.OptionsView.ShowAutoFilterRow = true;
            this.gvVistaPreviaNominas.OptionsView.ShowGroupPanel = false;
            // 
            // repositoryItemImageEdit3
            // 
            this.repositoryItemImageEdit3.AutoHeight = false;
            this.repositoryItemImageEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageEdit3.Name = "repositoryItemImageEdit3";
            // 
            // repositoryItemPictureEdit3
            // 
            this.repositoryItemPictureEdit3.Name = "repositoryItemPictureEdit3";
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.ChartTotales);
            this.panel6.Controls.Add(this.GridVistaPreviaNominasTotales);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel6.Location = new System.Drawing.Point(1008, 30);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(358, 399);
            this.panel6.TabIndex = 75;
            // 
            // ChartTotales
            // 
            this.ChartTotales.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ChartTotales.Legend.LegendID = -1;
            this.ChartTotales.Legend.Name = "Default Legend";
            this.ChartTotales.Location = new System.Drawing.Point(0, 149);
            this.ChartTotales.Name = "ChartTotales";
            this.ChartTotales.SeriesSerializable = new DevExpress.XtraCharts.Series[0];
            this.ChartTotales.Size = new System.Drawing.Size(358, 250);
            this.ChartTotales.TabIndex = 642;
            // 
            // GridVistaPreviaNominasTotales
            // 
            this.GridVistaPreviaNominasTotales.Dock = System.Windows.Forms.DockStyle.Top;
            this.GridVistaPreviaNominasTotales.Location = new System.Drawing.Point(0, 0);
            this.GridVistaPreviaNominasTotales.MainView = this.gvVistaPreviaNominasTotales;
            this.GridVistaPreviaNominasTotales.Name = "GridVistaPreviaNominasTotales";
            this.GridVistaPreviaNominasTotales.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit4,
            this.repositoryItemPictureEdit4});
            this.GridVistaPreviaNominasTotales.Size = new System.Drawing.Size(358, 149);
            this.GridVistaPreviaNominasTotales.TabIndex = 75;
            this.GridVistaPreviaNominasTotales.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvVistaPreviaNominasTotales});
            // 
            // gvVistaPreviaNominasTotales
            // 
            this.gvVistaPreviaNominasTotales.Appearance.EvenRow.Options.UseImage = true;
            this.gvVistaPreviaNominasTotales.Appearance.SelectedRow.Options.UseImage = true;
            this.gvVistaPreviaNominasTotales.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvVistaPreviaNominasTotales.GridControl = this.GridVistaPreviaNominasTotales;
            this.gvVistaPreviaNominasTotales.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvVistaPreviaNominasTotales.Name = "gvVistaPreviaNominasTotales";
            this.gvVistaPreviaNominasTotales.OptionsBehavior.Editable = false;
            this.gvVistaPreviaNominasTotales.OptionsCustomization.AllowGroup = false;
            this.gvVistaPreviaNominasTotales.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvVistaPreviaNominasTotales.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.True;
            this.gvVistaPreviaNominasTotales.OptionsView.ShowAutoFilterRow = true;
            this.gvVistaPreviaNominasTotales.OptionsView.ShowGroupPanel = false;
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
            // panel3
            // 
            this.panel3.Controls.Add(this.labelControl7);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1366, 30);
            this.panel3.TabIndex = 0;
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl7.Appearance.Options.UseFont = true;
            this.labelControl7.Location = new System.Drawing.Point(77, 9);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(150, 16);
            this.labelControl7.TabIndex = 3;
            this.labelControl7.Tag = "tVistaPreviaDeNominas";
            this.labelControl7.Text = "tVistaPreviaDeNominas";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.TabPaso1;
            this.xtraTabControl1.Size = new System.Drawing.Size(1368, 841);
            this.xtraTabControl1.TabIndex = 3;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.TabPaso1,
            this.TabPaso2,
            this.TabPaso3});
            this.xtraTabControl1.TabPageWidth = 200;
            this.xtraTabControl1.SelectedPageChanging += new DevExpress.XtraTab.TabPageChangingEventHandler(this.xtraTabControl1_SelectedPageChanging);
            // 
            // TabPaso1
            // 
            this.TabPaso1.Controls.Add(this.PnlVistaPreviaNominas);
            this.TabPaso1.Controls.Add(this.PnlVistaPreviaExcel);
            this.TabPaso1.Controls.Add(this.PnlSeleccionarArchivos);
            this.TabPaso1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabPaso1.ImageOptions.Image")));
            this.TabPaso1.Name = "TabPaso1";
            this.TabPaso1.Size = new System.Drawing.Size(1366, 797);
            this.TabPaso1.Tag = "tPaso1";
            this.TabPaso1.Text = "tPaso1";
            // 
            // TabPaso2
            // 
            this.TabPaso2.Controls.Add(this.PDFViewer);
            this.TabPaso2.Controls.Add(this.GridConductores);
            this.TabPaso2.Controls.Add(this.PnlSuperior);
            this.TabPaso2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabPaso2.ImageOptions.Image")));
            this.TabPaso2.Name = "TabPaso2";
            this.TabPaso2.Size = new System.Drawing.Size(1366, 797);
            this.TabPaso2.Tag = "tPaso2";
            this.TabPaso2.Text = "tPaso2";
            // 
            // PDFViewer
            // 
            this.PDFViewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PDFViewer.Location = new System.Drawing.Point(441, 88);
            this.PDFViewer.Name = "PDFViewer";
            this.PDFViewer.Size = new System.Drawing.Size(925, 709);
            this.PDFViewer.TabIndex = 2;
            // 
            // GridConductores
            // 
            this.GridConductores.Dock = System.Windows.Forms.DockStyle.Left;
            this.GridConductores.Location = new System.Drawing.Point(0, 88);
            this.GridConductores.MainView = this.gvConductores;
            this.GridConductores.Name = "GridConductores";
            this.GridConductores.Size = new System.Drawing.Size(441, 709);
            this.GridConductores.TabIndex = 1;
            this.GridConductores.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvConductores});
            // 
            // gvConductores
            // 
            this.gvConductores.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvConductores.GridControl = this.GridConductores;
            this.gvConductores.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvConductores.Name = "gvConductores";
            this.gvConductores.OptionsBehavior.Editable = false;
            this.gvConductores.OptionsCustomization.AllowGroup = false;
            this.gvConductores.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvConductores.OptionsView.ShowAutoFilterRow = true;
            this.gvConductores.OptionsView.ShowGroupPanel = false;
            // 
            // PnlSuperior
            // 
            this.PnlSuperior.Controls.Add(this.labelControl11);
            this.PnlSuperior.Controls.Add(this.labelControl12);
            this.PnlSuperior.Controls.Add(this.labelControl13);
            this.PnlSuperior.Controls.Add(this.BtBuscarCategoria);
            this.PnlSuperior.Controls.Add(this.TxtDesCategoria);
            this.PnlSuperior.Controls.Add(this.labelControl9);
            this.PnlSuperior.Controls.Add(this.TxtCodCategoria);
            this.PnlSuperior.Controls.Add(this.labelControl8);
            this.PnlSuperior.Controls.Add(this.TxtFechaPublicacion);
            this.PnlSuperior.Controls.Add(this.TxtDescripcion);
            this.PnlSuperior.Controls.Add(this.labelControl10);
            this.PnlSuperior.Dock = System.Windows.Forms.DockStyle.Top;
            this.PnlSuperior.Location = new System.Drawing.Point(0, 0);
            this.PnlSuperior.Name = "PnlSuperior";
            this.PnlSuperior.Size = new System.Drawing.Size(1366, 88);
            this.PnlSuperior.TabIndex = 0;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(77, 34);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(503, 13);
            this.labelControl11.TabIndex = 521;
            this.labelControl11.Tag = "tVerifiqueLaAsignacionDeLasNominasYDefinaUnaDescripcionCategoriaYFechaDePublicacionDelDocumento";
            this.labelControl11.Text = "tVerifiqueLaAsignacionDeLasNominasYDefinaUnaDescripcionCategoriaYFechaDePublicacionDelDocumento";
            // 
            // labelControl12
            // 
            this.labelControl12.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl12.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl12.ImageOptions.Image")));
            this.labelControl12.Location = new System.Drawing.Point(12, 12);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(50, 50);
            this.labelControl12.TabIndex = 520;
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl13.Appearance.Options.UseFont = true;
            this.labelControl13.Location = new System.Drawing.Point(77, 12);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(241, 16);
            this.labelControl13.TabIndex = 519;
            this.labelControl13.Tag = "tVerifiqueLaAsignacionDeLasNominas";
            this.labelControl13.Text = "tVerifiqueLaAsignacionDeLasNominas";
            // 
            // BtBuscarCategoria
            // 
            this.BtBuscarCategoria.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarCategoria.Appearance.Options.UseBackColor = true;
            this.BtBuscarCategoria.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarCategoria.ImageOptions.Image")));
            this.BtBuscarCategoria.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarCategoria.Location = new System.Drawing.Point(933, 61);
            this.BtBuscarCategoria.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarCategoria.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarCategoria.Name = "BtBuscarCategoria";
            this.BtBuscarCategoria.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarCategoria.TabIndex = 513;
            this.BtBuscarCategoria.Click += new System.EventHandler(this.BtBuscarCategoria_Click);
            // 
            // TxtDesCategoria
            // 
            this.TxtDesCategoria.Activar = true;
            this.TxtDesCategoria.EnterMoveNextControl = true;
            this.TxtDesCategoria.Location = new System.Drawing.Point(664, 62);
            this.TxtDesCategoria.Name = "TxtDesCategoria";
            this.TxtDesCategoria.Properties.AllowFocused = false;
            this.TxtDesCategoria.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDesCategoria.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDesCategoria.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDesCategoria.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDesCategoria.Size = new System.Drawing.Size(265, 20);
            this.TxtDesCategoria.TabIndex = 517;
            this.TxtDesCategoria.TabStop = false;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(545, 65);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(51, 13);
            this.labelControl9.TabIndex = 518;
            this.labelControl9.Tag = "tCategoria";
            this.labelControl9.Text = "tCategoria";
            // 
            // TxtCodCategoria
            // 
            this.TxtCodCategoria.Activar = true;
            this.TxtCodCategoria.EnterMoveNextControl = true;
            this.TxtCodCategoria.Location = new System.Drawing.Point(602, 62);
            this.TxtCodCategoria.Name = "TxtCodCategoria";
            this.TxtCodCategoria.Properties.AllowFocused = false;
            this.TxtCodCategoria.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodCategoria.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodCategoria.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodCategoria.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodCategoria.Properties.MaxLength = 9;
            this.TxtCodCategoria.Size = new System.Drawing.Size(56, 20);
            this.TxtCodCategoria.TabIndex = 512;
            this.TxtCodCategoria.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodCategoria_KeyDown);
            this.TxtCodCategoria.Leave += new System.EventHandler(this.TxtCodCategoria_Leave);
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(969, 65);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(85, 13);
            this.labelControl8.TabIndex = 516;
            this.labelControl8.Tag = "tFechaPublicacion";
            this.labelControl8.Text = "tFechaPublicacion";
            // 
            // TxtFechaPublicacion
            // 
            this.TxtFechaPublicacion.EditValue = null;
            this.TxtFechaPublicacion.Location = new System.Drawing.Point(1062, 62);
            this.TxtFechaPublicacion.Name = "TxtFechaPublicacion";
            this.TxtFechaPublicacion.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaPublicacion.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaPublicacion.Size = new System.Drawing.Size(91, 20);
            this.TxtFechaPublicacion.TabIndex = 514;
            // 
            // TxtDescripcion
            // 
            this.TxtDescripcion.Location = new System.Drawing.Point(164, 62);
            this.TxtDescripcion.Name = "TxtDescripcion";
            this.TxtDescripcion.Size = new System.Drawing.Size(353, 20);
            this.TxtDescripcion.TabIndex = 511;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(76, 65);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(58, 13);
            this.labelControl10.TabIndex = 515;
            this.labelControl10.Tag = "tDescripcion";
            this.labelControl10.Text = "tDescripcion";
            // 
            // TabPaso3
            // 
            this.TabPaso3.Controls.Add(this.GridFinal);
            this.TabPaso3.Controls.Add(this.panel2);
            this.TabPaso3.Controls.Add(this.PnlProgresoPaso3);
            this.TabPaso3.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabPaso3.ImageOptions.Image")));
            this.TabPaso3.Name = "TabPaso3";
            this.TabPaso3.Size = new System.Drawing.Size(1366, 797);
            this.TabPaso3.Tag = "tPaso3";
            this.TabPaso3.Text = "tPaso3";
            // 
            // GridFinal
            // 
            this.GridFinal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridFinal.Location = new System.Drawing.Point(0, 77);
            this.GridFinal.MainView = this.gvFinal;
            this.GridFinal.Name = "GridFinal";
            this.GridFinal.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit5,
            this.repositoryItemPictureEdit5});
            this.GridFinal.Size = new System.Drawing.Size(1366, 667);
            this.GridFinal.TabIndex = 75;
            this.GridFinal.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvFinal});
            // 
            // gvFinal
            // 
            this.gvFinal.Appearance.EvenRow.Options.UseImage = true;
            this.gvFinal.Appearance.SelectedRow.Options.UseImage = true;
            this.gvFinal.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvFinal.GridControl = this.GridFinal;
            this.gvFinal.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvFinal.Name = "gvFinal";
            this.gvFinal.OptionsCustomization.AllowGroup = false;
            this.gvFinal.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvFinal.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.True;
            this.gvFinal.OptionsView.ShowAutoFilterRow = true;
            this.gvFinal.OptionsView.ShowGroupPanel = false;
            // 
            // repositoryItemImageEdit5
            // 
            this.repositoryItemImageEdit5.AutoHeight = false;
            this.repositoryItemImageEdit5.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageEdit5.Name = "repositoryItemImageEdit5";
            // 
            // repositoryItemPictureEdit5
            // 
            this.repositoryItemPictureEdit5.Name = "repositoryItemPictureEdit5";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.labelControl14);
            this.panel2.Controls.Add(this.BtImportar);
            this.panel2.Controls.Add(this.labelControl15);
            this.panel2.Controls.Add(this.labelControl16);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1366, 77);
            this.panel2.TabIndex = 1;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(77, 34);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(378, 13);
            this.labelControl14.TabIndex = 521;
            this.labelControl14.Tag = "tAntesDeRealizarLaImportacionDeNominasReviseTodaLaInformacionProcesada";
            this.labelControl14.Text = "tAntesDeRealizarLaImportacionDeNominasReviseTodaLaInformacionProcesada";
            // 
            // BtImportar
            // 
            this.BtImportar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtImportar.Appearance.BackColor = System.Drawing.Color.FromArgb(148, 187, 29);
            this.BtImportar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtImportar.Appearance.Options.UseBackColor = true;
            this.BtImportar.Appearance.Options.UseForeColor = true;
            this.BtImportar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtImportar.ImageOptions.Image")));
            this.BtImportar.Location = new System.Drawing.Point(1252, 12);
            this.BtImportar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtImportar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtImportar.Margin = new System.Windows.Forms.Padding(1);
            this.BtImportar.Name = "BtImportar";
            this.BtImportar.Size = new System.Drawing.Size(105, 24);
            this.BtImportar.TabIndex = 1;
            this.BtImportar.Tag = "tImportar";
            this.BtImportar.Text = "tImportar";
            this.BtImportar.Click += new System.EventHandler(this.BtImportar_Click);
            // 
            // labelControl15
            // 
            this.labelControl15.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl15.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl15.ImageOptions.Image")));
            this.labelControl15.Location = new System.Drawing.Point(12, 12);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(50, 50);
            this.labelControl15.TabIndex = 520;
            // 
            // labelControl16
            // 
            this.labelControl16.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl16.Appearance.Options.UseFont = true;
            this.labelControl16.Location = new System.Drawing.Point(77, 12);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(209, 16);
            this.labelControl16.TabIndex = 519;
            this.labelControl16.Tag = "tReviseLaInformacionProcesada";
            this.labelControl16.Text = "tReviseLaInformacionProcesada";
            // 
            // PnlProgresoPaso3
            // 
            this.PnlProgresoPaso3.Controls.Add(this.LblProgreso);
            this.PnlProgresoPaso3.Controls.Add(this.PbProgreso);
            this.PnlProgresoPaso3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PnlProgresoPaso3.Location = new System.Drawing.Point(0, 744);
            this.PnlProgresoPaso3.Name = "PnlProgresoPaso3";
            this.PnlProgresoPaso3.Size = new System.Drawing.Size(1366, 53);
            this.PnlProgresoPaso3.TabIndex = 0;
            // 
            // LblProgreso
            // 
            this.LblProgreso.Location = new System.Drawing.Point(1326, 19);
            this.LblProgreso.Name = "LblProgreso";
            this.LblProgreso.Size = new System.Drawing.Size(26, 13);
            this.LblProgreso.TabIndex = 2;
            this.LblProgreso.Text = "XX %";
            this.LblProgreso.Visible = false;
            // 
            // PbProgreso
            // 
            this.PbProgreso.Location = new System.Drawing.Point(11, 14);
            this.PbProgreso.Name = "PbProgreso";
            this.PbProgreso.Size = new System.Drawing.Size(1298, 23);
            this.PbProgreso.TabIndex = 0;
            this.PbProgreso.Visible = false;
            // 
            // Frm_Nomina_Importacion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1368, 841);
            this.Controls.Add(this.xtraTabControl1);
            this.Name = "Frm_Nomina_Importacion";
            this.Tag = "tImportar";
            this.Text = "tImportar";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_Nomina_Importacion_FormClosing);
            this.Load += new System.EventHandler(this.Frm_Nomina_Importacion_Load);
            this.PnlSeleccionarArchivos.ResumeLayout(false);
            this.PnlSeleccionarArchivos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CmbMes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPdfNominas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbAno.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtExcelImputacionCostes.Properties)).EndInit();
            this.PnlVistaPreviaExcel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridVistaPreviaExcel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVistaPreviaExcel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridColumnas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvColumnas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.PnlConductoresExcelNoEncontrados.ResumeLayout(false);
            this.PnlConductoresExcelNoEncontrados.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImagenesGrid)).EndInit();
            this.PnlVistaPreviaNominas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridVistaPreviaNominas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVistaPreviaNominas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit3)).EndInit();
            this.panel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ChartTotales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridVistaPreviaNominasTotales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVistaPreviaNominasTotales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit4)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.TabPaso1.ResumeLayout(false);
            this.TabPaso2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridConductores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvConductores)).EndInit();
            this.PnlSuperior.ResumeLayout(false);
            this.PnlSuperior.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesCategoria.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodCategoria.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaPublicacion.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaPublicacion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcion.Properties)).EndInit();
            this.TabPaso3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridFinal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFinal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit5)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.PnlProgresoPaso3.ResumeLayout(false);
            this.PnlProgresoPaso3.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel PnlSeleccionarArchivos;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtExcelImputacionCostes;
        public DevExpress.XtraEditors.SimpleButton BtFichero;
        private System.Windows.Forms.Panel PnlVistaPreviaExcel;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraGrid.GridControl GridColumnas;
        private DevExpress.XtraGrid.Views.Grid.GridView gvColumnas;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private DevExpress.XtraGrid.GridControl GridVistaPreviaExcel;
        private DevExpress.XtraGrid.Views.Grid.GridView gvVistaPreviaExcel;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.Utils.ImageCollection ImagenesGrid;
        private DevExpress.XtraEditors.LabelControl LblInfoPaso2;
        private System.Windows.Forms.Panel PnlVistaPreviaNominas;
        private DevExpress.XtraGrid.GridControl GridVistaPreviaNominas;
        private DevExpress.XtraGrid.Views.Grid.GridView gvVistaPreviaNominas;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit3;
        private System.Windows.Forms.Panel panel3;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private System.Windows.Forms.Panel panel4;
        private DevExpress.XtraEditors.ImageComboBoxEdit CmbMes;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.ImageComboBoxEdit CmbAno;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel6;
        private DevExpress.XtraGrid.GridControl GridVistaPreviaNominasTotales;
        private DevExpress.XtraGrid.Views.Grid.GridView gvVistaPreviaNominasTotales;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit4;
        private DevExpress.XtraCharts.ChartControl ChartTotales;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtPdfNominas;
        public DevExpress.XtraEditors.SimpleButton BtFicheroPdf;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage TabPaso1;
        private DevExpress.XtraTab.XtraTabPage TabPaso2;
        private System.Windows.Forms.Panel PnlConductoresExcelNoEncontrados;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.Panel PnlSuperior;
        public DevExpress.XtraEditors.SimpleButton BtBuscarCategoria;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtDesCategoria;
        public DevExpress.XtraEditors.LabelControl labelControl9;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtCodCategoria;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.DateEdit TxtFechaPublicacion;
        private DevExpress.XtraEditors.TextEdit TxtDescripcion;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraGrid.GridControl GridConductores;
        private DevExpress.XtraGrid.Views.Grid.GridView gvConductores;
        private DevExpress.XtraPdfViewer.PdfViewer PDFViewer;
        private DevExpress.XtraTab.XtraTabPage TabPaso3;
        private System.Windows.Forms.Panel PnlProgresoPaso3;
        private System.Windows.Forms.ProgressBar PbProgreso;
        private DevExpress.XtraEditors.LabelControl LblProgreso;
        private DevExpress.XtraEditors.SimpleButton BtImportar;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraGrid.GridControl GridFinal;
        private DevExpress.XtraGrid.Views.Grid.GridView gvFinal;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit5;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit5;
        public DevExpress.XtraEditors.SimpleButton BtPlantilla;
        public DevExpress.XtraEditors.SimpleButton BtPlantillaAutomatica;
    }
}
