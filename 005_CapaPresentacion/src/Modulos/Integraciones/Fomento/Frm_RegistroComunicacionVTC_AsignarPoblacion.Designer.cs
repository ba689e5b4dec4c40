namespace Capa_Presentacion.Modulos.Integraciones.Fomento
{
    partial class Frm_RegistroComunicacionVTC_AsignarPoblacion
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_RegistroComunicacionVTC_AsignarPoblacion));
            this.GridServicios = new DevExpress.XtraGrid.GridControl();
            this.gvServicios = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lblTotalServ = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.CmbPoblacion = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.BtnAsignar = new DevExpress.XtraEditors.SimpleButton();
            this.GridMunicipios = new DevExpress.XtraGrid.GridControl();
            this.gvMunicipios = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemImageEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemPictureEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.PanelSuperior = new System.Windows.Forms.Panel();
            this.ChkVehiculoTipoVTC = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.CboEmpresa = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.BtBuscar = new DevExpress.XtraEditors.SimpleButton();
            this.ChkTodos = new DevExpress.XtraEditors.CheckEdit();
            this.BtManana = new DevExpress.XtraEditors.LabelControl();
            this.BtAyer = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFecha = new DevExpress.XtraEditors.DateEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.ImgListTotal = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.GridServicios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvServicios)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CmbPoblacion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridMunicipios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMunicipios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit3)).BeginInit();
            this.PanelSuperior.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChkVehiculoTipoVTC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboEmpresa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkTodos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).BeginInit();
            this.SuspendLayout();
            // 
            // GridServicios
            // 
            this.GridServicios.Dock = System.Windows.Forms.DockStyle.Left;
            this.GridServicios.Location = new System.Drawing.Point(0, 42);
            this.GridServicios.MainView = this.gvServicios;
            this.GridServicios.Name = "GridServicios";
            this.GridServicios.Size = new System.Drawing.Size(893, 539);
            this.GridServicios.TabIndex = 543;
            this.GridServicios.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvServicios});
            this.GridServicios.DoubleClick += new System.EventHandler(this.GridServicios_DoubleClick);
            // 
            // gvServicios
            // 
            this.gvServicios.Appearance.EvenRow.Options.UseImage = true;
            this.gvServicios.Appearance.SelectedRow.Options.UseImage = true;
            this.gvServicios.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvServicios.GridControl = this.GridServicios;
            this.gvServicios.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvServicios.Name = "gvServicios";
            this.gvServicios.OptionsBehavior.Editable = false;
            this.gvServicios.OptionsCustomization.AllowGroup = false;
            this.gvServicios.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvServicios.OptionsView.ShowAutoFilterRow = true;
            this.gvServicios.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gvServicios.OptionsView.ShowGroupPanel = false;
            this.gvServicios.ColumnFilterChanged += new System.EventHandler(this.GvServicios_ColumnFilterChanged);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.lblTotalServ);
            this.panel3.Controls.Add(this.labelControl1);
            this.panel3.Controls.Add(this.BtAceptar);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 581);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1270, 42);
            this.panel3.TabIndex = 619;
            // 
            // lblTotalServ
            // 
            this.lblTotalServ.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.lblTotalServ.Appearance.Options.UseFont = true;
            this.lblTotalServ.Location = new System.Drawing.Point(125, 11);
            this.lblTotalServ.Name = "lblTotalServ";
            this.lblTotalServ.Size = new System.Drawing.Size(76, 18);
            this.lblTotalServ.TabIndex = 620;
            this.lblTotalServ.Tag = "countServ";
            this.lblTotalServ.Text = "countServ";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(14, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(101, 17);
            this.labelControl1.TabIndex = 618;
            this.labelControl1.Tag = "tTotalServicios";
            this.labelControl1.Text = "tTotalServicios";
            // 
            // BtAceptar
            // 
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(148, 187, 29);
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.ImageOptions.Image")));
            this.BtAceptar.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtAceptar.Location = new System.Drawing.Point(1160, 9);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 617;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // CmbPoblacion
            // 
            this.CmbPoblacion.Location = new System.Drawing.Point(1027, 11);
            this.CmbPoblacion.Name = "CmbPoblacion";
            this.CmbPoblacion.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbPoblacion.Size = new System.Drawing.Size(117, 20);
            this.CmbPoblacion.TabIndex = 620;
            this.CmbPoblacion.SelectedValueChanged += new System.EventHandler(this.CmbPoblacion_SelectedValueChanged);
            // 
            // labelControl4
            // 
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl4.ImageOptions.Image")));
            this.labelControl4.Location = new System.Drawing.Point(884, 5);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(32, 32);
            this.labelControl4.TabIndex = 619;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(931, 15);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(85, 13);
            this.labelControl5.TabIndex = 618;
            this.labelControl5.Tag = "tAsignarPoblacion";
            this.labelControl5.Text = "tAsignarPoblacion";
            // 
            // BtnAsignar
            // 
            this.BtnAsignar.Appearance.BackColor = System.Drawing.Color.DarkOrange;
            this.BtnAsignar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtnAsignar.Appearance.Options.UseBackColor = true;
            this.BtnAsignar.Appearance.Options.UseForeColor = true;
            this.BtnAsignar.Location = new System.Drawing.Point(1157, 9);
            this.BtnAsignar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtnAsignar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnAsignar.Margin = new System.Windows.Forms.Padding(1);
            this.BtnAsignar.Name = "BtnAsignar";
            this.BtnAsignar.Size = new System.Drawing.Size(107, 24);
            this.BtnAsignar.TabIndex = 616;
            this.BtnAsignar.Tag = "tAsignar";
            this.BtnAsignar.Text = "tAsignar";
            this.BtnAsignar.Click += new System.EventHandler(this.BtnAsignar_Click);
            // 
            // GridMunicipios
            // 
            this.GridMunicipios.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridMunicipios.Location = new System.Drawing.Point(893, 42);
            this.GridMunicipios.MainView = this.gvMunicipios;
            this.GridMunicipios.Name = "GridMunicipios";
            this.GridMunicipios.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit3,
            this.repositoryItemPictureEdit3});
            this.GridMunicipios.Size = new System.Drawing.Size(377, 539);
            this.GridMunicipios.TabIndex = 620;
            this.GridMunicipios.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvMunicipios});
            this.GridMunicipios.Load += new System.EventHandler(this.GridMunicipios_Load);
            // 
            // gvMunicipios
            // 
            this.gvMunicipios.Appearance.EvenRow.Options.UseImage = true;
            this.gvMunicipios.Appearance.SelectedRow.Options.UseImage = true;
            this.gvMunicipios.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvMunicipios.GridControl = this.GridMunicipios;
            this.gvMunicipios.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvMunicipios.Name = "gvMunicipios";
            this.gvMunicipios.OptionsBehavior.Editable = false;
            this.gvMunicipios.OptionsCustomization.AllowGroup = false;
            this.gvMunicipios.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvMunicipios.OptionsView.ShowAutoFilterRow = true;
            this.gvMunicipios.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gvMunicipios.OptionsView.ShowGroupPanel = false;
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
            // PanelSuperior
            // 
            this.PanelSuperior.Controls.Add(this.ChkVehiculoTipoVTC);
            this.PanelSuperior.Controls.Add(this.labelControl10);
            this.PanelSuperior.Controls.Add(this.CboEmpresa);
            this.PanelSuperior.Controls.Add(this.BtBuscar);
            this.PanelSuperior.Controls.Add(this.ChkTodos);
            this.PanelSuperior.Controls.Add(this.BtManana);
            this.PanelSuperior.Controls.Add(this.BtAyer);
            this.PanelSuperior.Controls.Add(this.CmbPoblacion);
            this.PanelSuperior.Controls.Add(this.labelControl4);
            this.PanelSuperior.Controls.Add(this.labelControl2);
            this.PanelSuperior.Controls.Add(this.labelControl5);
            this.PanelSuperior.Controls.Add(this.TxtFecha);
            this.PanelSuperior.Controls.Add(this.BtnAsignar);
            this.PanelSuperior.Controls.Add(this.labelControl15);
            this.PanelSuperior.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelSuperior.Location = new System.Drawing.Point(0, 0);
            this.PanelSuperior.Name = "PanelSuperior";
            this.PanelSuperior.Size = new System.Drawing.Size(1270, 42);
            this.PanelSuperior.TabIndex = 621;
            // 
            // ChkVehiculoTipoVTC
            // 
            this.ChkVehiculoTipoVTC.EditValue = true;
            this.ChkVehiculoTipoVTC.Location = new System.Drawing.Point(639, 11);
            this.ChkVehiculoTipoVTC.Name = "ChkVehiculoTipoVTC";
            this.ChkVehiculoTipoVTC.Properties.Caption = "tVehiculoTipoVTC";
            this.ChkVehiculoTipoVTC.Size = new System.Drawing.Size(133, 19);
            this.ChkVehiculoTipoVTC.TabIndex = 626;
            this.ChkVehiculoTipoVTC.Tag = "tVehiculoTipoVTC";
            this.ChkVehiculoTipoVTC.CheckedChanged += new System.EventHandler(this.ChkVehiculoTipoVTC_CheckedChanged);
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Options.UseTextOptions = true;
            this.labelControl10.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl10.Location = new System.Drawing.Point(350, 14);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(68, 13);
            this.labelControl10.TabIndex = 624;
            this.labelControl10.Tag = "tEmpresa";
            this.labelControl10.Text = "tEmpresa";
            // 
            // CboEmpresa
            // 
            this.CboEmpresa.Location = new System.Drawing.Point(429, 10);
            this.CboEmpresa.Name = "CboEmpresa";
            this.CboEmpresa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboEmpresa.Size = new System.Drawing.Size(184, 20);
            this.CboEmpresa.TabIndex = 625;
            this.CboEmpresa.EditValueChanged += new System.EventHandler(this.CboEmpresa_EditValueChanged);
            // 
            // BtBuscar
            // 
            this.BtBuscar.Appearance.BackColor = System.Drawing.Color.FromArgb(0, 114, 198);
            this.BtBuscar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtBuscar.Appearance.Options.UseBackColor = true;
            this.BtBuscar.Appearance.Options.UseForeColor = true;
            this.BtBuscar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscar.ImageOptions.Image")));
            this.BtBuscar.Location = new System.Drawing.Point(776, 9);
            this.BtBuscar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscar.Name = "BtBuscar";
            this.BtBuscar.Size = new System.Drawing.Size(102, 24);
            this.BtBuscar.TabIndex = 627;
            this.BtBuscar.Tag = "tBuscar";
            this.BtBuscar.Text = "tBuscar";
            this.BtBuscar.Click += new System.EventHandler(this.BtBuscar_Click);
            // 
            // ChkTodos
            // 
            this.ChkTodos.EditValue = true;
            this.ChkTodos.Location = new System.Drawing.Point(22, 12);
            this.ChkTodos.Name = "ChkTodos";
            this.ChkTodos.Properties.Caption = "tTodos";
            this.ChkTodos.Size = new System.Drawing.Size(75, 19);
            this.ChkTodos.TabIndex = 623;
            this.ChkTodos.Tag = "tTodos";
            this.ChkTodos.CheckedChanged += new System.EventHandler(this.ChkTodos_CheckedChanged);
            // 
            // BtManana
            // 
            this.BtManana.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.BtManana.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtManana.ImageOptions.Image")));
            this.BtManana.Location = new System.Drawing.Point(328, 13);
            this.BtManana.Name = "BtManana";
            this.BtManana.Size = new System.Drawing.Size(16, 16);
            this.BtManana.TabIndex = 622;
            this.BtManana.Click += new System.EventHandler(this.BtManana_Click);
            // 
            // BtAyer
            // 
            this.BtAyer.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.BtAyer.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAyer.ImageOptions.Image")));
            this.BtAyer.Location = new System.Drawing.Point(200, 13);
            this.BtAyer.Name = "BtAyer";
            this.BtAyer.Size = new System.Drawing.Size(16, 16);
            this.BtAyer.TabIndex = 621;
            this.BtAyer.Click += new System.EventHandler(this.BtAyer_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl2.ImageOptions.Image")));
            this.labelControl2.Location = new System.Drawing.Point(109, 5);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(32, 32);
            this.labelControl2.TabIndex = 614;
            // 
            // TxtFecha
            // 
            this.TxtFecha.EditValue = null;
            this.TxtFecha.Location = new System.Drawing.Point(222, 11);
            this.TxtFecha.Name = "TxtFecha";
            this.TxtFecha.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFecha.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFecha.Properties.EditValueChangedDelay = 350;
            this.TxtFecha.Properties.Mask.BeepOnError = true;
            this.TxtFecha.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.TxtFecha.Size = new System.Drawing.Size(100, 20);
            this.TxtFecha.TabIndex = 0;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(152, 15);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(33, 13);
            this.labelControl15.TabIndex = 540;
            this.labelControl15.Tag = "tFecha";
            this.labelControl15.Text = "tFecha";
            // 
            // ImgListTotal
            // 
            this.ImgListTotal.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgListTotal.ImageStream")));
            this.ImgListTotal.Images.SetKeyName(0, "bullet_go.png");
            // 
            // Frm_RegistroComunicacionVTC_AsignarPoblacion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1270, 623);
            this.Controls.Add(this.GridMunicipios);
            this.Controls.Add(this.GridServicios);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.PanelSuperior);
            this.MinimizeBox = false;
            this.Name = "Frm_RegistroComunicacionVTC_AsignarPoblacion";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "tAsignarPoblacion";
            this.Text = "tAsignarPoblacion";
            this.Load += new System.EventHandler(this.Frm_RegistroComunicacionVTC_AsignarPoblacion_Load);
            this.Shown += new System.EventHandler(this.Frm_RegistroComunicacionVTC_AsignarPoblacion_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.GridServicios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvServicios)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CmbPoblacion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridMunicipios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMunicipios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit3)).EndInit();
            this.PanelSuperior.ResumeLayout(false);
            this.PanelSuperior.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChkVehiculoTipoVTC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboEmpresa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkTodos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl GridServicios;
        private DevExpress.XtraGrid.Views.Grid.GridView gvServicios;
        private System.Windows.Forms.Panel panel3;
        private DevExpress.XtraEditors.SimpleButton BtnAsignar;
        private DevExpress.XtraGrid.GridControl GridMunicipios;
        private DevExpress.XtraGrid.Views.Grid.GridView gvMunicipios;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit3;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraEditors.ImageComboBoxEdit CmbPoblacion;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private System.Windows.Forms.Panel PanelSuperior;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        public DevExpress.XtraEditors.DateEdit TxtFecha;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl BtManana;
        private DevExpress.XtraEditors.LabelControl BtAyer;
        private DevExpress.XtraEditors.CheckEdit ChkTodos;
        private DevExpress.XtraEditors.LabelControl lblTotalServ;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.CheckEdit ChkVehiculoTipoVTC;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        public DevExpress.XtraEditors.ImageComboBoxEdit CboEmpresa;
        private DevExpress.XtraEditors.SimpleButton BtBuscar;
        private DevExpress.Utils.ImageCollection ImgListTotal;
    }
}
