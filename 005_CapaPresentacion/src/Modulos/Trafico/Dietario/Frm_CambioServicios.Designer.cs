namespace Capa_Presentacion.Modulos.Trafico.Dietario
{
    partial class Frm_CambioServicios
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_CambioServicios));
            this.BtBuscarConductor = new DevExpress.XtraEditors.SimpleButton();
            this.TxtDescConductor = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodConductor = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.BtBuscarVehiculo = new DevExpress.XtraEditors.SimpleButton();
            this.TxtDescVehiculo = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.TxtCodVehiculo = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.GridServicios = new DevExpress.XtraGrid.GridControl();
            this.gvServicios = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemImageEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.BtBuscarVehiculoNuevo = new DevExpress.XtraEditors.SimpleButton();
            this.TxtDescVehiculoNuevo = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.TxtCodVehiculoNuevo = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.BtBuscarConductorNuevo = new DevExpress.XtraEditors.SimpleButton();
            this.TxtDescConductorNuevo = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.TxtCodConductorNuevo = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.BtFiltrar = new DevExpress.XtraEditors.SimpleButton();
            this.BtAsignar = new DevExpress.XtraEditors.SimpleButton();
            this.ImgListTotal = new DevExpress.Utils.ImageCollection(this.components);
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit0 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescConductor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodConductor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescVehiculo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodVehiculo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridServicios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvServicios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescVehiculoNuevo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodVehiculoNuevo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescConductorNuevo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodConductorNuevo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit0.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // BtBuscarConductor
            // 
            this.BtBuscarConductor.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.BtBuscarConductor.Appearance.Options.UseBackColor = true;
            this.BtBuscarConductor.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarConductor.ImageOptions.Image")));
            this.BtBuscarConductor.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarConductor.Location = new System.Drawing.Point(531, 82);
            this.BtBuscarConductor.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarConductor.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarConductor.Name = "BtBuscarConductor";
            this.BtBuscarConductor.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarConductor.TabIndex = 8;
            this.BtBuscarConductor.Text = "simpleButton1";
            this.BtBuscarConductor.Click += new System.EventHandler(this.BtBuscarConductor_Click);
            // 
            // TxtDescConductor
            // 
            this.TxtDescConductor.Activar = true;
            this.TxtDescConductor.EnterMoveNextControl = true;
            this.TxtDescConductor.Location = new System.Drawing.Point(225, 82);
            this.TxtDescConductor.Name = "TxtDescConductor";
            this.TxtDescConductor.Properties.AllowFocused = false;
            this.TxtDescConductor.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDescConductor.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDescConductor.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDescConductor.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDescConductor.Size = new System.Drawing.Size(300, 20);
            this.TxtDescConductor.TabIndex = 9;
            // 
            // TxtCodConductor
            // 
            this.TxtCodConductor.Activar = true;
            this.TxtCodConductor.EnterMoveNextControl = true;
            this.TxtCodConductor.Location = new System.Drawing.Point(129, 82);
            this.TxtCodConductor.Name = "TxtCodConductor";
            this.TxtCodConductor.Properties.AllowFocused = false;
            this.TxtCodConductor.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodConductor.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodConductor.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodConductor.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodConductor.Size = new System.Drawing.Size(90, 20);
            this.TxtCodConductor.TabIndex = 7;
            this.TxtCodConductor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodConductor_KeyDown);
            this.TxtCodConductor.Leave += new System.EventHandler(this.TxtCodConductor_Leave);
            // 
            // BtBuscarVehiculo
            // 
            this.BtBuscarVehiculo.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.BtBuscarVehiculo.Appearance.Options.UseBackColor = true;
            this.BtBuscarVehiculo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarVehiculo.ImageOptions.Image")));
            this.BtBuscarVehiculo.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarVehiculo.Location = new System.Drawing.Point(531, 56);
            this.BtBuscarVehiculo.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarVehiculo.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarVehiculo.Name = "BtBuscarVehiculo";
            this.BtBuscarVehiculo.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarVehiculo.TabIndex = 4;
            this.BtBuscarVehiculo.Text = "simpleButton1";
            this.BtBuscarVehiculo.Click += new System.EventHandler(this.BtBuscarVehiculo_Click);
            // 
            // TxtDescVehiculo
            // 
            this.TxtDescVehiculo.Activar = true;
            this.TxtDescVehiculo.EnterMoveNextControl = true;
            this.TxtDescVehiculo.Location = new System.Drawing.Point(225, 56);
            this.TxtDescVehiculo.Name = "TxtDescVehiculo";
            this.TxtDescVehiculo.Properties.AllowFocused = false;
            this.TxtDescVehiculo.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDescVehiculo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDescVehiculo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDescVehiculo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDescVehiculo.Size = new System.Drawing.Size(300, 20);
            this.TxtDescVehiculo.TabIndex = 5;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(63, 59);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(43, 13);
            this.labelControl9.TabIndex = 2;
            this.labelControl9.Tag = "tVehiculo";
            this.labelControl9.Text = "tVehiculo";
            // 
            // TxtCodVehiculo
            // 
            this.TxtCodVehiculo.Activar = true;
            this.TxtCodVehiculo.EnterMoveNextControl = true;
            this.TxtCodVehiculo.Location = new System.Drawing.Point(129, 56);
            this.TxtCodVehiculo.Name = "TxtCodVehiculo";
            this.TxtCodVehiculo.Properties.AllowFocused = false;
            this.TxtCodVehiculo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodVehiculo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodVehiculo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodVehiculo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodVehiculo.Size = new System.Drawing.Size(90, 20);
            this.TxtCodVehiculo.TabIndex = 3;
            this.TxtCodVehiculo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodVehiculo_KeyDown);
            this.TxtCodVehiculo.Leave += new System.EventHandler(this.TxtCodVehiculo_Leave);
            // 
            // GridServicios
            // 
            this.GridServicios.Location = new System.Drawing.Point(12, 158);
            this.GridServicios.MainView = this.gvServicios;
            this.GridServicios.Name = "GridServicios";
            this.GridServicios.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit1,
            this.repositoryItemPictureEdit1});
            this.GridServicios.Size = new System.Drawing.Size(974, 326);
            this.GridServicios.TabIndex = 13;
            this.GridServicios.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvServicios});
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
            this.gvServicios.OptionsView.ShowGroupPanel = false;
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
            // labelControl29
            // 
            this.labelControl29.Location = new System.Drawing.Point(63, 85);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(54, 13);
            this.labelControl29.TabIndex = 6;
            this.labelControl29.Tag = "tConductor";
            this.labelControl29.Text = "tConductor";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 11.5F);
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(63, 125);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(143, 18);
            this.labelControl1.TabIndex = 12;
            this.labelControl1.Tag = "tServiciosRelacionados";
            this.labelControl1.Text = "tServiciosRelacionados";
            // 
            // BtBuscarVehiculoNuevo
            // 
            this.BtBuscarVehiculoNuevo.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.BtBuscarVehiculoNuevo.Appearance.Options.UseBackColor = true;
            this.BtBuscarVehiculoNuevo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarVehiculoNuevo.ImageOptions.Image")));
            this.BtBuscarVehiculoNuevo.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarVehiculoNuevo.Location = new System.Drawing.Point(531, 543);
            this.BtBuscarVehiculoNuevo.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarVehiculoNuevo.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarVehiculoNuevo.Name = "BtBuscarVehiculoNuevo";
            this.BtBuscarVehiculoNuevo.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarVehiculoNuevo.TabIndex = 18;
            this.BtBuscarVehiculoNuevo.Text = "simpleButton1";
            this.BtBuscarVehiculoNuevo.Click += new System.EventHandler(this.BtBuscarVehiculoNuevo_Click);
            // 
            // TxtDescVehiculoNuevo
            // 
            this.TxtDescVehiculoNuevo.Activar = true;
            this.TxtDescVehiculoNuevo.EnterMoveNextControl = true;
            this.TxtDescVehiculoNuevo.Location = new System.Drawing.Point(225, 540);
            this.TxtDescVehiculoNuevo.Name = "TxtDescVehiculoNuevo";
            this.TxtDescVehiculoNuevo.Properties.AllowFocused = false;
            this.TxtDescVehiculoNuevo.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDescVehiculoNuevo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDescVehiculoNuevo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDescVehiculoNuevo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDescVehiculoNuevo.Size = new System.Drawing.Size(300, 20);
            this.TxtDescVehiculoNuevo.TabIndex = 19;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(63, 543);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(43, 13);
            this.labelControl2.TabIndex = 16;
            this.labelControl2.Tag = "tVehiculo";
            this.labelControl2.Text = "tVehiculo";
            // 
            // TxtCodVehiculoNuevo
            // 
            this.TxtCodVehiculoNuevo.Activar = true;
            this.TxtCodVehiculoNuevo.EnterMoveNextControl = true;
            this.TxtCodVehiculoNuevo.Location = new System.Drawing.Point(129, 540);
            this.TxtCodVehiculoNuevo.Name = "TxtCodVehiculoNuevo";
            this.TxtCodVehiculoNuevo.Properties.AllowFocused = false;
            this.TxtCodVehiculoNuevo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodVehiculoNuevo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodVehiculoNuevo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodVehiculoNuevo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodVehiculoNuevo.Size = new System.Drawing.Size(90, 20);
            this.TxtCodVehiculoNuevo.TabIndex = 17;
            this.TxtCodVehiculoNuevo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodVehiculoNuevo_KeyDown);
            this.TxtCodVehiculoNuevo.Leave += new System.EventHandler(this.TxtCodVehiculoNuevo_Leave);
            // 
            // BtBuscarConductorNuevo
            // 
            this.BtBuscarConductorNuevo.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.BtBuscarConductorNuevo.Appearance.Options.UseBackColor = true;
            this.BtBuscarConductorNuevo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarConductorNuevo.ImageOptions.Image")));
            this.BtBuscarConductorNuevo.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarConductorNuevo.Location = new System.Drawing.Point(531, 566);
            this.BtBuscarConductorNuevo.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarConductorNuevo.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarConductorNuevo.Name = "BtBuscarConductorNuevo";
            this.BtBuscarConductorNuevo.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarConductorNuevo.TabIndex = 22;
            this.BtBuscarConductorNuevo.Text = "simpleButton1";
            this.BtBuscarConductorNuevo.Click += new System.EventHandler(this.BtBuscarConductorNuevo_Click);
            // 
            // TxtDescConductorNuevo
            // 
            this.TxtDescConductorNuevo.Activar = true;
            this.TxtDescConductorNuevo.EnterMoveNextControl = true;
            this.TxtDescConductorNuevo.Location = new System.Drawing.Point(225, 566);
            this.TxtDescConductorNuevo.Name = "TxtDescConductorNuevo";
            this.TxtDescConductorNuevo.Properties.AllowFocused = false;
            this.TxtDescConductorNuevo.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDescConductorNuevo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDescConductorNuevo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDescConductorNuevo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDescConductorNuevo.Size = new System.Drawing.Size(300, 20);
            this.TxtDescConductorNuevo.TabIndex = 23;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(63, 569);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(54, 13);
            this.labelControl3.TabIndex = 20;
            this.labelControl3.Tag = "tConductor";
            this.labelControl3.Text = "tConductor";
            // 
            // TxtCodConductorNuevo
            // 
            this.TxtCodConductorNuevo.Activar = true;
            this.TxtCodConductorNuevo.EnterMoveNextControl = true;
            this.TxtCodConductorNuevo.Location = new System.Drawing.Point(129, 566);
            this.TxtCodConductorNuevo.Name = "TxtCodConductorNuevo";
            this.TxtCodConductorNuevo.Properties.AllowFocused = false;
            this.TxtCodConductorNuevo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodConductorNuevo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodConductorNuevo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodConductorNuevo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodConductorNuevo.Size = new System.Drawing.Size(90, 20);
            this.TxtCodConductorNuevo.TabIndex = 21;
            this.TxtCodConductorNuevo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodConductorNuevo_KeyDown);
            this.TxtCodConductorNuevo.Leave += new System.EventHandler(this.TxtCodConductorNuevo_Leave);
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 11.5F);
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Appearance.Options.UseForeColor = true;
            this.labelControl4.Location = new System.Drawing.Point(63, 504);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(130, 18);
            this.labelControl4.TabIndex = 15;
            this.labelControl4.Tag = "tCambioDeRecursos";
            this.labelControl4.Text = "tCambioDeRecursos";
            // 
            // BtFiltrar
            // 
            this.BtFiltrar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtFiltrar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtFiltrar.Appearance.Options.UseBackColor = true;
            this.BtFiltrar.Appearance.Options.UseForeColor = true;
            this.BtFiltrar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtFiltrar.ImageOptions.Image")));
            this.BtFiltrar.Location = new System.Drawing.Point(577, 67);
            this.BtFiltrar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtFiltrar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtFiltrar.Name = "BtFiltrar";
            this.BtFiltrar.Size = new System.Drawing.Size(141, 24);
            this.BtFiltrar.TabIndex = 10;
            this.BtFiltrar.Tag = "tFiltrar";
            this.BtFiltrar.Text = "tFiltrar";
            this.BtFiltrar.Click += new System.EventHandler(this.BtFiltrar_Click);
            // 
            // BtAsignar
            // 
            this.BtAsignar.Appearance.BackColor = System.Drawing.Color.DarkOrange;
            this.BtAsignar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAsignar.Appearance.Options.UseBackColor = true;
            this.BtAsignar.Appearance.Options.UseForeColor = true;
            this.BtAsignar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAsignar.ImageOptions.Image")));
            this.BtAsignar.Location = new System.Drawing.Point(577, 552);
            this.BtAsignar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAsignar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAsignar.Name = "BtAsignar";
            this.BtAsignar.Size = new System.Drawing.Size(141, 24);
            this.BtAsignar.TabIndex = 24;
            this.BtAsignar.Tag = "tAsignar";
            this.BtAsignar.Text = "tAsignar";
            this.BtAsignar.Click += new System.EventHandler(this.BtAsignar_Click);
            // 
            // ImgListTotal
            // 
            this.ImgListTotal.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgListTotal.ImageStream")));
            this.ImgListTotal.Images.SetKeyName(0, "opened_folder_yellow_16px.png");
            this.ImgListTotal.Images.SetKeyName(1, "opened_folder_green_16px.png");
            this.ImgListTotal.Images.SetKeyName(2, "lock_16px.png");
            this.ImgListTotal.Images.SetKeyName(3, "search_more_16px.png");
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Tahoma", 11.5F);
            this.labelControl7.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.labelControl7.Appearance.Options.UseFont = true;
            this.labelControl7.Appearance.Options.UseForeColor = true;
            this.labelControl7.Location = new System.Drawing.Point(63, 20);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(215, 18);
            this.labelControl7.TabIndex = 1;
            this.labelControl7.Tag = "tCambioDeAsignacionDeRecursos";
            this.labelControl7.Text = "tCambioDeAsignacionDeRecursos";
            // 
            // pictureEdit0
            // 
            this.pictureEdit0.EditValue = resources.GetObject("pictureEdit0.EditValue");
            this.pictureEdit0.Location = new System.Drawing.Point(12, 12);
            this.pictureEdit0.Name = "pictureEdit0";
            this.pictureEdit0.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit0.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit0.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit0.Size = new System.Drawing.Size(35, 35);
            this.pictureEdit0.TabIndex = 0;
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = resources.GetObject("pictureEdit1.EditValue");
            this.pictureEdit1.Location = new System.Drawing.Point(12, 117);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Size = new System.Drawing.Size(35, 35);
            this.pictureEdit1.TabIndex = 11;
            // 
            // pictureEdit2
            // 
            this.pictureEdit2.EditValue = resources.GetObject("pictureEdit2.EditValue");
            this.pictureEdit2.Location = new System.Drawing.Point(12, 496);
            this.pictureEdit2.Name = "pictureEdit2";
            this.pictureEdit2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit2.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit2.Size = new System.Drawing.Size(35, 35);
            this.pictureEdit2.TabIndex = 14;
            // 
            // Frm_CambioServicios
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(998, 598);
            this.Controls.Add(this.pictureEdit2);
            this.Controls.Add(this.pictureEdit1);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.pictureEdit0);
            this.Controls.Add(this.BtAsignar);
            this.Controls.Add(this.BtFiltrar);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.BtBuscarVehiculoNuevo);
            this.Controls.Add(this.TxtDescVehiculoNuevo);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.TxtCodVehiculoNuevo);
            this.Controls.Add(this.BtBuscarConductorNuevo);
            this.Controls.Add(this.TxtDescConductorNuevo);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.TxtCodConductorNuevo);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.GridServicios);
            this.Controls.Add(this.BtBuscarVehiculo);
            this.Controls.Add(this.TxtDescVehiculo);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.TxtCodVehiculo);
            this.Controls.Add(this.BtBuscarConductor);
            this.Controls.Add(this.TxtDescConductor);
            this.Controls.Add(this.labelControl29);
            this.Controls.Add(this.TxtCodConductor);
            this.IconOptions.ShowIcon = false;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_CambioServicios";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "tCambioDeAsignacionDeRecursos";
            this.Text = "tCambioDeAsignacionDeRecursos";
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescConductor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodConductor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescVehiculo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodVehiculo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridServicios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvServicios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescVehiculoNuevo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodVehiculoNuevo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescConductorNuevo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodConductorNuevo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit0.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton BtBuscarConductor;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtDescConductor;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtCodConductor;
        private DevExpress.XtraEditors.SimpleButton BtBuscarVehiculo;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtDescVehiculo;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtCodVehiculo;
        private DevExpress.XtraGrid.GridControl GridServicios;
        private DevExpress.XtraGrid.Views.Grid.GridView gvServicios;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton BtBuscarVehiculoNuevo;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtDescVehiculoNuevo;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtCodVehiculoNuevo;
        private DevExpress.XtraEditors.SimpleButton BtBuscarConductorNuevo;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtDescConductorNuevo;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtCodConductorNuevo;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.SimpleButton BtFiltrar;
        private DevExpress.XtraEditors.SimpleButton BtAsignar;
        private DevExpress.Utils.ImageCollection ImgListTotal;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.PictureEdit pictureEdit0;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.PictureEdit pictureEdit2;
    }
}
