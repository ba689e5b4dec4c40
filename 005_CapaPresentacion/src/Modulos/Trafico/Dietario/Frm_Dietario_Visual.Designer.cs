namespace Capa_Presentacion.Modulos.Trafico.Dietario
{
    partial class Frm_Dietario_Visual
    {
        /// <summary>
        /// Variable del diseñador requerida.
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

        #region Código generado por el Diseñador de componentes

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Dietario_Visual));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.GridServicios = new DevExpress.XtraGrid.GridControl();
            this.gvServicios = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemImageEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemPictureEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.SchedulerDietario = new DevExpress.XtraScheduler.SchedulerControl();
            this.StorageDietario = new DevExpress.XtraScheduler.SchedulerDataStorage(this.components);
            this.PanelSuperiorFecha = new DevExpress.XtraEditors.PanelControl();
            this.CboVer = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.ImgListTotal = new DevExpress.Utils.ImageCollection(this.components);
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.BtActualizar = new DevExpress.XtraEditors.SimpleButton();
            this.CmbBase = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl70 = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
            this.LblFecha = new DevExpress.XtraEditors.LabelControl();
            this.BtOcultarFranjaHorariaConductores = new DevExpress.XtraEditors.SimpleButton();
            this.BtOcultarRecursosVacios = new DevExpress.XtraEditors.SimpleButton();
            this.TxtVehiculosVisibles = new DevExpress.XtraEditors.SpinEdit();
            this.BtExpandir = new DevExpress.XtraEditors.SimpleButton();
            this.BtModoConductor = new DevExpress.XtraEditors.SimpleButton();
            this.BtModoVehiculo = new DevExpress.XtraEditors.SimpleButton();
            this.ImgSwitch = new DevExpress.Utils.ImageCollection(this.components);
            this.BtOpciones = new DevExpress.XtraEditors.SimpleButton();
            this.FlyoutPanelOpciones = new DevExpress.Utils.FlyoutPanel();
            this.FlyoutPanelControlOpciones = new DevExpress.Utils.FlyoutPanelControl();
            this.ToolTipControllerServicios = new DevExpress.Utils.ToolTipController(this.components);
            this.PnlOpcionesBase = new System.Windows.Forms.Panel();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.CboColorDietario = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.CboOrdenacionConductor = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.LblOrdenacionConductor = new DevExpress.XtraEditors.LabelControl();
            this.PnlOpcionesOrdenar = new System.Windows.Forms.Panel();
            this.PnlOpcionesColorDietario = new System.Windows.Forms.Panel();
            this.PnlOpcionesVer = new System.Windows.Forms.Panel();
            this.BtAnadirColaborador = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridServicios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvServicios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SchedulerDietario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelSuperiorFecha)).BeginInit();
            this.PanelSuperiorFecha.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CboVer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbBase.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtVehiculosVisibles.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgSwitch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FlyoutPanelControlOpciones)).BeginInit();
            this.PnlOpcionesBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CboColorDietario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboOrdenacionConductor.Properties)).BeginInit();
            this.PnlOpcionesOrdenar.SuspendLayout();
            this.PnlOpcionesColorDietario.SuspendLayout();
            this.PnlOpcionesVer.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.splitContainer1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 35);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1350, 624);
            this.panelControl1.TabIndex = 0;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.GridServicios);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.SchedulerDietario);
            this.splitContainer1.Panel2.Controls.Add(this.PanelSuperiorFecha);
            this.splitContainer1.Size = new System.Drawing.Size(1350, 624);
            this.splitContainer1.SplitterDistance = 25;
            this.splitContainer1.SplitterWidth = 13;
            this.splitContainer1.TabIndex = 2;
            // 
            // GridServicios
            // 
            this.GridServicios.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GridServicios.Location = new System.Drawing.Point(0, -4);
            this.GridServicios.MainView = this.gvServicios;
            this.GridServicios.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.GridServicios.Name = "GridServicios";
            this.GridServicios.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit4,
            this.repositoryItemPictureEdit4});
            this.GridServicios.Size = new System.Drawing.Size(668, 628);
            this.GridServicios.TabIndex = 0;
            this.GridServicios.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvServicios});
            // 
            // gvServicios
            // 
            this.gvServicios.BestFitMaxRowCount = 0;
            this.gvServicios.FixedLineWidth = 2;
            this.gvServicios.GridControl = this.GridServicios;
            this.gvServicios.HorzScrollStep = 5;
            this.gvServicios.Name = "gvServicios";
            this.gvServicios.OptionsBehavior.ReadOnly = true;
            this.gvServicios.OptionsSelection.MultiSelect = true;
            this.gvServicios.OptionsView.ColumnAutoWidth = false;
            this.gvServicios.OptionsView.EnableAppearanceOddRow = true;
            this.gvServicios.OptionsView.ShowGroupPanel = false;
            this.gvServicios.PaintStyleName = "Skin";
            // 
            // repositoryItemImageEdit4
            // 
            this.repositoryItemImageEdit4.AutoHeight = false;
            this.repositoryItemImageEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemImageEdit4.Name = "repositoryItemImageEdit4";
            // 
            // repositoryItemPictureEdit4
            // 
            this.repositoryItemPictureEdit4.Name = "repositoryItemPictureEdit4";
            // 
            // SchedulerDietario
            // 
            this.SchedulerDietario.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SchedulerDietario.Location = new System.Drawing.Point(0, 41);
            this.SchedulerDietario.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.SchedulerDietario.Name = "SchedulerDietario";
            this.SchedulerDietario.OptionsBehavior.Common.ActionSelection.AppointmentTimeIndicatorDisplayMode = DevExpress.XtraScheduler.SchedulerAppointmentTimeIndicatorDisplayOptions.WhenAppointmentSelected;
            this.SchedulerDietario.OptionsBehavior.Common.ActionSelection.SplitAppointmentActionType = DevExpress.XtraScheduler.SplitAppointmentActionType.Default;
            this.SchedulerDietario.OptionsBehavior.Common.AllowInplaceEditor = ((DevExpress.XtraScheduler.InplaceEditorType)((DevExpress.XtraScheduler.InplaceEditorType.AppointmentInplaceEditor | DevExpress.XtraScheduler.InplaceEditorType.WeekViewAppointmentInplaceEditor)));
            this.SchedulerDietario.OptionsBehavior.Common.EnableAppointmentAnimations = true;
            this.SchedulerDietario.OptionsBehavior.Common.EnableForms = true;
            this.SchedulerDietario.OptionsBehavior.Common.ShowUIElementsWhenAppointmentIsSelected = true;
            this.SchedulerDietario.OptionsBehavior.Common.Snap.SnapToCells = false;
            this.SchedulerDietario.OptionsCustomization.AllowAppointmentCreate = DevExpress.XtraScheduler.UsedAppointmentType.All;
            this.SchedulerDietario.OptionsCustomization.AllowAppointmentDelete = DevExpress.XtraScheduler.UsedAppointmentType.All;
            this.SchedulerDietario.OptionsCustomization.AllowAppointmentDrag = DevExpress.XtraScheduler.UsedAppointmentType.All;
            this.SchedulerDietario.OptionsCustomization.AllowAppointmentDragBetweenResources = DevExpress.XtraScheduler.UsedAppointmentType.All;
            this.SchedulerDietario.OptionsCustomization.AllowAppointmentEdit = DevExpress.XtraScheduler.UsedAppointmentType.All;
            this.SchedulerDietario.OptionsCustomization.AllowAppointmentMultiSelect = true;
            this.SchedulerDietario.OptionsCustomization.AllowDisplayAppointmentForm = DevExpress.XtraScheduler.AllowDisplayAppointmentForm.All;
            this.SchedulerDietario.OptionsCustomization.AllowInplaceEditor = DevExpress.XtraScheduler.UsedAppointmentType.All;
            this.SchedulerDietario.OptionsCustomization.AllowInplaceEditorOnClick = false;
            this.SchedulerDietario.OptionsCustomization.AllowInplaceEditorOnDoubleClick = false;
            this.SchedulerDietario.OptionsCustomization.AllowInplaceEditorOnF2KeyPress = false;
            this.SchedulerDietario.OptionsView.AdaptivePosition = true;
            this.SchedulerDietario.OptionsView.FirstDayOfWeek = DevExpress.XtraScheduler.FirstDayOfWeek.Monday;
            this.SchedulerDietario.OptionsView.ResourceHeaders.LayoutMode = DevExpress.XtraScheduler.ResourceHeaderLayoutMode.AutoSize;
            this.SchedulerDietario.OptionsView.WorkTime.ShowWorkTimeOnly = true;
            this.SchedulerDietario.Size = new System.Drawing.Size(672, 583);
            this.SchedulerDietario.Start = new System.DateTime(2021, 1, 4, 0, 0, 0, 0);
            this.SchedulerDietario.Storage = this.StorageDietario;
            this.SchedulerDietario.TabIndex = 4;
            this.SchedulerDietario.Tag = "vehiculo";
            this.SchedulerDietario.Text = "schedulerDietario";
            this.SchedulerDietario.Views.DayView.Enabled = false;
            this.SchedulerDietario.Views.WeekView.Enabled = false;
            this.SchedulerDietario.Views.WorkWeekView.Enabled = false;
            // 
            // StorageDietario
            // 
            this.StorageDietario.AppointmentDependencies.AutoReload = false;
            this.StorageDietario.AppointmentStorage.AllowAppointmentConflicts = DevExpress.XtraScheduler.AllowAppointmentConflicts.None;
            this.StorageDietario.EnableReminders = false;
            this.StorageDietario.Resources.Mode = DevExpress.XtraScheduler.ResourcesMode.Timeline;
            this.SchedulerDietario.Storage = this.StorageDietario;
            // 
            // PanelSuperiorFecha
            // 
            this.PanelSuperiorFecha.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PanelSuperiorFecha.Controls.Add(this.CboVer);
            this.PanelSuperiorFecha.Controls.Add(this.labelControl1);
            this.PanelSuperiorFecha.Controls.Add(this.BtActualizar);
            this.PanelSuperiorFecha.Controls.Add(this.CmbBase);
            this.PanelSuperiorFecha.Controls.Add(this.labelControl70);
            this.PanelSuperiorFecha.Controls.Add(this.pictureEdit2);
            this.PanelSuperiorFecha.Controls.Add(this.LblFecha);
            this.PanelSuperiorFecha.Controls.Add(this.BtOcultarFranjaHorariaConductores);
            this.PanelSuperiorFecha.Controls.Add(this.BtOcultarRecursosVacios);
            this.PanelSuperiorFecha.Controls.Add(this.TxtVehiculosVisibles);
            this.PanelSuperiorFecha.Controls.Add(this.BtExpandir);
            this.PanelSuperiorFecha.Controls.Add(this.BtModoConductor);
            this.PanelSuperiorFecha.Controls.Add(this.BtModoVehiculo);
            this.PanelSuperiorFecha.Controls.Add(this.BtOpciones);
            this.PanelSuperiorFecha.Location = new System.Drawing.Point(0, 0);
            this.PanelSuperiorFecha.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.PanelSuperiorFecha.Name = "PanelSuperiorFecha";
            this.PanelSuperiorFecha.Size = new System.Drawing.Size(672, 40);
            this.PanelSuperiorFecha.TabIndex = 3;
            // 
            // CboVer
            // 
            this.CboVer.EditValue = "TIPO";
            this.CboVer.Location = new System.Drawing.Point(576, 1);
            this.CboVer.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.CboVer.Name = "CboVer";
            this.CboVer.Properties.AutoHeight = false;
            this.CboVer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboVer.Properties.Name = "";
            this.CboVer.Size = new System.Drawing.Size(95, 22);
            this.CboVer.TabIndex = 1;
            // 
            // ImgListTotal
            // 
            this.ImgListTotal.ImageSize = new System.Drawing.Size(24, 24);
            this.ImgListTotal.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgListTotal.ImageStream")));
            this.ImgListTotal.Images.SetKeyName(0, "V.png");
            this.ImgListTotal.Images.SetKeyName(1, "Conductor.png");
            this.ImgListTotal.Images.SetKeyName(2, "Camion.png");
            this.ImgListTotal.Images.SetKeyName(3, "Furgoneta.png");
            this.ImgListTotal.Images.SetKeyName(4, "Config.png");
            this.ImgListTotal.Images.SetKeyName(5, "Filtros.png");
            this.ImgListTotal.Images.SetKeyName(6, "Ordenar.png");
            this.ImgListTotal.Images.SetKeyName(7, "Close.png");
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl1.Location = new System.Drawing.Point(507, 9);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(65, 13);
            this.labelControl1.TabIndex = 33;
            this.labelControl1.Text = "Ver Servicio:";
            // 
            // BtActualizar
            // 
            this.BtActualizar.ImageOptions.ImageUri.Uri = "refresh";
            this.BtActualizar.Location = new System.Drawing.Point(2, 1);
            this.BtActualizar.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.BtActualizar.Name = "BtActualizar";
            this.BtActualizar.Size = new System.Drawing.Size(21, 22);
            this.BtActualizar.TabIndex = 20;
            this.BtActualizar.Click += new System.EventHandler(this.BtActualizar_Click);
            // 
            // CmbBase
            // 
            this.CmbBase.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.CmbBase.Location = new System.Drawing.Point(329, 6);
            this.CmbBase.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.CmbBase.Name = "CmbBase";
            this.CmbBase.Properties.AutoHeight = false;
            this.CmbBase.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbBase.Properties.Name = "";
            this.CmbBase.Size = new System.Drawing.Size(92, 26);
            this.CmbBase.TabIndex = 19;
            // 
            // labelControl70
            // 
            this.labelControl70.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl70.Location = new System.Drawing.Point(218, 12);
            this.labelControl70.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.labelControl70.Name = "labelControl70";
            this.labelControl70.Size = new System.Drawing.Size(108, 13);
            this.labelControl70.TabIndex = 18;
            this.labelControl70.Text = "Base/Agrupación:    ";
            // 
            // pictureEdit2
            // 
            this.pictureEdit2.EditValue = ((object)(resources.GetObject("pictureEdit2.EditValue")));
            this.pictureEdit2.Location = new System.Drawing.Point(80, 8);
            this.pictureEdit2.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.pictureEdit2.Name = "pictureEdit2";
            this.pictureEdit2.Properties.AllowFocused = false;
            this.pictureEdit2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit2.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit2.Properties.PictureAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.pictureEdit2.Properties.ShowMenu = false;
            this.pictureEdit2.Size = new System.Drawing.Size(25, 20);
            this.pictureEdit2.TabIndex = 17;
            // 
            // LblFecha
            // 
            this.LblFecha.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LblFecha.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.LblFecha.Appearance.Options.UseBackColor = true;
            this.LblFecha.Location = new System.Drawing.Point(171, 12);
            this.LblFecha.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.LblFecha.Name = "LblFecha";
            this.LblFecha.Size = new System.Drawing.Size(51, 13);
            this.LblFecha.TabIndex = 13;
            this.LblFecha.Text = "DD/MM/YY";
            // 
            // BtOcultarFranjaHorariaConductores
            // 
            this.BtOcultarFranjaHorariaConductores.Appearance.Image = global::Capa_Presentacion.Properties.Resources.AbrilUser24;
            this.BtOcultarFranjaHorariaConductores.Appearance.Options.UseImage = true;
            this.BtOcultarFranjaHorariaConductores.Location = new System.Drawing.Point(44, 1);
            this.BtOcultarFranjaHorariaConductores.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.BtOcultarFranjaHorariaConductores.Name = "BtOcultarFranjaHorariaConductores";
            this.BtOcultarFranjaHorariaConductores.Size = new System.Drawing.Size(33, 22);
            this.BtOcultarFranjaHorariaConductores.TabIndex = 12;
            this.BtOcultarFranjaHorariaConductores.Tag = "FRANJA_HORARIA";
            this.BtOcultarFranjaHorariaConductores.Click += new System.EventHandler(this.Vista_ManagmentButton_Click);
            // 
            // BtOcultarRecursosVacios
            // 
            this.BtOcultarRecursosVacios.Appearance.Image = global::Capa_Presentacion.Properties.Resources.AbrilCamion24;
            this.BtOcultarRecursosVacios.Appearance.Options.UseImage = true;
            this.BtOcultarRecursosVacios.Location = new System.Drawing.Point(44, 1);
            this.BtOcultarRecursosVacios.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.BtOcultarRecursosVacios.Name = "BtOcultarRecursosVacios";
            this.BtOcultarRecursosVacios.Size = new System.Drawing.Size(33, 22);
            this.BtOcultarRecursosVacios.TabIndex = 11;
            this.BtOcultarRecursosVacios.Tag = "RECURSOS";
            this.BtOcultarRecursosVacios.Click += new System.EventHandler(this.Vista_ManagmentButton_Click);
            // 
            // TxtVehiculosVisibles
            // 
            this.TxtVehiculosVisibles.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.TxtVehiculosVisibles.Location = new System.Drawing.Point(99, 2);
            this.TxtVehiculosVisibles.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.TxtVehiculosVisibles.Name = "TxtVehiculosVisibles";
            this.TxtVehiculosVisibles.Properties.Appearance.Options.UseTextOptions = true;
            this.TxtVehiculosVisibles.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.TxtVehiculosVisibles.Properties.AutoHeight = false;
            this.TxtVehiculosVisibles.Properties.Mask.EditMask = "N0";
            this.TxtVehiculosVisibles.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TxtVehiculosVisibles.Properties.MaxValue = new decimal(new int[] {
            400,
            0,
            0,
            0});
            this.TxtVehiculosVisibles.Properties.MinValue = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.TxtVehiculosVisibles.Properties.NullText = "0";
            this.TxtVehiculosVisibles.Size = new System.Drawing.Size(64, 20);
            this.TxtVehiculosVisibles.TabIndex = 8;
            this.TxtVehiculosVisibles.Tag = "";
            this.TxtVehiculosVisibles.EditValueChanged += new System.EventHandler(this.TxtVehiculosVisibles_EditValueChanged);
            // 
            // BtExpandir
            // 
            this.BtExpandir.Appearance.Image = global::Capa_Presentacion.Properties.Resources.DoubleArrowRight;
            this.BtExpandir.Appearance.Options.UseImage = true;
            this.BtExpandir.Location = new System.Drawing.Point(23, 1);
            this.BtExpandir.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.BtExpandir.Name = "BtExpandir";
            this.BtExpandir.Size = new System.Drawing.Size(21, 22);
            this.BtExpandir.TabIndex = 0;
            this.BtExpandir.Tag = "0";
            this.BtExpandir.Click += new System.EventHandler(this.BtExpandir_Click);
            // 
            // BtModoConductor
            // 
            this.BtModoConductor.Appearance.Image = global::Capa_Presentacion.Properties.Resources.AbrilUser24;
            this.BtModoConductor.Appearance.Options.UseImage = true;
            this.BtModoConductor.Location = new System.Drawing.Point(44, 1);
            this.BtModoConductor.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.BtModoConductor.Name = "BtModoConductor";
            this.BtModoConductor.Size = new System.Drawing.Size(21, 22);
            this.BtModoConductor.TabIndex = 10;
            this.BtModoConductor.Tag = "true";
            this.BtModoConductor.Click += new System.EventHandler(this.BtModoConductor_Click);
            // 
            // BtModoVehiculo
            // 
            this.BtModoVehiculo.Appearance.Image = global::Capa_Presentacion.Properties.Resources.AbrilCamion24;
            this.BtModoVehiculo.Appearance.Options.UseImage = true;
            this.BtModoVehiculo.Location = new System.Drawing.Point(66, 1);
            this.BtModoVehiculo.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.BtModoVehiculo.Name = "BtModoVehiculo";
            this.BtModoVehiculo.Size = new System.Drawing.Size(21, 22);
            this.BtModoVehiculo.TabIndex = 9;
            this.BtModoVehiculo.Tag = "false";
            this.BtModoVehiculo.Click += new System.EventHandler(this.BtModoVehiculo_Click);
            // 
            // ImgSwitch
            // 
            this.ImgSwitch.ImageSize = new System.Drawing.Size(20, 48);
            this.ImgSwitch.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgSwitch.ImageStream")));
            this.ImgSwitch.Images.SetKeyName(0, "Off.png");
            this.ImgSwitch.Images.SetKeyName(1, "On.png");
            // 
            // BtOpciones
            // 
            this.BtOpciones.Appearance.Image = global::Capa_Presentacion.Properties.Resources.Configurar;
            this.BtOpciones.Appearance.Options.UseImage = true;
            this.BtOpciones.Location = new System.Drawing.Point(158, 2);
            this.BtOpciones.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.BtOpciones.Name = "BtOpciones";
            this.BtOpciones.Size = new System.Drawing.Size(21, 22);
            this.BtOpciones.TabIndex = 26;
            this.BtOpciones.Tag = "";
            this.BtOpciones.Click += new System.EventHandler(this.BtOpciones_Click);
            // 
            // FlyoutPanelOpciones
            // 
            this.FlyoutPanelOpciones.Controls.Add(this.FlyoutPanelControlOpciones);
            this.FlyoutPanelOpciones.FlyoutAnimationDuration = 100;
            this.FlyoutPanelOpciones.OptionsBeakPanel.BeakDirection = DevExpress.Utils.Direction.TopRight;
            this.FlyoutPanelOpciones.OptionsBeakPanel.BeakOffset = 140;
            this.FlyoutPanelOpciones.OwnerControl = this.BtOpciones;
            // 
            // FlyoutPanelControlOpciones
            // 
            this.FlyoutPanelControlOpciones.Location = new System.Drawing.Point(0, 0);
            this.FlyoutPanelControlOpciones.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.FlyoutPanelControlOpciones.Name = "FlyoutPanelControlOpciones";
            this.FlyoutPanelControlOpciones.Size = new System.Drawing.Size(447, 151);
            this.FlyoutPanelControlOpciones.TabIndex = 0;
            // 
            // ToolTipControllerServicios
            // 
            this.ToolTipControllerServicios.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            // 
            // PnlOpcionesBase
            // 
            this.PnlOpcionesBase.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(121)))), ((int)(((byte)(221)))));
            this.PnlOpcionesBase.Controls.Add(this.panelControl2);
            this.PnlOpcionesBase.Controls.Add(this.labelControl2);
            this.PnlOpcionesBase.Location = new System.Drawing.Point(4, 0);
            this.PnlOpcionesBase.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.PnlOpcionesBase.Name = "PnlOpcionesBase";
            this.PnlOpcionesBase.Size = new System.Drawing.Size(205, 150);
            this.PnlOpcionesBase.TabIndex = 34;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.BtAnadirColaborador);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Location = new System.Drawing.Point(0, 107);
            this.panelControl2.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(203, 41);
            this.panelControl2.TabIndex = 29;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(23, 7);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(159, 14);
            this.labelControl2.TabIndex = 28;
            this.labelControl2.Text = "Visualizar por colores según:";
            // 
            // CboColorDietario
            // 
            this.CboColorDietario.EditValue = "ALEATORIO";
            this.CboColorDietario.Location = new System.Drawing.Point(13, 25);
            this.CboColorDietario.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.CboColorDietario.Name = "CboColorDietario";
            this.CboColorDietario.Properties.AutoHeight = false;
            this.CboColorDietario.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboColorDietario.Properties.Name = "";
            this.CboColorDietario.Size = new System.Drawing.Size(187, 22);
            this.CboColorDietario.TabIndex = 35;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(36, 8);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(159, 14);
            this.labelControl3.TabIndex = 28;
            this.labelControl3.Text = "Colores detalle del servicio:";
            // 
            // CboOrdenacionConductor
            // 
            this.CboOrdenacionConductor.Location = new System.Drawing.Point(13, 23);
            this.CboOrdenacionConductor.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.CboOrdenacionConductor.Name = "CboOrdenacionConductor";
            this.CboOrdenacionConductor.Properties.AutoHeight = false;
            this.CboOrdenacionConductor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboOrdenacionConductor.Properties.Name = "";
            this.CboOrdenacionConductor.Size = new System.Drawing.Size(186, 22);
            this.CboOrdenacionConductor.TabIndex = 29;
            // 
            // LblOrdenacionConductor
            // 
            this.LblOrdenacionConductor.Location = new System.Drawing.Point(56, 6);
            this.LblOrdenacionConductor.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.LblOrdenacionConductor.Name = "LblOrdenacionConductor";
            this.LblOrdenacionConductor.Size = new System.Drawing.Size(57, 14);
            this.LblOrdenacionConductor.TabIndex = 28;
            this.LblOrdenacionConductor.Text = "Ordenar por:";
            // 
            // PnlOpcionesOrdenar
            // 
            this.PnlOpcionesOrdenar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(121)))), ((int)(((byte)(221)))));
            this.PnlOpcionesOrdenar.Controls.Add(this.CboOrdenacionConductor);
            this.PnlOpcionesOrdenar.Controls.Add(this.LblOrdenacionConductor);
            this.PnlOpcionesOrdenar.Location = new System.Drawing.Point(4, 160);
            this.PnlOpcionesOrdenar.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.PnlOpcionesOrdenar.Name = "PnlOpcionesOrdenar";
            this.PnlOpcionesOrdenar.Size = new System.Drawing.Size(205, 58);
            this.PnlOpcionesOrdenar.TabIndex = 36;
            // 
            // PnlOpcionesColorDietario
            // 
            this.PnlOpcionesColorDietario.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(121)))), ((int)(((byte)(221)))));
            this.PnlOpcionesColorDietario.Controls.Add(this.CboColorDietario);
            this.PnlOpcionesColorDietario.Controls.Add(this.labelControl3);
            this.PnlOpcionesColorDietario.Location = new System.Drawing.Point(216, 0);
            this.PnlOpcionesColorDietario.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.PnlOpcionesColorDietario.Name = "PnlOpcionesColorDietario";
            this.PnlOpcionesColorDietario.Size = new System.Drawing.Size(205, 58);
            this.PnlOpcionesColorDietario.TabIndex = 37;
            // 
            // PnlOpcionesVer
            // 
            this.PnlOpcionesVer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(121)))), ((int)(((byte)(221)))));
            this.PnlOpcionesVer.Controls.Add(this.labelControl1);
            this.PnlOpcionesVer.Controls.Add(this.CboVer);
            this.PnlOpcionesVer.Location = new System.Drawing.Point(216, 66);
            this.PnlOpcionesVer.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.PnlOpcionesVer.Name = "PnlOpcionesVer";
            this.PnlOpcionesVer.Size = new System.Drawing.Size(205, 58);
            this.PnlOpcionesVer.TabIndex = 38;
            // 
            // BtAnadirColaborador
            // 
            this.BtAnadirColaborador.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.BtAnadirColaborador.ImageOptions.ImageUri.Uri = "user;Size24x24;Colored";
            this.BtAnadirColaborador.Location = new System.Drawing.Point(2, 2);
            this.BtAnadirColaborador.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.BtAnadirColaborador.Name = "BtAnadirColaborador";
            this.BtAnadirColaborador.Size = new System.Drawing.Size(42, 35);
            this.BtAnadirColaborador.TabIndex = 26;
            this.BtAnadirColaborador.Tag = "";
            this.BtAnadirColaborador.Click += new System.EventHandler(this.BtAnadirColaborador_Click);
            // 
            // Frm_Dietario_Visual
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1350, 659);
            this.Controls.Add(this.PnlOpcionesVer);
            this.Controls.Add(this.PnlOpcionesColorDietario);
            this.Controls.Add(this.PnlOpcionesOrdenar);
            this.Controls.Add(this.PnlOpcionesBase);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.FlyoutPanelOpciones);
            this.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.Name = "Frm_Dietario_Visual";
            this.Text = "Frm_Dietario_Visual";
            this.Shown += new System.EventHandler(this.Frm_Dietario_Visual_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridServicios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvServicios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SchedulerDietario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelSuperiorFecha)).EndInit();
            this.PanelSuperiorFecha.ResumeLayout(false);
            this.PanelSuperiorFecha.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CboVer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbBase.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtVehiculosVisibles.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgSwitch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FlyoutPanelControlOpciones)).EndInit();
            this.PnlOpcionesBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CboColorDietario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboOrdenacionConductor.Properties)).EndInit();
            this.PnlOpcionesOrdenar.ResumeLayout(false);
            this.PnlOpcionesColorDietario.ResumeLayout(false);
            this.PnlOpcionesVer.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private DevExpress.XtraEditors.PanelControl PanelSuperiorFecha;
        private DevExpress.XtraEditors.SimpleButton BtActualizar;
        private DevExpress.XtraEditors.ImageComboBoxEdit CmbBase;
        private DevExpress.XtraEditors.LabelControl labelControl70;
        private DevExpress.XtraEditors.PictureEdit pictureEdit2;
        private DevExpress.XtraEditors.LabelControl LblFecha;
        private DevExpress.XtraEditors.SimpleButton BtOcultarFranjaHorariaConductores;
        private DevExpress.XtraEditors.SimpleButton BtOcultarRecursosVacios;
        private DevExpress.XtraEditors.SpinEdit TxtVehiculosVisibles;
        private DevExpress.XtraEditors.SimpleButton BtExpandir;
        private DevExpress.XtraEditors.SimpleButton BtModoConductor;
        private DevExpress.XtraEditors.SimpleButton BtModoVehiculo;
        public DevExpress.XtraGrid.GridControl GridServicios;
        private DevExpress.XtraGrid.Views.Grid.GridView gvServicios;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit4;
        private DevExpress.XtraScheduler.SchedulerControl SchedulerDietario;
        private DevExpress.XtraScheduler.SchedulerDataStorage StorageDietario;
        private DevExpress.Utils.ImageCollection ImgListTotal;
        private DevExpress.XtraEditors.ImageComboBoxEdit CboVer;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.Utils.ImageCollection ImgSwitch;
        private DevExpress.XtraEditors.SimpleButton BtOpciones;
        private DevExpress.Utils.FlyoutPanel FlyoutPanelOpciones;
        private DevExpress.Utils.FlyoutPanelControl FlyoutPanelControlOpciones;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ImageComboBoxEdit CboColorDietario;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.ImageComboBoxEdit CboOrdenacionConductor;
        private DevExpress.XtraEditors.LabelControl LblOrdenacionConductor;
        private System.Windows.Forms.Panel PnlOpcionesBase;
        private System.Windows.Forms.Panel PnlOpcionesOrdenar;
        private System.Windows.Forms.Panel PnlOpcionesColorDietario;
        private System.Windows.Forms.Panel PnlOpcionesVer;
        private DevExpress.Utils.ToolTipController ToolTipControllerServicios;
        private DevExpress.XtraEditors.SimpleButton BtAnadirColaborador;
        public DevExpress.Utils.ImageCollection ImgSentidoRuta;
        private DevExpress.Utils.ImageCollection ImgTipoServicio;
    }
}
