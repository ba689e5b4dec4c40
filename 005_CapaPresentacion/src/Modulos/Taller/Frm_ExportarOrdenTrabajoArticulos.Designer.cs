namespace Capa_Presentacion.Modulos.Taller
{
    partial class Frm_ExportarOrdenTrabajoArticulos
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_ExportarOrdenTrabajoArticulos));
            this.PanelSuperior = new System.Windows.Forms.Panel();
            this.BtBuscar_Vehiculo = new DevExpress.XtraEditors.SimpleButton();
            this.TxtDesVehiculo = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.TxtCodVehiculo = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.BtMostrar = new DevExpress.XtraEditors.SimpleButton();
            this.CmbEstado = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.dateEditFin = new DevExpress.XtraEditors.DateEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.dateEditInicio = new DevExpress.XtraEditors.DateEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.TxtOrdenTaller = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.lblCliente = new DevExpress.XtraEditors.LabelControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.BtExportar = new DevExpress.XtraEditors.SimpleButton();
            this.ImgListTotal = new DevExpress.Utils.ImageCollection(this.components);
            this.GridOrdenTrabajo = new DevExpress.XtraGrid.GridControl();
            this.gvOrdenTrabajo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemImageEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemPictureEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.ImgOrdenTrabajo = new DevExpress.Utils.ImageCollection(this.components);
            this.PanelSuperior.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesVehiculo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodVehiculo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbEstado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditInicio.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditInicio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtOrdenTaller.Properties)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridOrdenTrabajo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvOrdenTrabajo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgOrdenTrabajo)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelSuperior
            // 
            this.PanelSuperior.Controls.Add(this.BtBuscar_Vehiculo);
            this.PanelSuperior.Controls.Add(this.TxtDesVehiculo);
            this.PanelSuperior.Controls.Add(this.labelControl9);
            this.PanelSuperior.Controls.Add(this.TxtCodVehiculo);
            this.PanelSuperior.Controls.Add(this.BtMostrar);
            this.PanelSuperior.Controls.Add(this.CmbEstado);
            this.PanelSuperior.Controls.Add(this.dateEditFin);
            this.PanelSuperior.Controls.Add(this.labelControl5);
            this.PanelSuperior.Controls.Add(this.dateEditInicio);
            this.PanelSuperior.Controls.Add(this.labelControl15);
            this.PanelSuperior.Controls.Add(this.labelControl3);
            this.PanelSuperior.Controls.Add(this.TxtOrdenTaller);
            this.PanelSuperior.Controls.Add(this.lblCliente);
            this.PanelSuperior.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelSuperior.Location = new System.Drawing.Point(0, 0);
            this.PanelSuperior.Name = "PanelSuperior";
            this.PanelSuperior.Size = new System.Drawing.Size(1263, 68);
            this.PanelSuperior.TabIndex = 30;
            // 
            // BtBuscar_Vehiculo
            // 
            this.BtBuscar_Vehiculo.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscar_Vehiculo.Appearance.Options.UseBackColor = true;
            this.BtBuscar_Vehiculo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscar_Vehiculo.ImageOptions.Image")));
            this.BtBuscar_Vehiculo.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscar_Vehiculo.Location = new System.Drawing.Point(1230, 9);
            this.BtBuscar_Vehiculo.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscar_Vehiculo.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscar_Vehiculo.Name = "BtBuscar_Vehiculo";
            this.BtBuscar_Vehiculo.Size = new System.Drawing.Size(20, 20);
            this.BtBuscar_Vehiculo.TabIndex = 693;
            this.BtBuscar_Vehiculo.Text = "simpleButton1";
            this.BtBuscar_Vehiculo.Click += new System.EventHandler(this.BtBuscar_Vehiculo_Click);
            // 
            // TxtDesVehiculo
            // 
            this.TxtDesVehiculo.Activar = true;
            this.TxtDesVehiculo.EnterMoveNextControl = true;
            this.TxtDesVehiculo.Location = new System.Drawing.Point(942, 9);
            this.TxtDesVehiculo.Name = "TxtDesVehiculo";
            this.TxtDesVehiculo.Properties.AllowFocused = false;
            this.TxtDesVehiculo.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDesVehiculo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDesVehiculo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDesVehiculo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDesVehiculo.Size = new System.Drawing.Size(282, 20);
            this.TxtDesVehiculo.TabIndex = 696;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(771, 11);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(43, 13);
            this.labelControl9.TabIndex = 695;
            this.labelControl9.Tag = "tVehiculo";
            this.labelControl9.Text = "tVehiculo";
            // 
            // TxtCodVehiculo
            // 
            this.TxtCodVehiculo.Activar = true;
            this.TxtCodVehiculo.EnterMoveNextControl = true;
            this.TxtCodVehiculo.Location = new System.Drawing.Point(836, 9);
            this.TxtCodVehiculo.Name = "TxtCodVehiculo";
            this.TxtCodVehiculo.Properties.AllowFocused = false;
            this.TxtCodVehiculo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodVehiculo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodVehiculo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodVehiculo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodVehiculo.Size = new System.Drawing.Size(100, 20);
            this.TxtCodVehiculo.TabIndex = 694;
            this.TxtCodVehiculo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodVehiculo_KeyDown);
            this.TxtCodVehiculo.Leave += new System.EventHandler(this.TxtCodVehiculo_Leave);
            // 
            // BtMostrar
            // 
            this.BtMostrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtMostrar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtMostrar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtMostrar.Appearance.Options.UseBackColor = true;
            this.BtMostrar.Appearance.Options.UseForeColor = true;
            this.BtMostrar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtMostrar.ImageOptions.Image")));
            this.BtMostrar.Location = new System.Drawing.Point(1124, 36);
            this.BtMostrar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtMostrar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtMostrar.Name = "BtMostrar";
            this.BtMostrar.Size = new System.Drawing.Size(127, 24);
            this.BtMostrar.TabIndex = 692;
            this.BtMostrar.Tag = "tMostrar";
            this.BtMostrar.Text = "tMostrar";
            this.BtMostrar.Click += new System.EventHandler(this.BtMostrar_Click);
            // 
            // CmbEstado
            // 
            this.CmbEstado.Location = new System.Drawing.Point(94, 35);
            this.CmbEstado.Name = "CmbEstado";
            this.CmbEstado.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.CmbEstado.Properties.Appearance.Options.UseBackColor = true;
            this.CmbEstado.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbEstado.Size = new System.Drawing.Size(209, 20);
            this.CmbEstado.TabIndex = 589;
            // 
            // dateEditFin
            // 
            this.dateEditFin.EditValue = null;
            this.dateEditFin.EnterMoveNextControl = true;
            this.dateEditFin.Location = new System.Drawing.Point(615, 9);
            this.dateEditFin.Name = "dateEditFin";
            this.dateEditFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditFin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditFin.Size = new System.Drawing.Size(104, 20);
            this.dateEditFin.TabIndex = 587;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(547, 12);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(47, 13);
            this.labelControl5.TabIndex = 588;
            this.labelControl5.Tag = "tFechaFin";
            this.labelControl5.Text = "tFechaFin";
            // 
            // dateEditInicio
            // 
            this.dateEditInicio.EditValue = null;
            this.dateEditInicio.EnterMoveNextControl = true;
            this.dateEditInicio.Location = new System.Drawing.Point(419, 10);
            this.dateEditInicio.Name = "dateEditInicio";
            this.dateEditInicio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditInicio.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditInicio.Size = new System.Drawing.Size(104, 20);
            this.dateEditInicio.TabIndex = 585;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(337, 13);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(58, 13);
            this.labelControl15.TabIndex = 586;
            this.labelControl15.Tag = "tFechaInicio";
            this.labelControl15.Text = "tFechaInicio";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(12, 38);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(37, 13);
            this.labelControl3.TabIndex = 517;
            this.labelControl3.Tag = "tEstado";
            this.labelControl3.Text = "tEstado";
            // 
            // TxtOrdenTaller
            // 
            this.TxtOrdenTaller.Activar = true;
            this.TxtOrdenTaller.EnterMoveNextControl = true;
            this.TxtOrdenTaller.Location = new System.Drawing.Point(94, 10);
            this.TxtOrdenTaller.Name = "TxtOrdenTaller";
            this.TxtOrdenTaller.Properties.AllowFocused = false;
            this.TxtOrdenTaller.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtOrdenTaller.Properties.Appearance.Options.UseBackColor = true;
            this.TxtOrdenTaller.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtOrdenTaller.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtOrdenTaller.Size = new System.Drawing.Size(102, 20);
            this.TxtOrdenTaller.TabIndex = 510;
            // 
            // lblCliente
            // 
            this.lblCliente.Location = new System.Drawing.Point(12, 13);
            this.lblCliente.Name = "lblCliente";
            this.lblCliente.Size = new System.Drawing.Size(60, 13);
            this.lblCliente.TabIndex = 511;
            this.lblCliente.Tag = "tOrdenTaller";
            this.lblCliente.Text = "tOrdenTaller";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.BtExportar);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 628);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1263, 36);
            this.panel1.TabIndex = 31;
            // 
            // BtExportar
            // 
            this.BtExportar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtExportar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtExportar.Appearance.Options.UseBackColor = true;
            this.BtExportar.Appearance.Options.UseForeColor = true;
            this.BtExportar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtExportar.ImageOptions.Image")));
            this.BtExportar.Location = new System.Drawing.Point(8, 6);
            this.BtExportar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtExportar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtExportar.Name = "BtExportar";
            this.BtExportar.Size = new System.Drawing.Size(105, 24);
            this.BtExportar.TabIndex = 517;
            this.BtExportar.Tag = "tExportar";
            this.BtExportar.Text = "tExportar";
            this.BtExportar.Click += new System.EventHandler(this.BtExportar_Click);
            // 
            // ImgListTotal
            // 
            this.ImgListTotal.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgListTotal.ImageStream")));
            this.ImgListTotal.Images.SetKeyName(0, "bullet_go.png");
            this.ImgListTotal.Images.SetKeyName(1, "folder_open.png");
            // 
            // GridOrdenTrabajo
            // 
            this.GridOrdenTrabajo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridOrdenTrabajo.Location = new System.Drawing.Point(0, 68);
            this.GridOrdenTrabajo.MainView = this.gvOrdenTrabajo;
            this.GridOrdenTrabajo.Name = "GridOrdenTrabajo";
            this.GridOrdenTrabajo.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit3,
            this.repositoryItemPictureEdit3});
            this.GridOrdenTrabajo.Size = new System.Drawing.Size(1263, 560);
            this.GridOrdenTrabajo.TabIndex = 32;
            this.GridOrdenTrabajo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvOrdenTrabajo});
            // 
            // gvOrdenTrabajo
            // 
            this.gvOrdenTrabajo.Appearance.EvenRow.Options.UseImage = true;
            this.gvOrdenTrabajo.Appearance.SelectedRow.Options.UseImage = true;
            this.gvOrdenTrabajo.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvOrdenTrabajo.GridControl = this.GridOrdenTrabajo;
            this.gvOrdenTrabajo.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvOrdenTrabajo.Name = "gvOrdenTrabajo";
            this.gvOrdenTrabajo.OptionsBehavior.Editable = false;
            this.gvOrdenTrabajo.OptionsCustomization.AllowFilter = false;
            this.gvOrdenTrabajo.OptionsCustomization.AllowGroup = false;
            this.gvOrdenTrabajo.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvOrdenTrabajo.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gvOrdenTrabajo.OptionsView.ShowGroupPanel = false;
            this.gvOrdenTrabajo.DoubleClick += new System.EventHandler(this.gvOrdenTrabajo_DoubleClick);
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
            // ImgOrdenTrabajo
            // 
            this.ImgOrdenTrabajo.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgOrdenTrabajo.ImageStream")));
            this.ImgOrdenTrabajo.Images.SetKeyName(0, "tools.png");
            this.ImgOrdenTrabajo.Images.SetKeyName(1, "medical_bag.png");
            this.ImgOrdenTrabajo.Images.SetKeyName(2, "arrow_red_up.png");
            this.ImgOrdenTrabajo.Images.SetKeyName(3, "arrow_green_right.png");
            this.ImgOrdenTrabajo.Images.SetKeyName(4, "arrow_blue_down.png");
            this.ImgOrdenTrabajo.Images.SetKeyName(5, "delete.png");
            this.ImgOrdenTrabajo.Images.SetKeyName(6, "sign_stop.png");
            this.ImgOrdenTrabajo.Images.SetKeyName(7, "worker.png");
            this.ImgOrdenTrabajo.Images.SetKeyName(8, "media_pause.png");
            this.ImgOrdenTrabajo.Images.SetKeyName(9, "toolbox.png");
            this.ImgOrdenTrabajo.Images.SetKeyName(10, "check.png");
            this.ImgOrdenTrabajo.Images.SetKeyName(11, "calendar_31.png");
            this.ImgOrdenTrabajo.Images.SetKeyName(12, "map_route.png");
            // 
            // Frm_ExportarOrdenTrabajoArticulos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1263, 664);
            this.Controls.Add(this.GridOrdenTrabajo);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.PanelSuperior);
            this.Name = "Frm_ExportarOrdenTrabajoArticulos";
            this.Load += new System.EventHandler(this.Frm_ExportarOrdenTrabajoArticulos_Load);
            this.PanelSuperior.ResumeLayout(false);
            this.PanelSuperior.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesVehiculo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodVehiculo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbEstado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditInicio.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditInicio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtOrdenTaller.Properties)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridOrdenTrabajo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvOrdenTrabajo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgOrdenTrabajo)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel PanelSuperior;
        private DevExpress.XtraEditors.SimpleButton BtMostrar;
        private DevExpress.XtraEditors.ImageComboBoxEdit CmbEstado;
        private DevExpress.XtraEditors.DateEdit dateEditFin;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.DateEdit dateEditInicio;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtOrdenTaller;
        private DevExpress.XtraEditors.LabelControl lblCliente;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.SimpleButton BtExportar;
        private DevExpress.Utils.ImageCollection ImgListTotal;
        private DevExpress.XtraGrid.GridControl GridOrdenTrabajo;
        private DevExpress.XtraGrid.Views.Grid.GridView gvOrdenTrabajo;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit3;
        private DevExpress.XtraEditors.SimpleButton BtBuscar_Vehiculo;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtDesVehiculo;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtCodVehiculo;
        public DevExpress.Utils.ImageCollection ImgOrdenTrabajo;
    }
}
