namespace Capa_Presentacion.Modulos.Trafico.Dietario
{
    partial class Frm_Dietario_VisionGlobal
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Dietario_VisionGlobal));
            this.SplitGeneral = new DevExpress.XtraEditors.SplitContainerControl();
            this.SplitSuperior = new DevExpress.XtraEditors.SplitContainerControl();
            this.pictureEdit7 = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.LblCount = new DevExpress.XtraEditors.LabelControl();
            this.BtAsignar = new DevExpress.XtraEditors.SimpleButton();
            this.BtBuscarVehiculo = new DevExpress.XtraEditors.SimpleButton();
            this.BtBuscarConductor = new DevExpress.XtraEditors.SimpleButton();
            this.TxtDesVehiculo = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtDesConductor = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.TxtCodConductor = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.TxtCodVehiculo = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.PanelSuperiorFecha = new DevExpress.XtraEditors.PanelControl();
            this.CmbBase = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl70 = new DevExpress.XtraEditors.LabelControl();
            this.BtRecursosDisponibles = new DevExpress.XtraEditors.SimpleButton();
            this.dropDownButton2 = new DevExpress.XtraEditors.DropDownButton();
            this.LblImgUsuariosConectados = new DevExpress.XtraEditors.LabelControl();
            this.BtActualizar = new DevExpress.XtraEditors.SimpleButton();
            this.pictureEdit10 = new DevExpress.XtraEditors.PictureEdit();
            this.SpinColumnas = new System.Windows.Forms.NumericUpDown();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.BtExportar = new DevExpress.XtraEditors.SimpleButton();
            this.LblFecha = new DevExpress.XtraEditors.LabelControl();
            this.LblUsuariosConectados = new DevExpress.XtraEditors.LabelControl();
            this.GridServicios = new DevExpress.XtraGrid.GridControl();
            this.gvServicios = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.SplitLateral = new DevExpress.XtraEditors.SplitContainerControl();
            this.spreadsheet = new DevExpress.XtraSpreadsheet.SpreadsheetControl();
            this.GridCaracteristicas = new DevExpress.XtraGrid.GridControl();
            this.gvCaracteristicas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
            this.TxtCodConductorCambiar = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.TxtDesConductorCambiar = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.BtBuscarConductorCambiar = new DevExpress.XtraEditors.SimpleButton();
            this.TxtTelefonoCon = new DevExpress.XtraEditors.TextEdit();
            this.TxtCodVehiculoCambiar = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.TxtDesVehiculoCambiar = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtTipo = new DevExpress.XtraEditors.TextEdit();
            this.BtBuscarVehiculoCambiar = new DevExpress.XtraEditors.SimpleButton();
            this.label14 = new System.Windows.Forms.Label();
            this.BtCambiar = new DevExpress.XtraEditors.SimpleButton();
            this.TxtPlazasVehiculo = new DevExpress.XtraEditors.TextEdit();
            this.BtDesasignar = new DevExpress.XtraEditors.SimpleButton();
            this.label13 = new System.Windows.Forms.Label();
            this.TxtConductor = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtMatricula = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.ImgListTotal = new DevExpress.Utils.ImageCollection(this.components);
            this.ImgVehiculo = new DevExpress.Utils.ImageCollection(this.components);
            this.ImgPopUpVisualizacion = new DevExpress.Utils.ImageCollection(this.components);
            this.ImgListCaracteristicas = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.SplitGeneral)).BeginInit();
            this.SplitGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SplitSuperior)).BeginInit();
            this.SplitSuperior.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesVehiculo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesConductor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodConductor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodVehiculo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelSuperiorFecha)).BeginInit();
            this.PanelSuperiorFecha.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CmbBase.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinColumnas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridServicios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvServicios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SplitLateral)).BeginInit();
            this.SplitLateral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridCaracteristicas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCaracteristicas)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodConductorCambiar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesConductorCambiar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTelefonoCon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodVehiculoCambiar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesVehiculoCambiar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTipo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPlazasVehiculo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtConductor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtMatricula.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgVehiculo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgPopUpVisualizacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListCaracteristicas)).BeginInit();
            this.SuspendLayout();
            // 
            // SplitGeneral
            // 
            this.SplitGeneral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SplitGeneral.Horizontal = false;
            this.SplitGeneral.Location = new System.Drawing.Point(0, 0);
            this.SplitGeneral.Name = "SplitGeneral";
            this.SplitGeneral.Panel1.Controls.Add(this.SplitSuperior);
            this.SplitGeneral.Panel1.Text = "Panel1";
            this.SplitGeneral.Panel2.Controls.Add(this.SplitLateral);
            this.SplitGeneral.Panel2.Text = "Panel2";
            this.SplitGeneral.Size = new System.Drawing.Size(1339, 673);
            this.SplitGeneral.SplitterPosition = 275;
            this.SplitGeneral.TabIndex = 0;
            this.SplitGeneral.Text = "splitContainerControl2";
            // 
            // SplitSuperior
            // 
            this.SplitSuperior.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SplitSuperior.Horizontal = false;
            this.SplitSuperior.Location = new System.Drawing.Point(0, 0);
            this.SplitSuperior.Name = "SplitSuperior";
            this.SplitSuperior.Panel1.Controls.Add(this.pictureEdit7);
            this.SplitSuperior.Panel1.Controls.Add(this.labelControl4);
            this.SplitSuperior.Panel1.Controls.Add(this.LblCount);
            this.SplitSuperior.Panel1.Controls.Add(this.BtAsignar);
            this.SplitSuperior.Panel1.Controls.Add(this.BtBuscarVehiculo);
            this.SplitSuperior.Panel1.Controls.Add(this.BtBuscarConductor);
            this.SplitSuperior.Panel1.Controls.Add(this.TxtDesVehiculo);
            this.SplitSuperior.Panel1.Controls.Add(this.TxtDesConductor);
            this.SplitSuperior.Panel1.Controls.Add(this.labelControl29);
            this.SplitSuperior.Panel1.Controls.Add(this.TxtCodConductor);
            this.SplitSuperior.Panel1.Controls.Add(this.labelControl9);
            this.SplitSuperior.Panel1.Controls.Add(this.TxtCodVehiculo);
            this.SplitSuperior.Panel1.Controls.Add(this.PanelSuperiorFecha);
            this.SplitSuperior.Panel1.Text = "Panel1";
            this.SplitSuperior.Panel2.Controls.Add(this.GridServicios);
            this.SplitSuperior.Panel2.Text = "Panel2";
            this.SplitSuperior.Size = new System.Drawing.Size(1339, 275);
            this.SplitSuperior.SplitterPosition = 109;
            this.SplitSuperior.TabIndex = 0;
            this.SplitSuperior.Text = "splitContainerControl1";
            // 
            // pictureEdit7
            // 
            this.pictureEdit7.EditValue = resources.GetObject("pictureEdit7.EditValue");
            this.pictureEdit7.Location = new System.Drawing.Point(10, 50);
            this.pictureEdit7.Name = "pictureEdit7";
            this.pictureEdit7.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit7.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit7.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit7.Size = new System.Drawing.Size(48, 48);
            this.pictureEdit7.TabIndex = 1;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 12F);
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(130)))), ((int)(((byte)(184)))));
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Appearance.Options.UseForeColor = true;
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.Location = new System.Drawing.Point(150, 77);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(481, 30);
            this.labelControl4.TabIndex = 4;
            this.labelControl4.Tag = "tRelacionDeServiciosPendientesDeAsignar";
            this.labelControl4.Text = "tRelacionDeServiciosPendientesDeAsignar";
            // 
            // LblCount
            // 
            this.LblCount.Appearance.Font = new System.Drawing.Font("Segoe UI", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblCount.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.LblCount.Appearance.Options.UseFont = true;
            this.LblCount.Appearance.Options.UseForeColor = true;
            this.LblCount.Appearance.Options.UseTextOptions = true;
            this.LblCount.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.LblCount.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.LblCount.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LblCount.Location = new System.Drawing.Point(88, 78);
            this.LblCount.Name = "LblCount";
            this.LblCount.Size = new System.Drawing.Size(57, 26);
            this.LblCount.TabIndex = 3;
            this.LblCount.Text = "XX";
            // 
            // BtAsignar
            // 
            this.BtAsignar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtAsignar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAsignar.Appearance.Options.UseBackColor = true;
            this.BtAsignar.Appearance.Options.UseForeColor = true;
            this.BtAsignar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAsignar.ImageOptions.Image")));
            this.BtAsignar.Location = new System.Drawing.Point(1211, 50);
            this.BtAsignar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAsignar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAsignar.Name = "BtAsignar";
            this.BtAsignar.Size = new System.Drawing.Size(100, 24);
            this.BtAsignar.TabIndex = 8;
            this.BtAsignar.Tag = "tAsignar";
            this.BtAsignar.Text = "tAsignar";
            this.BtAsignar.Click += new System.EventHandler(this.BtAsignar_Click);
            this.BtAsignar.Leave += new System.EventHandler(this.BtAsignar_Leave);
            // 
            // BtBuscarVehiculo
            // 
            this.BtBuscarVehiculo.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarVehiculo.Appearance.Options.UseBackColor = true;
            this.BtBuscarVehiculo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarVehiculo.ImageOptions.Image")));
            this.BtBuscarVehiculo.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarVehiculo.Location = new System.Drawing.Point(572, 54);
            this.BtBuscarVehiculo.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarVehiculo.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarVehiculo.Name = "BtBuscarVehiculo";
            this.BtBuscarVehiculo.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarVehiculo.TabIndex = 10;
            this.BtBuscarVehiculo.Text = "simpleButton1";
            this.BtBuscarVehiculo.Click += new System.EventHandler(this.BtBuscarVehiculo_Click);
            // 
            // BtBuscarConductor
            // 
            this.BtBuscarConductor.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarConductor.Appearance.Options.UseBackColor = true;
            this.BtBuscarConductor.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarConductor.ImageOptions.Image")));
            this.BtBuscarConductor.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarConductor.Location = new System.Drawing.Point(1127, 54);
            this.BtBuscarConductor.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarConductor.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarConductor.Name = "BtBuscarConductor";
            this.BtBuscarConductor.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarConductor.TabIndex = 9;
            this.BtBuscarConductor.Text = "simpleButton1";
            this.BtBuscarConductor.Click += new System.EventHandler(this.BtBuscarConductor_Click);
            // 
            // TxtDesVehiculo
            // 
            this.TxtDesVehiculo.Activar = true;
            this.TxtDesVehiculo.EnterMoveNextControl = true;
            this.TxtDesVehiculo.Location = new System.Drawing.Point(233, 54);
            this.TxtDesVehiculo.Name = "TxtDesVehiculo";
            this.TxtDesVehiculo.Properties.AllowFocused = false;
            this.TxtDesVehiculo.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDesVehiculo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDesVehiculo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDesVehiculo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDesVehiculo.Size = new System.Drawing.Size(333, 20);
            this.TxtDesVehiculo.TabIndex = 11;
            // 
            // TxtDesConductor
            // 
            this.TxtDesConductor.Activar = true;
            this.TxtDesConductor.EnterMoveNextControl = true;
            this.TxtDesConductor.Location = new System.Drawing.Point(788, 54);
            this.TxtDesConductor.Name = "TxtDesConductor";
            this.TxtDesConductor.Properties.AllowFocused = false;
            this.TxtDesConductor.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDesConductor.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDesConductor.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDesConductor.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDesConductor.Size = new System.Drawing.Size(333, 20);
            this.TxtDesConductor.TabIndex = 12;
            // 
            // labelControl29
            // 
            this.labelControl29.Location = new System.Drawing.Point(620, 57);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(54, 13);
            this.labelControl29.TabIndex = 5;
            this.labelControl29.Tag = "tConductor";
            this.labelControl29.Text = "tConductor";
            // 
            // TxtCodConductor
            // 
            this.TxtCodConductor.Activar = true;
            this.TxtCodConductor.EnterMoveNextControl = true;
            this.TxtCodConductor.Location = new System.Drawing.Point(682, 54);
            this.TxtCodConductor.Name = "TxtCodConductor";
            this.TxtCodConductor.Properties.AllowFocused = false;
            this.TxtCodConductor.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodConductor.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodConductor.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodConductor.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodConductor.Size = new System.Drawing.Size(100, 20);
            this.TxtCodConductor.TabIndex = 7;
            this.TxtCodConductor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodConductor_KeyDown);
            this.TxtCodConductor.Leave += new System.EventHandler(this.TxtCodConductor_Leave);
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(65, 57);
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
            this.TxtCodVehiculo.Location = new System.Drawing.Point(127, 54);
            this.TxtCodVehiculo.Name = "TxtCodVehiculo";
            this.TxtCodVehiculo.Properties.AllowFocused = false;
            this.TxtCodVehiculo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodVehiculo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodVehiculo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodVehiculo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodVehiculo.Size = new System.Drawing.Size(100, 20);
            this.TxtCodVehiculo.TabIndex = 6;
            this.TxtCodVehiculo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodVehiculo_KeyDown);
            this.TxtCodVehiculo.Leave += new System.EventHandler(this.TxtCodVehiculo_Leave);
            // 
            // PanelSuperiorFecha
            // 
            this.PanelSuperiorFecha.Appearance.BackColor = System.Drawing.Color.Silver;
            this.PanelSuperiorFecha.Appearance.Options.UseBackColor = true;
            this.PanelSuperiorFecha.Controls.Add(this.CmbBase);
            this.PanelSuperiorFecha.Controls.Add(this.labelControl70);
            this.PanelSuperiorFecha.Controls.Add(this.BtRecursosDisponibles);
            this.PanelSuperiorFecha.Controls.Add(this.dropDownButton2);
            this.PanelSuperiorFecha.Controls.Add(this.LblImgUsuariosConectados);
            this.PanelSuperiorFecha.Controls.Add(this.BtActualizar);
            this.PanelSuperiorFecha.Controls.Add(this.pictureEdit10);
            this.PanelSuperiorFecha.Controls.Add(this.SpinColumnas);
            this.PanelSuperiorFecha.Controls.Add(this.labelControl3);
            this.PanelSuperiorFecha.Controls.Add(this.BtExportar);
            this.PanelSuperiorFecha.Controls.Add(this.LblFecha);
            this.PanelSuperiorFecha.Controls.Add(this.LblUsuariosConectados);
            this.PanelSuperiorFecha.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelSuperiorFecha.Location = new System.Drawing.Point(0, 0);
            this.PanelSuperiorFecha.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.PanelSuperiorFecha.LookAndFeel.UseDefaultLookAndFeel = false;
            this.PanelSuperiorFecha.Name = "PanelSuperiorFecha";
            this.PanelSuperiorFecha.Size = new System.Drawing.Size(1339, 44);
            this.PanelSuperiorFecha.TabIndex = 0;
            // 
            // CmbBase
            // 
            this.CmbBase.Location = new System.Drawing.Point(434, 14);
            this.CmbBase.Name = "CmbBase";
            this.CmbBase.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.CmbBase.Properties.Appearance.Options.UseBackColor = true;
            this.CmbBase.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbBase.Size = new System.Drawing.Size(240, 20);
            this.CmbBase.TabIndex = 2;
            this.CmbBase.Visible = false;
            // 
            // labelControl70
            // 
            this.labelControl70.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl70.Appearance.Options.UseForeColor = true;
            this.labelControl70.Location = new System.Drawing.Point(392, 17);
            this.labelControl70.Name = "labelControl70";
            this.labelControl70.Size = new System.Drawing.Size(27, 13);
            this.labelControl70.TabIndex = 1;
            this.labelControl70.Tag = "tBase";
            this.labelControl70.Text = "tBase";
            this.labelControl70.Visible = false;
            // 
            // BtRecursosDisponibles
            // 
            this.BtRecursosDisponibles.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtRecursosDisponibles.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.BtRecursosDisponibles.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtRecursosDisponibles.Appearance.Options.UseBackColor = true;
            this.BtRecursosDisponibles.Appearance.Options.UseForeColor = true;
            this.BtRecursosDisponibles.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtRecursosDisponibles.ImageOptions.Image")));
            this.BtRecursosDisponibles.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.BtRecursosDisponibles.Location = new System.Drawing.Point(1188, 6);
            this.BtRecursosDisponibles.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtRecursosDisponibles.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtRecursosDisponibles.Name = "BtRecursosDisponibles";
            this.BtRecursosDisponibles.Size = new System.Drawing.Size(40, 33);
            this.BtRecursosDisponibles.TabIndex = 714;
            this.BtRecursosDisponibles.Click += new System.EventHandler(this.BtRecursosDisponibles_Click);
            // 
            // dropDownButton2
            // 
            this.dropDownButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dropDownButton2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("dropDownButton2.ImageOptions.Image")));
            this.dropDownButton2.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.dropDownButton2.Location = new System.Drawing.Point(1040, 6);
            this.dropDownButton2.Name = "dropDownButton2";
            this.dropDownButton2.Size = new System.Drawing.Size(146, 33);
            this.dropDownButton2.TabIndex = 713;
            this.dropDownButton2.Tag = "tDiasTrabajados";
            this.dropDownButton2.Text = "tDiasTrabajados";
            // 
            // LblImgUsuariosConectados
            // 
            this.LblImgUsuariosConectados.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LblImgUsuariosConectados.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("LblImgUsuariosConectados.Appearance.Image")));
            this.LblImgUsuariosConectados.Appearance.Options.UseImage = true;
            this.LblImgUsuariosConectados.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LblImgUsuariosConectados.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("LblImgUsuariosConectados.ImageOptions.Image")));
            this.LblImgUsuariosConectados.Location = new System.Drawing.Point(978, 5);
            this.LblImgUsuariosConectados.Name = "LblImgUsuariosConectados";
            this.LblImgUsuariosConectados.Size = new System.Drawing.Size(39, 38);
            this.LblImgUsuariosConectados.TabIndex = 712;
            this.LblImgUsuariosConectados.Visible = false;
            // 
            // BtActualizar
            // 
            this.BtActualizar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtActualizar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.BtActualizar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtActualizar.Appearance.Options.UseBackColor = true;
            this.BtActualizar.Appearance.Options.UseForeColor = true;
            this.BtActualizar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtActualizar.ImageOptions.Image")));
            this.BtActualizar.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.BtActualizar.Location = new System.Drawing.Point(1304, 5);
            this.BtActualizar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtActualizar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtActualizar.Margin = new System.Windows.Forms.Padding(0);
            this.BtActualizar.Name = "BtActualizar";
            this.BtActualizar.Size = new System.Drawing.Size(32, 33);
            this.BtActualizar.TabIndex = 562;
            this.BtActualizar.Click += new System.EventHandler(this.BtActualizar_Click);
            // 
            // pictureEdit10
            // 
            this.pictureEdit10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureEdit10.EditValue = resources.GetObject("pictureEdit10.EditValue");
            this.pictureEdit10.Location = new System.Drawing.Point(1186, 12);
            this.pictureEdit10.Margin = new System.Windows.Forms.Padding(1);
            this.pictureEdit10.Name = "pictureEdit10";
            this.pictureEdit10.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit10.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit10.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit10.Properties.ShowMenu = false;
            this.pictureEdit10.Size = new System.Drawing.Size(27, 20);
            this.pictureEdit10.TabIndex = 4;
            this.pictureEdit10.Visible = false;
            // 
            // SpinColumnas
            // 
            this.SpinColumnas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SpinColumnas.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SpinColumnas.Location = new System.Drawing.Point(1229, 5);
            this.SpinColumnas.Maximum = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.SpinColumnas.Minimum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.SpinColumnas.Name = "SpinColumnas";
            this.SpinColumnas.Size = new System.Drawing.Size(38, 33);
            this.SpinColumnas.TabIndex = 5;
            this.SpinColumnas.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.SpinColumnas.ValueChanged += new System.EventHandler(this.NumeroColumnas_ValueChanged);
            // 
            // labelControl3
            // 
            this.labelControl3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl3.Appearance.Options.UseForeColor = true;
            this.labelControl3.Location = new System.Drawing.Point(1132, 15);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(50, 13);
            this.labelControl3.TabIndex = 3;
            this.labelControl3.Tag = "tColumnas";
            this.labelControl3.Text = "tColumnas";
            this.labelControl3.Visible = false;
            // 
            // BtExportar
            // 
            this.BtExportar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtExportar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.BtExportar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtExportar.Appearance.Options.UseBackColor = true;
            this.BtExportar.Appearance.Options.UseForeColor = true;
            this.BtExportar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtExportar.ImageOptions.Image")));
            this.BtExportar.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.BtExportar.Location = new System.Drawing.Point(1269, 5);
            this.BtExportar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtExportar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtExportar.Name = "BtExportar";
            this.BtExportar.Size = new System.Drawing.Size(32, 33);
            this.BtExportar.TabIndex = 6;
            this.BtExportar.Click += new System.EventHandler(this.BtExportar_Click);
            // 
            // LblFecha
            // 
            this.LblFecha.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 14.25F, System.Drawing.FontStyle.Bold);
            this.LblFecha.Appearance.ForeColor = System.Drawing.Color.Black;
            this.LblFecha.Appearance.Options.UseFont = true;
            this.LblFecha.Appearance.Options.UseForeColor = true;
            this.LblFecha.Appearance.Options.UseTextOptions = true;
            this.LblFecha.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.LblFecha.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LblFecha.Location = new System.Drawing.Point(12, 6);
            this.LblFecha.Name = "LblFecha";
            this.LblFecha.Size = new System.Drawing.Size(374, 30);
            this.LblFecha.TabIndex = 0;
            this.LblFecha.Text = "LblDia";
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
            this.LblUsuariosConectados.Location = new System.Drawing.Point(241, 7);
            this.LblUsuariosConectados.Name = "LblUsuariosConectados";
            this.LblUsuariosConectados.Size = new System.Drawing.Size(731, 30);
            this.LblUsuariosConectados.TabIndex = 711;
            this.LblUsuariosConectados.Text = "USUARIOS DIETARIO ACCESO MULTIPLE";
            this.LblUsuariosConectados.Visible = false;
            // 
            // GridServicios
            // 
            this.GridServicios.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridServicios.Location = new System.Drawing.Point(0, 0);
            this.GridServicios.MainView = this.gvServicios;
            this.GridServicios.Name = "GridServicios";
            this.GridServicios.Size = new System.Drawing.Size(1339, 161);
            this.GridServicios.TabIndex = 0;
            this.GridServicios.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvServicios});
            this.GridServicios.DoubleClick += new System.EventHandler(this.GridServicios_DoubleClick);
            // 
            // gvServicios
            // 
            this.gvServicios.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvServicios.GridControl = this.GridServicios;
            this.gvServicios.Name = "gvServicios";
            this.gvServicios.OptionsBehavior.Editable = false;
            this.gvServicios.OptionsCustomization.AllowGroup = false;
            this.gvServicios.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvServicios.OptionsView.ShowGroupPanel = false;
            this.gvServicios.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gvServicios_CustomUnboundColumnData_1);
            // 
            // SplitLateral
            // 
            this.SplitLateral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SplitLateral.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.SplitLateral.Location = new System.Drawing.Point(0, 0);
            this.SplitLateral.Name = "SplitLateral";
            this.SplitLateral.Panel1.Controls.Add(this.spreadsheet);
            this.SplitLateral.Panel1.Text = "Panel1";
            this.SplitLateral.Panel2.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.SplitLateral.Panel2.Appearance.Options.UseBackColor = true;
            this.SplitLateral.Panel2.Controls.Add(this.GridCaracteristicas);
            this.SplitLateral.Panel2.Controls.Add(this.panel1);
            this.SplitLateral.Panel2.Text = "Panel2";
            this.SplitLateral.Size = new System.Drawing.Size(1339, 393);
            this.SplitLateral.SplitterPosition = 221;
            this.SplitLateral.TabIndex = 0;
            this.SplitLateral.Text = "splitContainerControl2";
            // 
            // spreadsheet
            // 
            this.spreadsheet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spreadsheet.Location = new System.Drawing.Point(0, 0);
            this.spreadsheet.Name = "spreadsheet";
            this.spreadsheet.Options.Culture = new System.Globalization.CultureInfo("es-ES");
            this.spreadsheet.Options.Import.Csv.Encoding = ((System.Text.Encoding)(resources.GetObject("spreadsheet.Options.Import.Csv.Encoding")));
            this.spreadsheet.Options.Import.Txt.Encoding = ((System.Text.Encoding)(resources.GetObject("spreadsheet.Options.Import.Txt.Encoding")));
            this.spreadsheet.Options.TabSelector.Visibility = DevExpress.XtraSpreadsheet.SpreadsheetElementVisibility.Hidden;
            this.spreadsheet.Size = new System.Drawing.Size(1113, 393);
            this.spreadsheet.TabIndex = 0;
            this.spreadsheet.Text = "spreadsheetControl1";
            this.spreadsheet.Click += new System.EventHandler(this.spreadsheet_Click);
            // 
            // GridCaracteristicas
            // 
            this.GridCaracteristicas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridCaracteristicas.Location = new System.Drawing.Point(0, 320);
            this.GridCaracteristicas.MainView = this.gvCaracteristicas;
            this.GridCaracteristicas.Name = "GridCaracteristicas";
            this.GridCaracteristicas.Size = new System.Drawing.Size(221, 73);
            this.GridCaracteristicas.TabIndex = 522;
            this.GridCaracteristicas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvCaracteristicas});
            // 
            // gvCaracteristicas
            // 
            this.gvCaracteristicas.Appearance.EvenRow.Options.UseImage = true;
            this.gvCaracteristicas.Appearance.SelectedRow.Options.UseImage = true;
            this.gvCaracteristicas.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvCaracteristicas.GridControl = this.GridCaracteristicas;
            this.gvCaracteristicas.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvCaracteristicas.Name = "gvCaracteristicas";
            this.gvCaracteristicas.OptionsBehavior.Editable = false;
            this.gvCaracteristicas.OptionsCustomization.AllowGroup = false;
            this.gvCaracteristicas.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvCaracteristicas.OptionsView.ShowAutoFilterRow = true;
            this.gvCaracteristicas.OptionsView.ShowGroupPanel = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.labelControl2);
            this.panel1.Controls.Add(this.labelControl1);
            this.panel1.Controls.Add(this.pictureEdit2);
            this.panel1.Controls.Add(this.TxtCodConductorCambiar);
            this.panel1.Controls.Add(this.pictureEdit1);
            this.panel1.Controls.Add(this.TxtDesConductorCambiar);
            this.panel1.Controls.Add(this.labelControl5);
            this.panel1.Controls.Add(this.BtBuscarConductorCambiar);
            this.panel1.Controls.Add(this.TxtTelefonoCon);
            this.panel1.Controls.Add(this.TxtCodVehiculoCambiar);
            this.panel1.Controls.Add(this.label16);
            this.panel1.Controls.Add(this.TxtDesVehiculoCambiar);
            this.panel1.Controls.Add(this.TxtTipo);
            this.panel1.Controls.Add(this.BtBuscarVehiculoCambiar);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.BtCambiar);
            this.panel1.Controls.Add(this.TxtPlazasVehiculo);
            this.panel1.Controls.Add(this.BtDesasignar);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.TxtConductor);
            this.panel1.Controls.Add(this.TxtMatricula);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(221, 320);
            this.panel1.TabIndex = 523;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(6, 8);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(43, 13);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Tag = "tVehiculo";
            this.labelControl2.Text = "tVehiculo";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(6, 72);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(54, 13);
            this.labelControl1.TabIndex = 4;
            this.labelControl1.Tag = "tConductor";
            this.labelControl1.Text = "tConductor";
            // 
            // pictureEdit2
            // 
            this.pictureEdit2.EditValue = resources.GetObject("pictureEdit2.EditValue");
            this.pictureEdit2.Location = new System.Drawing.Point(6, 247);
            this.pictureEdit2.Name = "pictureEdit2";
            this.pictureEdit2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit2.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit2.Size = new System.Drawing.Size(16, 16);
            this.pictureEdit2.TabIndex = 16;
            // 
            // TxtCodConductorCambiar
            // 
            this.TxtCodConductorCambiar.Activar = true;
            this.TxtCodConductorCambiar.EnterMoveNextControl = true;
            this.TxtCodConductorCambiar.Location = new System.Drawing.Point(6, 91);
            this.TxtCodConductorCambiar.Name = "TxtCodConductorCambiar";
            this.TxtCodConductorCambiar.Properties.AllowFocused = false;
            this.TxtCodConductorCambiar.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodConductorCambiar.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodConductorCambiar.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodConductorCambiar.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodConductorCambiar.Size = new System.Drawing.Size(105, 20);
            this.TxtCodConductorCambiar.TabIndex = 5;
            this.TxtCodConductorCambiar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodConductorCambiar_KeyDown);
            this.TxtCodConductorCambiar.Leave += new System.EventHandler(this.TxtCodConductorCambiar_Leave);
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = resources.GetObject("pictureEdit1.EditValue");
            this.pictureEdit1.Location = new System.Drawing.Point(6, 194);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Size = new System.Drawing.Size(16, 16);
            this.pictureEdit1.TabIndex = 12;
            // 
            // TxtDesConductorCambiar
            // 
            this.TxtDesConductorCambiar.Activar = true;
            this.TxtDesConductorCambiar.EnterMoveNextControl = true;
            this.TxtDesConductorCambiar.Location = new System.Drawing.Point(6, 111);
            this.TxtDesConductorCambiar.Name = "TxtDesConductorCambiar";
            this.TxtDesConductorCambiar.Properties.AllowFocused = false;
            this.TxtDesConductorCambiar.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDesConductorCambiar.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDesConductorCambiar.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDesConductorCambiar.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDesConductorCambiar.Size = new System.Drawing.Size(201, 20);
            this.TxtDesConductorCambiar.TabIndex = 7;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl5.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(130)))), ((int)(((byte)(184)))));
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Appearance.Options.UseForeColor = true;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.Location = new System.Drawing.Point(6, 166);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(176, 22);
            this.labelControl5.TabIndex = 10;
            this.labelControl5.Tag = "tInformacionRecurso";
            this.labelControl5.Text = "tInformacionRecurso";
            // 
            // BtBuscarConductorCambiar
            // 
            this.BtBuscarConductorCambiar.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarConductorCambiar.Appearance.Options.UseBackColor = true;
            this.BtBuscarConductorCambiar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarConductorCambiar.ImageOptions.Image")));
            this.BtBuscarConductorCambiar.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarConductorCambiar.Location = new System.Drawing.Point(186, 91);
            this.BtBuscarConductorCambiar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarConductorCambiar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarConductorCambiar.Name = "BtBuscarConductorCambiar";
            this.BtBuscarConductorCambiar.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarConductorCambiar.TabIndex = 6;
            this.BtBuscarConductorCambiar.Text = "simpleButton1";
            this.BtBuscarConductorCambiar.Click += new System.EventHandler(this.BtBuscarConductorCambiar_Click);
            // 
            // TxtTelefonoCon
            // 
            this.TxtTelefonoCon.Location = new System.Drawing.Point(91, 217);
            this.TxtTelefonoCon.Name = "TxtTelefonoCon";
            this.TxtTelefonoCon.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtTelefonoCon.Properties.Appearance.Options.UseBackColor = true;
            this.TxtTelefonoCon.Size = new System.Drawing.Size(113, 20);
            this.TxtTelefonoCon.TabIndex = 13;
            // 
            // TxtCodVehiculoCambiar
            // 
            this.TxtCodVehiculoCambiar.Activar = true;
            this.TxtCodVehiculoCambiar.EnterMoveNextControl = true;
            this.TxtCodVehiculoCambiar.Location = new System.Drawing.Point(6, 27);
            this.TxtCodVehiculoCambiar.Name = "TxtCodVehiculoCambiar";
            this.TxtCodVehiculoCambiar.Properties.AllowFocused = false;
            this.TxtCodVehiculoCambiar.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodVehiculoCambiar.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodVehiculoCambiar.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodVehiculoCambiar.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodVehiculoCambiar.Size = new System.Drawing.Size(105, 20);
            this.TxtCodVehiculoCambiar.TabIndex = 1;
            this.TxtCodVehiculoCambiar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodVehiculoCambiar_KeyDown);
            this.TxtCodVehiculoCambiar.Leave += new System.EventHandler(this.TxtCodVehiculoCambiar_Leave);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(29, 220);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(53, 13);
            this.label16.TabIndex = 14;
            this.label16.Tag = "tTelefono";
            this.label16.Text = "tTelefono";
            // 
            // TxtDesVehiculoCambiar
            // 
            this.TxtDesVehiculoCambiar.Activar = true;
            this.TxtDesVehiculoCambiar.EnterMoveNextControl = true;
            this.TxtDesVehiculoCambiar.Location = new System.Drawing.Point(6, 47);
            this.TxtDesVehiculoCambiar.Name = "TxtDesVehiculoCambiar";
            this.TxtDesVehiculoCambiar.Properties.AllowFocused = false;
            this.TxtDesVehiculoCambiar.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDesVehiculoCambiar.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDesVehiculoCambiar.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDesVehiculoCambiar.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDesVehiculoCambiar.Size = new System.Drawing.Size(201, 20);
            this.TxtDesVehiculoCambiar.TabIndex = 3;
            // 
            // TxtTipo
            // 
            this.TxtTipo.Location = new System.Drawing.Point(90, 295);
            this.TxtTipo.Name = "TxtTipo";
            this.TxtTipo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtTipo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtTipo.Size = new System.Drawing.Size(114, 20);
            this.TxtTipo.TabIndex = 19;
            // 
            // BtBuscarVehiculoCambiar
            // 
            this.BtBuscarVehiculoCambiar.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarVehiculoCambiar.Appearance.Options.UseBackColor = true;
            this.BtBuscarVehiculoCambiar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarVehiculoCambiar.ImageOptions.Image")));
            this.BtBuscarVehiculoCambiar.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarVehiculoCambiar.Location = new System.Drawing.Point(186, 27);
            this.BtBuscarVehiculoCambiar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarVehiculoCambiar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarVehiculoCambiar.Name = "BtBuscarVehiculoCambiar";
            this.BtBuscarVehiculoCambiar.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarVehiculoCambiar.TabIndex = 2;
            this.BtBuscarVehiculoCambiar.Text = "simpleButton2";
            this.BtBuscarVehiculoCambiar.Click += new System.EventHandler(this.BtBuscarVehiculoCambiar_Click);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(29, 298);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(31, 13);
            this.label14.TabIndex = 20;
            this.label14.Tag = "tTipo";
            this.label14.Text = "tTipo";
            // 
            // BtCambiar
            // 
            this.BtCambiar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtCambiar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCambiar.Appearance.Options.UseBackColor = true;
            this.BtCambiar.Appearance.Options.UseForeColor = true;
            this.BtCambiar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCambiar.ImageOptions.Image")));
            this.BtCambiar.Location = new System.Drawing.Point(121, 137);
            this.BtCambiar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCambiar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCambiar.Name = "BtCambiar";
            this.BtCambiar.Size = new System.Drawing.Size(85, 23);
            this.BtCambiar.TabIndex = 8;
            this.BtCambiar.Tag = "tCambiar";
            this.BtCambiar.Text = "tCambiar";
            this.BtCambiar.Click += new System.EventHandler(this.BtCambiar_Click);
            // 
            // TxtPlazasVehiculo
            // 
            this.TxtPlazasVehiculo.Location = new System.Drawing.Point(90, 269);
            this.TxtPlazasVehiculo.Name = "TxtPlazasVehiculo";
            this.TxtPlazasVehiculo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtPlazasVehiculo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtPlazasVehiculo.Size = new System.Drawing.Size(114, 20);
            this.TxtPlazasVehiculo.TabIndex = 17;
            // 
            // BtDesasignar
            // 
            this.BtDesasignar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.BtDesasignar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtDesasignar.Appearance.Options.UseBackColor = true;
            this.BtDesasignar.Appearance.Options.UseForeColor = true;
            this.BtDesasignar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtDesasignar.ImageOptions.Image")));
            this.BtDesasignar.Location = new System.Drawing.Point(25, 137);
            this.BtDesasignar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtDesasignar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtDesasignar.Name = "BtDesasignar";
            this.BtDesasignar.Size = new System.Drawing.Size(92, 23);
            this.BtDesasignar.TabIndex = 9;
            this.BtDesasignar.Tag = "tDesasignar";
            this.BtDesasignar.Text = "tDesasignar";
            this.BtDesasignar.Click += new System.EventHandler(this.BtDesasignar_Click);
            this.BtDesasignar.Leave += new System.EventHandler(this.BtDesasignar_Leave);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(29, 272);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(41, 13);
            this.label13.TabIndex = 18;
            this.label13.Tag = "tPlazas";
            this.label13.Text = "tPlazas";
            // 
            // TxtConductor
            // 
            this.TxtConductor.Activar = true;
            this.TxtConductor.EnterMoveNextControl = true;
            this.TxtConductor.Location = new System.Drawing.Point(28, 191);
            this.TxtConductor.Name = "TxtConductor";
            this.TxtConductor.Properties.AllowFocused = false;
            this.TxtConductor.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtConductor.Properties.Appearance.Options.UseBackColor = true;
            this.TxtConductor.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtConductor.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtConductor.Size = new System.Drawing.Size(176, 20);
            this.TxtConductor.TabIndex = 11;
            // 
            // TxtMatricula
            // 
            this.TxtMatricula.Activar = true;
            this.TxtMatricula.EnterMoveNextControl = true;
            this.TxtMatricula.Location = new System.Drawing.Point(28, 243);
            this.TxtMatricula.Name = "TxtMatricula";
            this.TxtMatricula.Properties.AllowFocused = false;
            this.TxtMatricula.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtMatricula.Properties.Appearance.Options.UseBackColor = true;
            this.TxtMatricula.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtMatricula.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtMatricula.Size = new System.Drawing.Size(176, 20);
            this.TxtMatricula.TabIndex = 15;
            // 
            // ImgListTotal
            // 
            this.ImgListTotal.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgListTotal.ImageStream")));
            this.ImgListTotal.Images.SetKeyName(0, "bullet_go.png");
            this.ImgListTotal.Images.SetKeyName(1, "icons8_public_transportation_16px.png");
            this.ImgListTotal.Images.SetKeyName(2, "lineas32.png");
            this.ImgListTotal.Images.SetKeyName(3, "opened_folder_16px.png");
            this.ImgListTotal.Images.SetKeyName(4, "icons8_pencil_drawing_16px.png");
            this.ImgListTotal.Images.SetKeyName(5, "3_icons8_lock_16px.png");
            this.ImgListTotal.Images.SetKeyName(6, "2_opened_folder_16px.png");
            this.ImgListTotal.Images.SetKeyName(7, "group_16px.png");
            // 
            // ImgVehiculo
            // 
            this.ImgVehiculo.ImageSize = new System.Drawing.Size(233, 162);
            this.ImgVehiculo.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgVehiculo.ImageStream")));
            this.ImgVehiculo.Images.SetKeyName(0, "car-256.png");
            // 
            // ImgPopUpVisualizacion
            // 
            this.ImgPopUpVisualizacion.ImageSize = new System.Drawing.Size(32, 32);
            this.ImgPopUpVisualizacion.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgPopUpVisualizacion.ImageStream")));
            this.ImgPopUpVisualizacion.Images.SetKeyName(0, "spreadsheed_chart.png");
            this.ImgPopUpVisualizacion.Images.SetKeyName(1, "chart_gantt.png");
            this.ImgPopUpVisualizacion.Images.SetKeyName(2, "window_split_hor.png");
            this.ImgPopUpVisualizacion.Images.SetKeyName(3, "eye.png");
            this.ImgPopUpVisualizacion.Images.SetKeyName(4, "worker.png");
            this.ImgPopUpVisualizacion.Images.SetKeyName(5, "steering_wheel.png");
            // 
            // ImgListCaracteristicas
            // 
            this.ImgListCaracteristicas.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgListCaracteristicas.ImageStream")));
            this.ImgListCaracteristicas.Images.SetKeyName(0, "delete.png");
            this.ImgListCaracteristicas.Images.SetKeyName(1, "check.png");
            // 
            // Frm_Dietario_VisionGlobal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1339, 673);
            this.Controls.Add(this.SplitGeneral);
            this.KeyPreview = true;
            this.Name = "Frm_Dietario_VisionGlobal";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "tVisionGlobal";
            this.Text = "tVisionGlobal";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_Dietario_VisionGlobal_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Frm_Dietario_VisionGlobal_FormClosed);
            this.Load += new System.EventHandler(this.Frm_Dietario_VisionGlobal_Load);
            this.Shown += new System.EventHandler(this.Frm_Dietario_VisionGlobal_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Frm_Dietario_VisionGlobal_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.SplitGeneral)).EndInit();
            this.SplitGeneral.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SplitSuperior)).EndInit();
            this.SplitSuperior.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesVehiculo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesConductor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodConductor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodVehiculo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelSuperiorFecha)).EndInit();
            this.PanelSuperiorFecha.ResumeLayout(false);
            this.PanelSuperiorFecha.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CmbBase.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinColumnas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridServicios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvServicios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SplitLateral)).EndInit();
            this.SplitLateral.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridCaracteristicas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCaracteristicas)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodConductorCambiar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesConductorCambiar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTelefonoCon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodVehiculoCambiar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesVehiculoCambiar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTipo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPlazasVehiculo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtConductor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtMatricula.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgVehiculo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgPopUpVisualizacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListCaracteristicas)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SplitContainerControl SplitGeneral;
        private DevExpress.XtraEditors.SplitContainerControl SplitSuperior;
        private DevExpress.XtraEditors.PanelControl PanelSuperiorFecha;
        private DevExpress.XtraEditors.LabelControl LblFecha;
        private DevExpress.XtraEditors.LabelControl LblCount;
        private DevExpress.XtraEditors.SimpleButton BtAsignar;
        private DevExpress.XtraEditors.SimpleButton BtBuscarVehiculo;
        private DevExpress.XtraEditors.SimpleButton BtBuscarConductor;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtDesVehiculo;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtDesConductor;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtCodConductor;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtCodVehiculo;
        private DevExpress.XtraGrid.GridControl GridServicios;
        private DevExpress.XtraGrid.Views.Grid.GridView gvServicios;
        private DevExpress.Utils.ImageCollection ImgListTotal;
        private DevExpress.Utils.ImageCollection ImgVehiculo;
        private System.Windows.Forms.NumericUpDown SpinColumnas;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SplitContainerControl SplitLateral;
        private DevExpress.XtraSpreadsheet.SpreadsheetControl spreadsheet;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit TxtTelefonoCon;
        private System.Windows.Forms.Label label16;
        private DevExpress.XtraEditors.TextEdit TxtTipo;
        private System.Windows.Forms.Label label14;
        private DevExpress.XtraEditors.TextEdit TxtPlazasVehiculo;
        private System.Windows.Forms.Label label13;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtMatricula;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtConductor;
        private DevExpress.XtraEditors.SimpleButton BtDesasignar;
        private DevExpress.XtraEditors.SimpleButton BtCambiar;
        private DevExpress.XtraEditors.SimpleButton BtBuscarVehiculoCambiar;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtDesVehiculoCambiar;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtCodVehiculoCambiar;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton BtBuscarConductorCambiar;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtDesConductorCambiar;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtCodConductorCambiar;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.PictureEdit pictureEdit10;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.PictureEdit pictureEdit7;
        private DevExpress.XtraEditors.SimpleButton BtExportar;
        private DevExpress.XtraEditors.PictureEdit pictureEdit2;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.ImageComboBoxEdit CmbBase;
        private DevExpress.XtraEditors.LabelControl labelControl70;
        private DevExpress.XtraEditors.SimpleButton BtActualizar;
        private DevExpress.XtraEditors.LabelControl LblImgUsuariosConectados;
        private DevExpress.XtraEditors.LabelControl LblUsuariosConectados;
        private DevExpress.XtraEditors.DropDownButton dropDownButton2;
        private DevExpress.Utils.ImageCollection ImgPopUpVisualizacion;
        private DevExpress.XtraEditors.SimpleButton BtRecursosDisponibles;
        private DevExpress.XtraGrid.GridControl GridCaracteristicas;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCaracteristicas;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.Utils.ImageCollection ImgListCaracteristicas;
    }
}
