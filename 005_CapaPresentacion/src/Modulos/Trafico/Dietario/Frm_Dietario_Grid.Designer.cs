namespace Capa_Presentacion.Modulos.Trafico.Dietario
{
    partial class Frm_Dietario_Grid
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Dietario_Grid));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraCharts.XYDiagram xyDiagram1 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.Series series1 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.PointSeriesLabel pointSeriesLabel1 = new DevExpress.XtraCharts.PointSeriesLabel();
            DevExpress.XtraCharts.StackedAreaSeriesView stackedAreaSeriesView1 = new DevExpress.XtraCharts.StackedAreaSeriesView();
            DevExpress.XtraCharts.Series series2 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.PointSeriesLabel pointSeriesLabel2 = new DevExpress.XtraCharts.PointSeriesLabel();
            DevExpress.XtraCharts.StackedAreaSeriesView stackedAreaSeriesView2 = new DevExpress.XtraCharts.StackedAreaSeriesView();
            DevExpress.XtraCharts.PointSeriesLabel pointSeriesLabel3 = new DevExpress.XtraCharts.PointSeriesLabel();
            DevExpress.XtraCharts.StackedAreaSeriesView stackedAreaSeriesView3 = new DevExpress.XtraCharts.StackedAreaSeriesView();
            this.PanelSuperior = new DevExpress.XtraEditors.PanelControl();
            this.BTDDietarioHistorial = new DevExpress.XtraEditors.DropDownButton();
            this.ImgPopUpVisualizacion = new DevExpress.Utils.ImageCollection(this.components);
            this.BtDropDownIncidencias = new DevExpress.XtraEditors.DropDownButton();
            this.pbLimpiar = new System.Windows.Forms.ProgressBar();
            this.BTDdDiasTrabajados = new DevExpress.XtraEditors.DropDownButton();
            this.BtDiasTrabajados = new DevExpress.XtraEditors.SimpleButton();
            this.BtOrdenTaller = new DevExpress.XtraEditors.SimpleButton();
            this.BtCambiarVisionDietario = new DevExpress.XtraEditors.DropDownButton();
            this.BtCopiarAsignacion = new DevExpress.XtraEditors.SimpleButton();
            this.BtLimpiarDietario = new DevExpress.XtraEditors.SimpleButton();
            this.BtConductorNotas = new DevExpress.XtraEditors.SimpleButton();
            this.BtCambioServicios = new DevExpress.XtraEditors.SimpleButton();
            this.BtPartesDeTrabajo = new DevExpress.XtraEditors.SimpleButton();
            this.BtDietarioVisual = new DevExpress.XtraEditors.SimpleButton();
            this.BTVisionGlobal = new DevExpress.XtraEditors.SimpleButton();
            this.BtAsignacionBloques = new DevExpress.XtraEditors.SimpleButton();
            this.BtFiltrar = new DevExpress.XtraEditors.SimpleButton();
            this.BtExportar = new DevExpress.XtraEditors.SimpleButton();
            this.dateEdit1 = new DevExpress.XtraEditors.DateEdit();
            this.BtMañana = new DevExpress.XtraEditors.SimpleButton();
            this.BtAyer = new DevExpress.XtraEditors.SimpleButton();
            this.LblFecha = new DevExpress.XtraEditors.LabelControl();
            this.GridServicios = new DevExpress.XtraGrid.GridControl();
            this.gvServicios = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemImageEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemPictureEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.ImgListTotal = new DevExpress.Utils.ImageCollection(this.components);
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.SpinFontSize = new System.Windows.Forms.NumericUpDown();
            this.pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
            this.BtControlHoras = new DevExpress.XtraEditors.SimpleButton();
            this.LblUsuariosConectados = new DevExpress.XtraEditors.LabelControl();
            this.BtUltimaLocalizacionConocida = new DevExpress.XtraEditors.SimpleButton();
            this.BtNoVistos = new DevExpress.XtraEditors.SimpleButton();
            this.BtMasivo = new DevExpress.XtraEditors.SimpleButton();
            this.BtRecursosDisponibles = new DevExpress.XtraEditors.SimpleButton();
            this.BtActualizar = new DevExpress.XtraEditors.SimpleButton();
            this.LblImgUsuariosConectados = new DevExpress.XtraEditors.LabelControl();
            this.GraficoNumServicios = new DevExpress.XtraCharts.ChartControl();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.PnlAsigMasiva = new System.Windows.Forms.Panel();
            this.BtCerrarAsigMasiva = new DevExpress.XtraEditors.SimpleButton();
            this.ChkOcultarAsignados = new DevExpress.XtraEditors.CheckEdit();
            this.BtCambiarAsigMasivo = new DevExpress.XtraEditors.SimpleButton();
            this.BtDesasignarMasivo = new DevExpress.XtraEditors.SimpleButton();
            this.BtBuscarConductorAgisMasivo = new DevExpress.XtraEditors.SimpleButton();
            this.BtBuscarVehiculoAsigMasivo = new DevExpress.XtraEditors.SimpleButton();
            this.TxtDescConductorAsigMasivo = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtDescVehiculoAsigMasivo = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodConductorAsigMasivo = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodVehiculoAsigMasivo = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.LbConductorMasivo = new DevExpress.XtraEditors.LabelControl();
            this.LbVehiculoMasivo = new DevExpress.XtraEditors.LabelControl();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.ImgRecibidoConductor = new DevExpress.Utils.ImageCollection(this.components);
            this.ImgPopUpIncidencias = new DevExpress.Utils.ImageCollection(this.components);
            this.GridExport = new DevExpress.XtraGrid.GridControl();
            this.gvExport = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemImageEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.ImgSentidoRuta = new DevExpress.Utils.ImageCollection(this.components);
            this.ImgPopUpDietarioHistorial = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.PanelSuperior)).BeginInit();
            this.PanelSuperior.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImgPopUpVisualizacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridServicios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvServicios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SpinFontSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GraficoNumServicios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(stackedAreaSeriesView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(stackedAreaSeriesView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(stackedAreaSeriesView3)).BeginInit();
            this.PnlAsigMasiva.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChkOcultarAsignados.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescConductorAsigMasivo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescVehiculoAsigMasivo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodConductorAsigMasivo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodVehiculoAsigMasivo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgRecibidoConductor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgPopUpIncidencias)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridExport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvExport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgSentidoRuta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgPopUpDietarioHistorial)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelSuperior
            // 
            this.PanelSuperior.Appearance.BackColor = System.Drawing.Color.White;
            this.PanelSuperior.Appearance.Options.UseBackColor = true;
            this.PanelSuperior.Controls.Add(this.BTDDietarioHistorial);
            this.PanelSuperior.Controls.Add(this.BtDropDownIncidencias);
            this.PanelSuperior.Controls.Add(this.pbLimpiar);
            this.PanelSuperior.Controls.Add(this.BTDdDiasTrabajados);
            this.PanelSuperior.Controls.Add(this.BtDiasTrabajados);
            this.PanelSuperior.Controls.Add(this.BtOrdenTaller);
            this.PanelSuperior.Controls.Add(this.BtCambiarVisionDietario);
            this.PanelSuperior.Controls.Add(this.BtCopiarAsignacion);
            this.PanelSuperior.Controls.Add(this.BtLimpiarDietario);
            this.PanelSuperior.Controls.Add(this.BtConductorNotas);
            this.PanelSuperior.Controls.Add(this.BtCambioServicios);
            this.PanelSuperior.Controls.Add(this.BtPartesDeTrabajo);
            this.PanelSuperior.Controls.Add(this.BtDietarioVisual);
            this.PanelSuperior.Controls.Add(this.BTVisionGlobal);
            this.PanelSuperior.Controls.Add(this.BtAsignacionBloques);
            this.PanelSuperior.Dock = System.Windows.Forms.DockStyle.Left;
            this.PanelSuperior.Location = new System.Drawing.Point(0, 49);
            this.PanelSuperior.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.PanelSuperior.LookAndFeel.UseDefaultLookAndFeel = false;
            this.PanelSuperior.Name = "PanelSuperior";
            this.PanelSuperior.Size = new System.Drawing.Size(112, 680);
            this.PanelSuperior.TabIndex = 0;
            // 
            // BTDDietarioHistorial
            // 
            this.BTDDietarioHistorial.AllowDrop = true;
            this.BTDDietarioHistorial.ImageOptions.ImageList = this.ImgPopUpVisualizacion;
            this.BTDDietarioHistorial.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.AboveText;
            this.BTDDietarioHistorial.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BTDDietarioHistorial.ImageOptions.SvgImage")));
            this.BTDDietarioHistorial.Location = new System.Drawing.Point(1, 546);
            this.BTDDietarioHistorial.Name = "BTDDietarioHistorial";
            this.BTDDietarioHistorial.Size = new System.Drawing.Size(109, 54);
            this.BTDDietarioHistorial.TabIndex = 565;
            this.BTDDietarioHistorial.Tag = "tEstado";
            this.BTDDietarioHistorial.Text = "tEstado";
            this.BTDDietarioHistorial.Visible = false;
            // 
            // ImgPopUpVisualizacion
            // 
            this.ImgPopUpVisualizacion.ImageSize = new System.Drawing.Size(32, 32);
            this.ImgPopUpVisualizacion.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgPopUpVisualizacion.ImageStream")));
            this.ImgPopUpVisualizacion.Images.SetKeyName(0, "icons8_split_cells_32px.png");
            this.ImgPopUpVisualizacion.Images.SetKeyName(1, "icons8_timeline_week_32px.png");
            this.ImgPopUpVisualizacion.Images.SetKeyName(2, "icons8_web_32px.png");
            this.ImgPopUpVisualizacion.Images.SetKeyName(3, "icons8_eye_32px.png");
            this.ImgPopUpVisualizacion.Images.SetKeyName(4, "icons8_collaborator_male_32px.png");
            this.ImgPopUpVisualizacion.Images.SetKeyName(5, "icons8_public_transportation_32px_2.png");
            // 
            // BtDropDownIncidencias
            // 
            this.BtDropDownIncidencias.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtDropDownIncidencias.ImageOptions.Image")));
            this.BtDropDownIncidencias.ImageOptions.ImageIndex = 3;
            this.BtDropDownIncidencias.ImageOptions.ImageList = this.ImgPopUpVisualizacion;
            this.BtDropDownIncidencias.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.AboveText;
            this.BtDropDownIncidencias.Location = new System.Drawing.Point(2, 246);
            this.BtDropDownIncidencias.Name = "BtDropDownIncidencias";
            this.BtDropDownIncidencias.Size = new System.Drawing.Size(109, 54);
            this.BtDropDownIncidencias.TabIndex = 564;
            this.BtDropDownIncidencias.Tag = "tIncidencias";
            this.BtDropDownIncidencias.Text = "tIncidencias";
            this.BtDropDownIncidencias.Click += new System.EventHandler(this.BtDropDownIncidencias_Click);
            // 
            // pbLimpiar
            // 
            this.pbLimpiar.Location = new System.Drawing.Point(0, 537);
            this.pbLimpiar.Name = "pbLimpiar";
            this.pbLimpiar.Size = new System.Drawing.Size(109, 10);
            this.pbLimpiar.TabIndex = 563;
            this.pbLimpiar.Visible = false;
            // 
            // BTDdDiasTrabajados
            // 
            this.BTDdDiasTrabajados.AllowDrop = true;
            this.BTDdDiasTrabajados.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BTDdDiasTrabajados.ImageOptions.Image")));
            this.BTDdDiasTrabajados.ImageOptions.ImageList = this.ImgPopUpVisualizacion;
            this.BTDdDiasTrabajados.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.AboveText;
            this.BTDdDiasTrabajados.Location = new System.Drawing.Point(2, 426);
            this.BTDdDiasTrabajados.Name = "BTDdDiasTrabajados";
            this.BTDdDiasTrabajados.Size = new System.Drawing.Size(109, 54);
            this.BTDdDiasTrabajados.TabIndex = 563;
            this.BTDdDiasTrabajados.Tag = "tDiasTrabajados";
            this.BTDdDiasTrabajados.Text = "tDiasTrabajados";
            this.BTDdDiasTrabajados.Click += new System.EventHandler(this.BTDdDiasTrabajados_Click);
            // 
            // BtDiasTrabajados
            // 
            this.BtDiasTrabajados.Appearance.BackColor = System.Drawing.Color.White;
            this.BtDiasTrabajados.Appearance.ForeColor = System.Drawing.Color.Black;
            this.BtDiasTrabajados.Appearance.Options.UseBackColor = true;
            this.BtDiasTrabajados.Appearance.Options.UseForeColor = true;
            this.BtDiasTrabajados.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtDiasTrabajados.ImageOptions.Image")));
            this.BtDiasTrabajados.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.AboveText;
            this.BtDiasTrabajados.Location = new System.Drawing.Point(47, 426);
            this.BtDiasTrabajados.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtDiasTrabajados.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtDiasTrabajados.Name = "BtDiasTrabajados";
            this.BtDiasTrabajados.Size = new System.Drawing.Size(97, 54);
            this.BtDiasTrabajados.TabIndex = 558;
            this.BtDiasTrabajados.Tag = "tDiasTrabajados";
            this.BtDiasTrabajados.Text = "tDiasTrabajados";
            this.BtDiasTrabajados.Visible = false;
            this.BtDiasTrabajados.Click += new System.EventHandler(this.BtDiasTrabajados_Click);
            // 
            // BtOrdenTaller
            // 
            this.BtOrdenTaller.Appearance.BackColor = System.Drawing.Color.White;
            this.BtOrdenTaller.Appearance.ForeColor = System.Drawing.Color.Black;
            this.BtOrdenTaller.Appearance.Options.UseBackColor = true;
            this.BtOrdenTaller.Appearance.Options.UseForeColor = true;
            this.BtOrdenTaller.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtOrdenTaller.ImageOptions.Image")));
            this.BtOrdenTaller.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.AboveText;
            this.BtOrdenTaller.Location = new System.Drawing.Point(6, 604);
            this.BtOrdenTaller.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtOrdenTaller.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtOrdenTaller.Name = "BtOrdenTaller";
            this.BtOrdenTaller.Size = new System.Drawing.Size(97, 54);
            this.BtOrdenTaller.TabIndex = 562;
            this.BtOrdenTaller.Tag = "tTaller";
            this.BtOrdenTaller.Text = "tTaller";
            this.BtOrdenTaller.Visible = false;
            this.BtOrdenTaller.Click += new System.EventHandler(this.BtOrdenTaller_Click);
            // 
            // BtCambiarVisionDietario
            // 
            this.BtCambiarVisionDietario.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCambiarVisionDietario.ImageOptions.Image")));
            this.BtCambiarVisionDietario.ImageOptions.ImageIndex = 3;
            this.BtCambiarVisionDietario.ImageOptions.ImageList = this.ImgPopUpVisualizacion;
            this.BtCambiarVisionDietario.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.AboveText;
            this.BtCambiarVisionDietario.Location = new System.Drawing.Point(2, 6);
            this.BtCambiarVisionDietario.Name = "BtCambiarVisionDietario";
            this.BtCambiarVisionDietario.Size = new System.Drawing.Size(109, 54);
            this.BtCambiarVisionDietario.TabIndex = 561;
            this.BtCambiarVisionDietario.Tag = "tCambiarVision";
            this.BtCambiarVisionDietario.Text = "tCambiarVision";
            this.BtCambiarVisionDietario.Click += new System.EventHandler(this.BtCambiarVisionDietario_Click);
            // 
            // BtCopiarAsignacion
            // 
            this.BtCopiarAsignacion.Appearance.BackColor = System.Drawing.Color.White;
            this.BtCopiarAsignacion.Appearance.ForeColor = System.Drawing.Color.Black;
            this.BtCopiarAsignacion.Appearance.Options.UseBackColor = true;
            this.BtCopiarAsignacion.Appearance.Options.UseForeColor = true;
            this.BtCopiarAsignacion.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCopiarAsignacion.ImageOptions.Image")));
            this.BtCopiarAsignacion.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.AboveText;
            this.BtCopiarAsignacion.Location = new System.Drawing.Point(6, 126);
            this.BtCopiarAsignacion.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCopiarAsignacion.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCopiarAsignacion.Name = "BtCopiarAsignacion";
            this.BtCopiarAsignacion.Size = new System.Drawing.Size(97, 54);
            this.BtCopiarAsignacion.TabIndex = 560;
            this.BtCopiarAsignacion.Tag = "tCopiarAsignacion";
            this.BtCopiarAsignacion.Text = "tCopiarAsignacion";
            this.BtCopiarAsignacion.Click += new System.EventHandler(this.BtCopiarAsignacion_Click);
            // 
            // BtLimpiarDietario
            // 
            this.BtLimpiarDietario.Appearance.BackColor = System.Drawing.Color.White;
            this.BtLimpiarDietario.Appearance.ForeColor = System.Drawing.Color.Black;
            this.BtLimpiarDietario.Appearance.Options.UseBackColor = true;
            this.BtLimpiarDietario.Appearance.Options.UseForeColor = true;
            this.BtLimpiarDietario.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtLimpiarDietario.ImageOptions.Image")));
            this.BtLimpiarDietario.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.AboveText;
            this.BtLimpiarDietario.Location = new System.Drawing.Point(6, 486);
            this.BtLimpiarDietario.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtLimpiarDietario.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtLimpiarDietario.Name = "BtLimpiarDietario";
            this.BtLimpiarDietario.Size = new System.Drawing.Size(97, 54);
            this.BtLimpiarDietario.TabIndex = 559;
            this.BtLimpiarDietario.Tag = "tLimpiar";
            this.BtLimpiarDietario.Text = "tLimpiar";
            this.BtLimpiarDietario.Click += new System.EventHandler(this.BtLimpiarDietario_Click);
            // 
            // BtConductorNotas
            // 
            this.BtConductorNotas.Appearance.BackColor = System.Drawing.Color.White;
            this.BtConductorNotas.Appearance.ForeColor = System.Drawing.Color.Black;
            this.BtConductorNotas.Appearance.Options.UseBackColor = true;
            this.BtConductorNotas.Appearance.Options.UseForeColor = true;
            this.BtConductorNotas.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtConductorNotas.ImageOptions.Image")));
            this.BtConductorNotas.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.AboveText;
            this.BtConductorNotas.Location = new System.Drawing.Point(6, 306);
            this.BtConductorNotas.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtConductorNotas.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtConductorNotas.Name = "BtConductorNotas";
            this.BtConductorNotas.Size = new System.Drawing.Size(97, 54);
            this.BtConductorNotas.TabIndex = 5;
            this.BtConductorNotas.Tag = "tNotas";
            this.BtConductorNotas.Text = "tNotas";
            this.BtConductorNotas.Click += new System.EventHandler(this.BtConductorNotas_Click);
            // 
            // BtCambioServicios
            // 
            this.BtCambioServicios.Appearance.BackColor = System.Drawing.Color.White;
            this.BtCambioServicios.Appearance.ForeColor = System.Drawing.Color.Black;
            this.BtCambioServicios.Appearance.Options.UseBackColor = true;
            this.BtCambioServicios.Appearance.Options.UseForeColor = true;
            this.BtCambioServicios.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCambioServicios.ImageOptions.Image")));
            this.BtCambioServicios.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.AboveText;
            this.BtCambioServicios.Location = new System.Drawing.Point(6, 186);
            this.BtCambioServicios.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCambioServicios.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCambioServicios.Name = "BtCambioServicios";
            this.BtCambioServicios.Size = new System.Drawing.Size(97, 54);
            this.BtCambioServicios.TabIndex = 3;
            this.BtCambioServicios.Tag = "tCambiarRecursos";
            this.BtCambioServicios.Text = "tCambiarRecursos";
            this.BtCambioServicios.Click += new System.EventHandler(this.BtCambioServicios_Click);
            // 
            // BtPartesDeTrabajo
            // 
            this.BtPartesDeTrabajo.Appearance.BackColor = System.Drawing.Color.White;
            this.BtPartesDeTrabajo.Appearance.ForeColor = System.Drawing.Color.Black;
            this.BtPartesDeTrabajo.Appearance.Options.UseBackColor = true;
            this.BtPartesDeTrabajo.Appearance.Options.UseForeColor = true;
            this.BtPartesDeTrabajo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtPartesDeTrabajo.ImageOptions.Image")));
            this.BtPartesDeTrabajo.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.AboveText;
            this.BtPartesDeTrabajo.Location = new System.Drawing.Point(6, 366);
            this.BtPartesDeTrabajo.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtPartesDeTrabajo.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtPartesDeTrabajo.Name = "BtPartesDeTrabajo";
            this.BtPartesDeTrabajo.Size = new System.Drawing.Size(97, 54);
            this.BtPartesDeTrabajo.TabIndex = 6;
            this.BtPartesDeTrabajo.Tag = "tInformes";
            this.BtPartesDeTrabajo.Text = "tInformes";
            this.BtPartesDeTrabajo.Click += new System.EventHandler(this.BtPartesDeTrabajo_Click);
            // 
            // BtDietarioVisual
            // 
            this.BtDietarioVisual.Appearance.BackColor = System.Drawing.Color.White;
            this.BtDietarioVisual.Appearance.ForeColor = System.Drawing.Color.Black;
            this.BtDietarioVisual.Appearance.Options.UseBackColor = true;
            this.BtDietarioVisual.Appearance.Options.UseForeColor = true;
            this.BtDietarioVisual.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtDietarioVisual.ImageOptions.Image")));
            this.BtDietarioVisual.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.AboveText;
            this.BtDietarioVisual.Location = new System.Drawing.Point(6, 602);
            this.BtDietarioVisual.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtDietarioVisual.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtDietarioVisual.Name = "BtDietarioVisual";
            this.BtDietarioVisual.Size = new System.Drawing.Size(97, 54);
            this.BtDietarioVisual.TabIndex = 1;
            this.BtDietarioVisual.Tag = "tVisual";
            this.BtDietarioVisual.Text = "tVisual";
            this.BtDietarioVisual.Visible = false;
            this.BtDietarioVisual.Click += new System.EventHandler(this.BtDietarioVisual_Click);
            // 
            // BTVisionGlobal
            // 
            this.BTVisionGlobal.Appearance.BackColor = System.Drawing.Color.White;
            this.BTVisionGlobal.Appearance.ForeColor = System.Drawing.Color.Black;
            this.BTVisionGlobal.Appearance.Options.UseBackColor = true;
            this.BTVisionGlobal.Appearance.Options.UseForeColor = true;
            this.BTVisionGlobal.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BTVisionGlobal.ImageOptions.Image")));
            this.BTVisionGlobal.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.AboveText;
            this.BTVisionGlobal.Location = new System.Drawing.Point(6, 6);
            this.BTVisionGlobal.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BTVisionGlobal.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BTVisionGlobal.Name = "BTVisionGlobal";
            this.BTVisionGlobal.Size = new System.Drawing.Size(97, 54);
            this.BTVisionGlobal.TabIndex = 0;
            this.BTVisionGlobal.Tag = "tVisionGlobal";
            this.BTVisionGlobal.Text = "tVisionGlobal";
            this.BTVisionGlobal.Visible = false;
            this.BTVisionGlobal.Click += new System.EventHandler(this.BTVisionGlobal_Click);
            // 
            // BtAsignacionBloques
            // 
            this.BtAsignacionBloques.Appearance.BackColor = System.Drawing.Color.White;
            this.BtAsignacionBloques.Appearance.ForeColor = System.Drawing.Color.Black;
            this.BtAsignacionBloques.Appearance.Options.UseBackColor = true;
            this.BtAsignacionBloques.Appearance.Options.UseForeColor = true;
            this.BtAsignacionBloques.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAsignacionBloques.ImageOptions.Image")));
            this.BtAsignacionBloques.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.AboveText;
            this.BtAsignacionBloques.Location = new System.Drawing.Point(6, 66);
            this.BtAsignacionBloques.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAsignacionBloques.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAsignacionBloques.Name = "BtAsignacionBloques";
            this.BtAsignacionBloques.Size = new System.Drawing.Size(97, 54);
            this.BtAsignacionBloques.TabIndex = 2;
            this.BtAsignacionBloques.Tag = "tBloques";
            this.BtAsignacionBloques.Text = "tBloques";
            this.BtAsignacionBloques.Click += new System.EventHandler(this.BtAsignacionBloques_Click);
            // 
            // BtFiltrar
            // 
            this.BtFiltrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtFiltrar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.BtFiltrar.Appearance.ForeColor = System.Drawing.Color.Black;
            this.BtFiltrar.Appearance.Options.UseBackColor = true;
            this.BtFiltrar.Appearance.Options.UseForeColor = true;
            this.BtFiltrar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtFiltrar.ImageOptions.Image")));
            this.BtFiltrar.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.AboveText;
            this.BtFiltrar.Location = new System.Drawing.Point(1260, 3);
            this.BtFiltrar.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.BtFiltrar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtFiltrar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtFiltrar.Name = "BtFiltrar";
            this.BtFiltrar.Size = new System.Drawing.Size(56, 44);
            this.BtFiltrar.TabIndex = 559;
            this.BtFiltrar.Tag = "tFiltrar";
            this.BtFiltrar.Text = "tFiltrar";
            this.BtFiltrar.Click += new System.EventHandler(this.BtFiltrar_Click);
            // 
            // BtExportar
            // 
            this.BtExportar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtExportar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.BtExportar.Appearance.ForeColor = System.Drawing.Color.Black;
            this.BtExportar.Appearance.Options.UseBackColor = true;
            this.BtExportar.Appearance.Options.UseForeColor = true;
            this.BtExportar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtExportar.ImageOptions.Image")));
            this.BtExportar.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.AboveText;
            this.BtExportar.Location = new System.Drawing.Point(1203, 3);
            this.BtExportar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtExportar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtExportar.Name = "BtExportar";
            this.BtExportar.Size = new System.Drawing.Size(56, 44);
            this.BtExportar.TabIndex = 555;
            this.BtExportar.Tag = "tExportar";
            this.BtExportar.Text = "tExportar";
            this.BtExportar.Click += new System.EventHandler(this.BtExportar_Click);
            // 
            // dateEdit1
            // 
            this.dateEdit1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dateEdit1.EditValue = null;
            this.dateEdit1.Location = new System.Drawing.Point(1345, 5);
            this.dateEdit1.Name = "dateEdit1";
            editorButtonImageOptions1.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions1.Image")));
            this.dateEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.dateEdit1.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.dateEdit1.Size = new System.Drawing.Size(40, 38);
            this.dateEdit1.TabIndex = 0;
            this.dateEdit1.EditValueChanged += new System.EventHandler(this.dateEdit1_EditValueChanged);
            this.dateEdit1.Click += new System.EventHandler(this.dateEdit1_Click);
            // 
            // BtMañana
            // 
            this.BtMañana.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtMañana.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtMañana.Appearance.Options.UseBackColor = true;
            this.BtMañana.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtMañana.ImageOptions.Image")));
            this.BtMañana.Location = new System.Drawing.Point(1387, 3);
            this.BtMañana.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtMañana.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtMañana.Margin = new System.Windows.Forms.Padding(0);
            this.BtMañana.Name = "BtMañana";
            this.BtMañana.Size = new System.Drawing.Size(24, 44);
            this.BtMañana.TabIndex = 1;
            this.BtMañana.Click += new System.EventHandler(this.BtMañana_Click);
            // 
            // BtAyer
            // 
            this.BtAyer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAyer.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtAyer.Appearance.Options.UseBackColor = true;
            this.BtAyer.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAyer.ImageOptions.Image")));
            this.BtAyer.Location = new System.Drawing.Point(1319, 3);
            this.BtAyer.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAyer.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAyer.Margin = new System.Windows.Forms.Padding(0);
            this.BtAyer.Name = "BtAyer";
            this.BtAyer.Size = new System.Drawing.Size(24, 44);
            this.BtAyer.TabIndex = 2;
            this.BtAyer.Click += new System.EventHandler(this.BtAyer_Click);
            // 
            // LblFecha
            // 
            this.LblFecha.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblFecha.Appearance.ForeColor = System.Drawing.Color.Black;
            this.LblFecha.Appearance.Options.UseFont = true;
            this.LblFecha.Appearance.Options.UseForeColor = true;
            this.LblFecha.Appearance.Options.UseTextOptions = true;
            this.LblFecha.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.LblFecha.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.LblFecha.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.LblFecha.Location = new System.Drawing.Point(122, 9);
            this.LblFecha.Name = "LblFecha";
            this.LblFecha.Size = new System.Drawing.Size(238, 30);
            this.LblFecha.TabIndex = 537;
            this.LblFecha.Text = "LblFecha";
            // 
            // GridServicios
            // 
            this.GridServicios.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridServicios.Location = new System.Drawing.Point(112, 90);
            this.GridServicios.MainView = this.gvServicios;
            this.GridServicios.Name = "GridServicios";
            this.GridServicios.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit4,
            this.repositoryItemPictureEdit4});
            this.GridServicios.Size = new System.Drawing.Size(1340, 570);
            this.GridServicios.TabIndex = 89;
            this.GridServicios.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvServicios});
            this.GridServicios.ProcessGridKey += new System.Windows.Forms.KeyEventHandler(this.GridServicios_ProcessGridKey);
            this.GridServicios.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GridServicios_KeyDown);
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
            this.gvServicios.OptionsCustomization.AllowGroup = false;
            this.gvServicios.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvServicios.OptionsView.ColumnAutoWidth = false;
            this.gvServicios.OptionsView.ShowAutoFilterRow = true;
            this.gvServicios.OptionsView.ShowGroupPanel = false;
            this.gvServicios.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.True;
            this.gvServicios.DoubleClick += new System.EventHandler(this.gvServicios_DoubleClick);
            this.gvServicios.RowCountChanged += new System.EventHandler(this.gvServicios_RowCountChanged);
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
            // ImgListTotal
            // 
            this.ImgListTotal.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgListTotal.ImageStream")));
            this.ImgListTotal.Images.SetKeyName(0, "opened_folder_16px.png");
            this.ImgListTotal.Images.SetKeyName(1, "lineas32.png");
            this.ImgListTotal.Images.SetKeyName(2, "3_icons8_lock_16px.png");
            this.ImgListTotal.Images.SetKeyName(3, "4_icons8_search_16px.png");
            this.ImgListTotal.Images.SetKeyName(4, "22_group_skin_type_7_16px.png");
            this.ImgListTotal.Images.SetKeyName(5, "icons8_pencil_drawing_16px.png");
            this.ImgListTotal.Images.SetKeyName(6, "icons8_tune_16px.png");
            this.ImgListTotal.Images.SetKeyName(7, "icons8_note_16px.png");
            this.ImgListTotal.Images.SetKeyName(8, "icons8_thermometer_16px.png");
            this.ImgListTotal.Images.SetKeyName(9, "icons8_cancel_16px_1.png");
            this.ImgListTotal.Images.SetKeyName(10, "icons8_eye_16px_1.png");
            this.ImgListTotal.Images.SetKeyName(11, "icons8_place_marker_16px_1.png");
            this.ImgListTotal.Images.SetKeyName(12, "icons8_user_menu_male_16px.png");
            this.ImgListTotal.Images.SetKeyName(13, "icons8_cell_phone_16px.png");
            this.ImgListTotal.Images.SetKeyName(14, "rutas32.png");
            this.ImgListTotal.Images.SetKeyName(15, "internacional32.png");
            this.ImgListTotal.Images.SetKeyName(16, "tree_structure_16px.png");
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.Silver;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.Controls.Add(this.SpinFontSize);
            this.panelControl1.Controls.Add(this.pictureEdit2);
            this.panelControl1.Controls.Add(this.LblFecha);
            this.panelControl1.Controls.Add(this.BtControlHoras);
            this.panelControl1.Controls.Add(this.LblUsuariosConectados);
            this.panelControl1.Controls.Add(this.BtUltimaLocalizacionConocida);
            this.panelControl1.Controls.Add(this.BtNoVistos);
            this.panelControl1.Controls.Add(this.BtMasivo);
            this.panelControl1.Controls.Add(this.BtRecursosDisponibles);
            this.panelControl1.Controls.Add(this.BtActualizar);
            this.panelControl1.Controls.Add(this.BtFiltrar);
            this.panelControl1.Controls.Add(this.BtExportar);
            this.panelControl1.Controls.Add(this.BtAyer);
            this.panelControl1.Controls.Add(this.dateEdit1);
            this.panelControl1.Controls.Add(this.BtMañana);
            this.panelControl1.Controls.Add(this.LblImgUsuariosConectados);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.panelControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1452, 49);
            this.panelControl1.TabIndex = 90;
            // 
            // SpinFontSize
            // 
            this.SpinFontSize.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SpinFontSize.Location = new System.Drawing.Point(14, 10);
            this.SpinFontSize.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.SpinFontSize.Minimum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.SpinFontSize.Name = "SpinFontSize";
            this.SpinFontSize.Size = new System.Drawing.Size(45, 33);
            this.SpinFontSize.TabIndex = 566;
            this.SpinFontSize.Value = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.SpinFontSize.ValueChanged += new System.EventHandler(this.SpinFontSize_ValueChanged);
            // 
            // pictureEdit2
            // 
            this.pictureEdit2.EditValue = ((object)(resources.GetObject("pictureEdit2.EditValue")));
            this.pictureEdit2.Location = new System.Drawing.Point(62, 0);
            this.pictureEdit2.Name = "pictureEdit2";
            this.pictureEdit2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit2.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit2.Size = new System.Drawing.Size(48, 48);
            this.pictureEdit2.TabIndex = 560;
            // 
            // BtControlHoras
            // 
            this.BtControlHoras.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtControlHoras.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.BtControlHoras.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            this.BtControlHoras.Appearance.ForeColor = System.Drawing.Color.Black;
            this.BtControlHoras.Appearance.Options.UseBackColor = true;
            this.BtControlHoras.Appearance.Options.UseFont = true;
            this.BtControlHoras.Appearance.Options.UseForeColor = true;
            this.BtControlHoras.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtControlHoras.ImageOptions.Image")));
            this.BtControlHoras.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.AboveText;
            this.BtControlHoras.Location = new System.Drawing.Point(944, 3);
            this.BtControlHoras.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtControlHoras.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtControlHoras.Name = "BtControlHoras";
            this.BtControlHoras.Size = new System.Drawing.Size(87, 44);
            this.BtControlHoras.TabIndex = 570;
            this.BtControlHoras.Tag = "tControlHoras";
            this.BtControlHoras.Text = "tControlHoras";
            this.BtControlHoras.Click += new System.EventHandler(this.BtControlHoras_Click);
            // 
            // LblUsuariosConectados
            // 
            this.LblUsuariosConectados.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LblUsuariosConectados.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblUsuariosConectados.Appearance.ForeColor = System.Drawing.Color.Black;
            this.LblUsuariosConectados.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LblUsuariosConectados.Appearance.Options.UseFont = true;
            this.LblUsuariosConectados.Appearance.Options.UseForeColor = true;
            this.LblUsuariosConectados.Appearance.Options.UseImageAlign = true;
            this.LblUsuariosConectados.Appearance.Options.UseTextOptions = true;
            this.LblUsuariosConectados.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.LblUsuariosConectados.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.LblUsuariosConectados.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LblUsuariosConectados.Location = new System.Drawing.Point(440, 9);
            this.LblUsuariosConectados.Name = "LblUsuariosConectados";
            this.LblUsuariosConectados.Size = new System.Drawing.Size(358, 30);
            this.LblUsuariosConectados.TabIndex = 562;
            this.LblUsuariosConectados.Text = "USUARIOS DIETARIO ACCESO MULTIPLE";
            this.LblUsuariosConectados.Visible = false;
            // 
            // BtUltimaLocalizacionConocida
            // 
            this.BtUltimaLocalizacionConocida.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtUltimaLocalizacionConocida.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.BtUltimaLocalizacionConocida.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            this.BtUltimaLocalizacionConocida.Appearance.ForeColor = System.Drawing.Color.Black;
            this.BtUltimaLocalizacionConocida.Appearance.Options.UseBackColor = true;
            this.BtUltimaLocalizacionConocida.Appearance.Options.UseFont = true;
            this.BtUltimaLocalizacionConocida.Appearance.Options.UseForeColor = true;
            this.BtUltimaLocalizacionConocida.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtUltimaLocalizacionConocida.ImageOptions.Image")));
            this.BtUltimaLocalizacionConocida.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.AboveText;
            this.BtUltimaLocalizacionConocida.Location = new System.Drawing.Point(849, 3);
            this.BtUltimaLocalizacionConocida.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtUltimaLocalizacionConocida.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtUltimaLocalizacionConocida.Name = "BtUltimaLocalizacionConocida";
            this.BtUltimaLocalizacionConocida.Size = new System.Drawing.Size(94, 44);
            this.BtUltimaLocalizacionConocida.TabIndex = 569;
            this.BtUltimaLocalizacionConocida.Tag = "tUltimaUbicacion";
            this.BtUltimaLocalizacionConocida.Text = "tUltimaUbicacion";
            this.BtUltimaLocalizacionConocida.Visible = false;
            this.BtUltimaLocalizacionConocida.Click += new System.EventHandler(this.BtUltimaLocalizacionConocida_Click);
            // 
            // BtNoVistos
            // 
            this.BtNoVistos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtNoVistos.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.BtNoVistos.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            this.BtNoVistos.Appearance.ForeColor = System.Drawing.Color.Black;
            this.BtNoVistos.Appearance.Options.UseBackColor = true;
            this.BtNoVistos.Appearance.Options.UseFont = true;
            this.BtNoVistos.Appearance.Options.UseForeColor = true;
            this.BtNoVistos.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtNoVistos.ImageOptions.Image")));
            this.BtNoVistos.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.AboveText;
            this.BtNoVistos.Location = new System.Drawing.Point(1032, 3);
            this.BtNoVistos.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtNoVistos.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtNoVistos.Name = "BtNoVistos";
            this.BtNoVistos.Size = new System.Drawing.Size(56, 44);
            this.BtNoVistos.TabIndex = 568;
            this.BtNoVistos.Tag = "tNoVistos";
            this.BtNoVistos.Text = "tNoVistos";
            this.BtNoVistos.Click += new System.EventHandler(this.BtNoVistos_Click);
            // 
            // BtMasivo
            // 
            this.BtMasivo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtMasivo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.BtMasivo.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            this.BtMasivo.Appearance.ForeColor = System.Drawing.Color.Black;
            this.BtMasivo.Appearance.Options.UseBackColor = true;
            this.BtMasivo.Appearance.Options.UseFont = true;
            this.BtMasivo.Appearance.Options.UseForeColor = true;
            this.BtMasivo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtMasivo.ImageOptions.Image")));
            this.BtMasivo.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.AboveText;
            this.BtMasivo.Location = new System.Drawing.Point(1089, 3);
            this.BtMasivo.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtMasivo.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtMasivo.Name = "BtMasivo";
            this.BtMasivo.Size = new System.Drawing.Size(56, 44);
            this.BtMasivo.TabIndex = 567;
            this.BtMasivo.Tag = "tMasivo";
            this.BtMasivo.Text = "tMasivo";
            this.BtMasivo.Click += new System.EventHandler(this.BtMasivo_Click);
            // 
            // BtRecursosDisponibles
            // 
            this.BtRecursosDisponibles.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtRecursosDisponibles.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.BtRecursosDisponibles.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            this.BtRecursosDisponibles.Appearance.ForeColor = System.Drawing.Color.Black;
            this.BtRecursosDisponibles.Appearance.Options.UseBackColor = true;
            this.BtRecursosDisponibles.Appearance.Options.UseFont = true;
            this.BtRecursosDisponibles.Appearance.Options.UseForeColor = true;
            this.BtRecursosDisponibles.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtRecursosDisponibles.ImageOptions.Image")));
            this.BtRecursosDisponibles.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.AboveText;
            this.BtRecursosDisponibles.Location = new System.Drawing.Point(1146, 3);
            this.BtRecursosDisponibles.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtRecursosDisponibles.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtRecursosDisponibles.Name = "BtRecursosDisponibles";
            this.BtRecursosDisponibles.Size = new System.Drawing.Size(56, 44);
            this.BtRecursosDisponibles.TabIndex = 565;
            this.BtRecursosDisponibles.Tag = "tRecursos";
            this.BtRecursosDisponibles.Text = "tRecursos";
            this.BtRecursosDisponibles.Click += new System.EventHandler(this.BtRecursosDisponibles_Click);
            // 
            // BtActualizar
            // 
            this.BtActualizar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtActualizar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.BtActualizar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtActualizar.Appearance.Options.UseBackColor = true;
            this.BtActualizar.Appearance.Options.UseForeColor = true;
            this.BtActualizar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtActualizar.ImageOptions.Image")));
            this.BtActualizar.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.BtActualizar.Location = new System.Drawing.Point(1414, 3);
            this.BtActualizar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtActualizar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtActualizar.Margin = new System.Windows.Forms.Padding(0);
            this.BtActualizar.Name = "BtActualizar";
            this.BtActualizar.Size = new System.Drawing.Size(32, 44);
            this.BtActualizar.TabIndex = 561;
            this.BtActualizar.Click += new System.EventHandler(this.BtActualizar_Click);
            // 
            // LblImgUsuariosConectados
            // 
            this.LblImgUsuariosConectados.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LblImgUsuariosConectados.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("LblImgUsuariosConectados.Appearance.Image")));
            this.LblImgUsuariosConectados.Appearance.Options.UseImage = true;
            this.LblImgUsuariosConectados.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LblImgUsuariosConectados.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("LblImgUsuariosConectados.ImageOptions.Image")));
            this.LblImgUsuariosConectados.Location = new System.Drawing.Point(804, 5);
            this.LblImgUsuariosConectados.Name = "LblImgUsuariosConectados";
            this.LblImgUsuariosConectados.Size = new System.Drawing.Size(39, 38);
            this.LblImgUsuariosConectados.TabIndex = 563;
            this.LblImgUsuariosConectados.Visible = false;
            // 
            // GraficoNumServicios
            // 
            xyDiagram1.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram1.AxisX.WholeRange.AutoSideMargins = false;
            xyDiagram1.AxisX.WholeRange.EndSideMargin = 0D;
            xyDiagram1.AxisX.WholeRange.StartSideMargin = 0D;
            xyDiagram1.AxisY.VisibleInPanesSerializable = "-1";
            this.GraficoNumServicios.Diagram = xyDiagram1;
            this.GraficoNumServicios.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.GraficoNumServicios.Legend.LegendID = -1;
            this.GraficoNumServicios.Legend.Name = "Default Legend";
            this.GraficoNumServicios.Legend.Visibility = DevExpress.Utils.DefaultBoolean.False;
            this.GraficoNumServicios.Location = new System.Drawing.Point(112, 660);
            this.GraficoNumServicios.Name = "GraficoNumServicios";
            pointSeriesLabel1.LineVisibility = DevExpress.Utils.DefaultBoolean.True;
            series1.Label = pointSeriesLabel1;
            series1.Name = "Series 1";
            series1.SeriesID = 0;
            series1.View = stackedAreaSeriesView1;
            pointSeriesLabel2.LineVisibility = DevExpress.Utils.DefaultBoolean.True;
            series2.Label = pointSeriesLabel2;
            series2.Name = "Series 2";
            series2.SeriesID = 1;
            series2.View = stackedAreaSeriesView2;
            this.GraficoNumServicios.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
        series1,
        series2};
            pointSeriesLabel3.LineVisibility = DevExpress.Utils.DefaultBoolean.True;
            this.GraficoNumServicios.SeriesTemplate.Label = pointSeriesLabel3;
            this.GraficoNumServicios.SeriesTemplate.View = stackedAreaSeriesView3;
            this.GraficoNumServicios.Size = new System.Drawing.Size(1340, 69);
            this.GraficoNumServicios.TabIndex = 91;
            // 
            // simpleButton2
            // 
            this.simpleButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton2.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.simpleButton2.Appearance.ForeColor = System.Drawing.Color.White;
            this.simpleButton2.Appearance.Options.UseBackColor = true;
            this.simpleButton2.Appearance.Options.UseForeColor = true;
            this.simpleButton2.Location = new System.Drawing.Point(1436, 660);
            this.simpleButton2.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.simpleButton2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(16, 16);
            this.simpleButton2.TabIndex = 561;
            this.simpleButton2.Text = "X";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // PnlAsigMasiva
            // 
            this.PnlAsigMasiva.Controls.Add(this.BtCerrarAsigMasiva);
            this.PnlAsigMasiva.Controls.Add(this.ChkOcultarAsignados);
            this.PnlAsigMasiva.Controls.Add(this.BtCambiarAsigMasivo);
            this.PnlAsigMasiva.Controls.Add(this.BtDesasignarMasivo);
            this.PnlAsigMasiva.Controls.Add(this.BtBuscarConductorAgisMasivo);
            this.PnlAsigMasiva.Controls.Add(this.BtBuscarVehiculoAsigMasivo);
            this.PnlAsigMasiva.Controls.Add(this.TxtDescConductorAsigMasivo);
            this.PnlAsigMasiva.Controls.Add(this.TxtDescVehiculoAsigMasivo);
            this.PnlAsigMasiva.Controls.Add(this.TxtCodConductorAsigMasivo);
            this.PnlAsigMasiva.Controls.Add(this.TxtCodVehiculoAsigMasivo);
            this.PnlAsigMasiva.Controls.Add(this.LbConductorMasivo);
            this.PnlAsigMasiva.Controls.Add(this.LbVehiculoMasivo);
            this.PnlAsigMasiva.Dock = System.Windows.Forms.DockStyle.Top;
            this.PnlAsigMasiva.Location = new System.Drawing.Point(112, 49);
            this.PnlAsigMasiva.Name = "PnlAsigMasiva";
            this.PnlAsigMasiva.Size = new System.Drawing.Size(1340, 41);
            this.PnlAsigMasiva.TabIndex = 562;
            this.PnlAsigMasiva.Visible = false;
            // 
            // BtCerrarAsigMasiva
            // 
            this.BtCerrarAsigMasiva.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtCerrarAsigMasiva.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.BtCerrarAsigMasiva.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCerrarAsigMasiva.Appearance.Options.UseBackColor = true;
            this.BtCerrarAsigMasiva.Appearance.Options.UseForeColor = true;
            this.BtCerrarAsigMasiva.Location = new System.Drawing.Point(1322, -1);
            this.BtCerrarAsigMasiva.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCerrarAsigMasiva.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCerrarAsigMasiva.Name = "BtCerrarAsigMasiva";
            this.BtCerrarAsigMasiva.Size = new System.Drawing.Size(16, 16);
            this.BtCerrarAsigMasiva.TabIndex = 562;
            this.BtCerrarAsigMasiva.Text = "X";
            this.BtCerrarAsigMasiva.Click += new System.EventHandler(this.BtCerrarAsigMasiva_Click);
            // 
            // ChkOcultarAsignados
            // 
            this.ChkOcultarAsignados.Location = new System.Drawing.Point(897, 10);
            this.ChkOcultarAsignados.Name = "ChkOcultarAsignados";
            this.ChkOcultarAsignados.Properties.Caption = "tOcultarAsignados";
            this.ChkOcultarAsignados.Size = new System.Drawing.Size(119, 20);
            this.ChkOcultarAsignados.TabIndex = 521;
            this.ChkOcultarAsignados.Tag = "tOcultarAsignados";
            this.ChkOcultarAsignados.CheckedChanged += new System.EventHandler(this.ChkOcultarAsignados_CheckedChanged);
            // 
            // BtCambiarAsigMasivo
            // 
            this.BtCambiarAsigMasivo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtCambiarAsigMasivo.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCambiarAsigMasivo.Appearance.Options.UseBackColor = true;
            this.BtCambiarAsigMasivo.Appearance.Options.UseForeColor = true;
            this.BtCambiarAsigMasivo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCambiarAsigMasivo.ImageOptions.Image")));
            this.BtCambiarAsigMasivo.Location = new System.Drawing.Point(1020, 7);
            this.BtCambiarAsigMasivo.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCambiarAsigMasivo.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCambiarAsigMasivo.Name = "BtCambiarAsigMasivo";
            this.BtCambiarAsigMasivo.Size = new System.Drawing.Size(85, 23);
            this.BtCambiarAsigMasivo.TabIndex = 16;
            this.BtCambiarAsigMasivo.Tag = "tAsignar";
            this.BtCambiarAsigMasivo.Text = "tAsignar";
            this.BtCambiarAsigMasivo.Click += new System.EventHandler(this.BtCambiarAsigMasivo_Click);
            // 
            // BtDesasignarMasivo
            // 
            this.BtDesasignarMasivo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.BtDesasignarMasivo.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtDesasignarMasivo.Appearance.Options.UseBackColor = true;
            this.BtDesasignarMasivo.Appearance.Options.UseForeColor = true;
            this.BtDesasignarMasivo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtDesasignarMasivo.ImageOptions.Image")));
            this.BtDesasignarMasivo.Location = new System.Drawing.Point(1111, 7);
            this.BtDesasignarMasivo.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtDesasignarMasivo.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtDesasignarMasivo.Name = "BtDesasignarMasivo";
            this.BtDesasignarMasivo.Size = new System.Drawing.Size(92, 23);
            this.BtDesasignarMasivo.TabIndex = 17;
            this.BtDesasignarMasivo.Tag = "tDesasignar";
            this.BtDesasignarMasivo.Text = "tDesasignar";
            this.BtDesasignarMasivo.Click += new System.EventHandler(this.BtDesasignarMasivo_Click);
            // 
            // BtBuscarConductorAgisMasivo
            // 
            this.BtBuscarConductorAgisMasivo.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarConductorAgisMasivo.Appearance.Options.UseBackColor = true;
            this.BtBuscarConductorAgisMasivo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarConductorAgisMasivo.ImageOptions.Image")));
            this.BtBuscarConductorAgisMasivo.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.BtBuscarConductorAgisMasivo.Location = new System.Drawing.Point(847, 10);
            this.BtBuscarConductorAgisMasivo.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarConductorAgisMasivo.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarConductorAgisMasivo.Name = "BtBuscarConductorAgisMasivo";
            this.BtBuscarConductorAgisMasivo.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarConductorAgisMasivo.TabIndex = 15;
            this.BtBuscarConductorAgisMasivo.Text = "simpleButton2";
            this.BtBuscarConductorAgisMasivo.Click += new System.EventHandler(this.BtBuscarConductorAgisMasivo_Click);
            // 
            // BtBuscarVehiculoAsigMasivo
            // 
            this.BtBuscarVehiculoAsigMasivo.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarVehiculoAsigMasivo.Appearance.Options.UseBackColor = true;
            this.BtBuscarVehiculoAsigMasivo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarVehiculoAsigMasivo.ImageOptions.Image")));
            this.BtBuscarVehiculoAsigMasivo.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.BtBuscarVehiculoAsigMasivo.Location = new System.Drawing.Point(390, 10);
            this.BtBuscarVehiculoAsigMasivo.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarVehiculoAsigMasivo.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarVehiculoAsigMasivo.Name = "BtBuscarVehiculoAsigMasivo";
            this.BtBuscarVehiculoAsigMasivo.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarVehiculoAsigMasivo.TabIndex = 14;
            this.BtBuscarVehiculoAsigMasivo.Text = "simpleButton2";
            this.BtBuscarVehiculoAsigMasivo.Click += new System.EventHandler(this.BtBuscarVehiculoAsigMasivo_Click);
            // 
            // TxtDescConductorAsigMasivo
            // 
            this.TxtDescConductorAsigMasivo.Activar = true;
            this.TxtDescConductorAsigMasivo.EnterMoveNextControl = true;
            this.TxtDescConductorAsigMasivo.Location = new System.Drawing.Point(619, 10);
            this.TxtDescConductorAsigMasivo.Name = "TxtDescConductorAsigMasivo";
            this.TxtDescConductorAsigMasivo.Properties.AllowFocused = false;
            this.TxtDescConductorAsigMasivo.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDescConductorAsigMasivo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDescConductorAsigMasivo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDescConductorAsigMasivo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDescConductorAsigMasivo.Size = new System.Drawing.Size(222, 20);
            this.TxtDescConductorAsigMasivo.TabIndex = 13;
            // 
            // TxtDescVehiculoAsigMasivo
            // 
            this.TxtDescVehiculoAsigMasivo.Activar = true;
            this.TxtDescVehiculoAsigMasivo.EnterMoveNextControl = true;
            this.TxtDescVehiculoAsigMasivo.Location = new System.Drawing.Point(162, 10);
            this.TxtDescVehiculoAsigMasivo.Name = "TxtDescVehiculoAsigMasivo";
            this.TxtDescVehiculoAsigMasivo.Properties.AllowFocused = false;
            this.TxtDescVehiculoAsigMasivo.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDescVehiculoAsigMasivo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDescVehiculoAsigMasivo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDescVehiculoAsigMasivo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDescVehiculoAsigMasivo.Size = new System.Drawing.Size(222, 20);
            this.TxtDescVehiculoAsigMasivo.TabIndex = 12;
            // 
            // TxtCodConductorAsigMasivo
            // 
            this.TxtCodConductorAsigMasivo.Activar = true;
            this.TxtCodConductorAsigMasivo.EnterMoveNextControl = true;
            this.TxtCodConductorAsigMasivo.Location = new System.Drawing.Point(539, 10);
            this.TxtCodConductorAsigMasivo.Name = "TxtCodConductorAsigMasivo";
            this.TxtCodConductorAsigMasivo.Properties.AllowFocused = false;
            this.TxtCodConductorAsigMasivo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodConductorAsigMasivo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodConductorAsigMasivo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodConductorAsigMasivo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodConductorAsigMasivo.Size = new System.Drawing.Size(74, 20);
            this.TxtCodConductorAsigMasivo.TabIndex = 4;
            this.TxtCodConductorAsigMasivo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodConductorAsigMasivo_KeyDown);
            this.TxtCodConductorAsigMasivo.Leave += new System.EventHandler(this.TxtCodConductorAsigMasivo_Leave);
            // 
            // TxtCodVehiculoAsigMasivo
            // 
            this.TxtCodVehiculoAsigMasivo.Activar = true;
            this.TxtCodVehiculoAsigMasivo.EnterMoveNextControl = true;
            this.TxtCodVehiculoAsigMasivo.Location = new System.Drawing.Point(82, 10);
            this.TxtCodVehiculoAsigMasivo.Name = "TxtCodVehiculoAsigMasivo";
            this.TxtCodVehiculoAsigMasivo.Properties.AllowFocused = false;
            this.TxtCodVehiculoAsigMasivo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodVehiculoAsigMasivo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodVehiculoAsigMasivo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodVehiculoAsigMasivo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodVehiculoAsigMasivo.Size = new System.Drawing.Size(74, 20);
            this.TxtCodVehiculoAsigMasivo.TabIndex = 3;
            this.TxtCodVehiculoAsigMasivo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodVehiculoAsigMasivo_KeyDown);
            this.TxtCodVehiculoAsigMasivo.Leave += new System.EventHandler(this.TxtCodVehiculoAsigMasivo_Leave);
            // 
            // LbConductorMasivo
            // 
            this.LbConductorMasivo.Location = new System.Drawing.Point(466, 13);
            this.LbConductorMasivo.Name = "LbConductorMasivo";
            this.LbConductorMasivo.Size = new System.Drawing.Size(54, 13);
            this.LbConductorMasivo.TabIndex = 2;
            this.LbConductorMasivo.Tag = "tConductor";
            this.LbConductorMasivo.Text = "tConductor";
            // 
            // LbVehiculoMasivo
            // 
            this.LbVehiculoMasivo.Location = new System.Drawing.Point(20, 13);
            this.LbVehiculoMasivo.Name = "LbVehiculoMasivo";
            this.LbVehiculoMasivo.Size = new System.Drawing.Size(43, 13);
            this.LbVehiculoMasivo.TabIndex = 1;
            this.LbVehiculoMasivo.Tag = "tVehiculo";
            this.LbVehiculoMasivo.Text = "tVehiculo";
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageSize = new System.Drawing.Size(75, 15);
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "bolitas.jpg");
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
            // ImgPopUpIncidencias
            // 
            this.ImgPopUpIncidencias.ImageSize = new System.Drawing.Size(32, 32);
            this.ImgPopUpIncidencias.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgPopUpIncidencias.ImageStream")));
            this.ImgPopUpIncidencias.Images.SetKeyName(0, "icons8_error_32px.png");
            this.ImgPopUpIncidencias.Images.SetKeyName(1, "signaling_disc.png");
            this.ImgPopUpIncidencias.Images.SetKeyName(2, "icons8_toggle_on_32px.png");
            this.ImgPopUpIncidencias.Images.SetKeyName(3, "icons8_toggle_off_32px.png");
            // 
            // GridExport
            // 
            this.GridExport.Location = new System.Drawing.Point(997, 288);
            this.GridExport.MainView = this.gvExport;
            this.GridExport.Name = "GridExport";
            this.GridExport.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit1,
            this.repositoryItemPictureEdit1});
            this.GridExport.Size = new System.Drawing.Size(315, 141);
            this.GridExport.TabIndex = 563;
            this.GridExport.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvExport});
            this.GridExport.Visible = false;
            // 
            // gvExport
            // 
            this.gvExport.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.gvExport.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gvExport.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            this.gvExport.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gvExport.Appearance.SelectedRow.Options.UseImage = true;
            this.gvExport.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.gvExport.GridControl = this.GridExport;
            this.gvExport.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvExport.Name = "gvExport";
            this.gvExport.OptionsCustomization.AllowGroup = false;
            this.gvExport.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvExport.OptionsView.ColumnAutoWidth = false;
            this.gvExport.OptionsView.ShowAutoFilterRow = true;
            this.gvExport.OptionsView.ShowGroupPanel = false;
            this.gvExport.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.True;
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
            // ImgSentidoRuta
            // 
            this.ImgSentidoRuta.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgSentidoRuta.ImageStream")));
            this.ImgSentidoRuta.Images.SetKeyName(0, "chevron_left_16px.png");
            this.ImgSentidoRuta.Images.SetKeyName(1, "chevron_right_16px.png");
            this.ImgSentidoRuta.Images.SetKeyName(2, "available_updates_16px.png");
            // 
            // ImgPopUpDietarioHistorial
            // 
            this.ImgPopUpDietarioHistorial.ImageSize = new System.Drawing.Size(32, 32);
            this.ImgPopUpDietarioHistorial.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgPopUpDietarioHistorial.ImageStream")));
            this.ImgPopUpDietarioHistorial.Images.SetKeyName(0, "archive_folder_32px.png");
            this.ImgPopUpDietarioHistorial.Images.SetKeyName(1, "opened_folder_32px.png");
            // 
            // Frm_Dietario_Grid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1452, 729);
            this.Controls.Add(this.GridExport);
            this.Controls.Add(this.GridServicios);
            this.Controls.Add(this.PnlAsigMasiva);
            this.Controls.Add(this.simpleButton2);
            this.Controls.Add(this.GraficoNumServicios);
            this.Controls.Add(this.PanelSuperior);
            this.Controls.Add(this.panelControl1);
            this.IconOptions.ShowIcon = false;
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.Name = "Frm_Dietario_Grid";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "tDietario";
            this.Text = "tDietario";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_Dietario_Grid_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Frm_Dietario_Grid_FormClosed);
            this.Load += new System.EventHandler(this.Frm_Dietario_Grid_Load);
            this.Shown += new System.EventHandler(this.Frm_Dietario_Grid_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Frm_Dietario_Grid_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.PanelSuperior)).EndInit();
            this.PanelSuperior.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ImgPopUpVisualizacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridServicios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvServicios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SpinFontSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(stackedAreaSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(stackedAreaSeriesView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(stackedAreaSeriesView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GraficoNumServicios)).EndInit();
            this.PnlAsigMasiva.ResumeLayout(false);
            this.PnlAsigMasiva.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChkOcultarAsignados.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescConductorAsigMasivo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescVehiculoAsigMasivo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodConductorAsigMasivo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodVehiculoAsigMasivo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgRecibidoConductor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgPopUpIncidencias)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridExport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvExport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgSentidoRuta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgPopUpDietarioHistorial)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
