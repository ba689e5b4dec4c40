namespace Capa_Presentacion.Modulos.MantPrincipales.Cliente
{
    partial class Frm_ClienteEmails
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_ClienteEmails));
            this.GridCliente = new DevExpress.XtraGrid.GridControl();
            this.gvObtenerEmails = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemImageEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemPictureEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.panel1 = new System.Windows.Forms.Panel();
            this.BtExportar = new DevExpress.XtraEditors.SimpleButton();
            this.BtImprimir = new DevExpress.XtraEditors.SimpleButton();
            this.PanelSuperior = new System.Windows.Forms.Panel();
            this.CmbNoEnviosComerciales = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.BtMostrar = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFacturaMinima = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.BtBorrarFiltroPais = new DevExpress.XtraEditors.SimpleButton();
            this.BtBuscarPais = new DevExpress.XtraEditors.SimpleButton();
            this.TxtPais_Desc = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtPais = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.CmbGrupoClientes = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.dateEditFin = new DevExpress.XtraEditors.DateEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.dateEditInicio = new DevExpress.XtraEditors.DateEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.TxtProvincia = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.ChkClienteContacto = new DevExpress.XtraEditors.CheckEdit();
            this.ChkCliente = new DevExpress.XtraEditors.CheckEdit();
            this.TxtCliente = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.lblCliente = new DevExpress.XtraEditors.LabelControl();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.ImgListTotal = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.GridCliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvObtenerEmails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit3)).BeginInit();
            this.panel1.SuspendLayout();
            this.PanelSuperior.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CmbNoEnviosComerciales.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFacturaMinima.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPais_Desc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPais.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbGrupoClientes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditInicio.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditInicio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtProvincia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkClienteContacto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).BeginInit();
            this.SuspendLayout();
            // 
            // GridCliente
            // 
            this.GridCliente.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridCliente.Location = new System.Drawing.Point(0, 94);
            this.GridCliente.MainView = this.gvObtenerEmails;
            this.GridCliente.Name = "GridCliente";
            this.GridCliente.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit3,
            this.repositoryItemPictureEdit3});
            this.GridCliente.Size = new System.Drawing.Size(1292, 534);
            this.GridCliente.TabIndex = 31;
            this.GridCliente.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvObtenerEmails});
            // 
            // gvObtenerEmails
            // 
            this.gvObtenerEmails.Appearance.EvenRow.Options.UseImage = true;
            this.gvObtenerEmails.Appearance.SelectedRow.Options.UseImage = true;
            this.gvObtenerEmails.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvObtenerEmails.GridControl = this.GridCliente;
            this.gvObtenerEmails.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvObtenerEmails.Name = "gvObtenerEmails";
            this.gvObtenerEmails.OptionsBehavior.Editable = false;
            this.gvObtenerEmails.OptionsCustomization.AllowFilter = false;
            this.gvObtenerEmails.OptionsCustomization.AllowGroup = false;
            this.gvObtenerEmails.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvObtenerEmails.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gvObtenerEmails.OptionsView.ShowGroupPanel = false;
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
            // panel1
            // 
            this.panel1.Controls.Add(this.BtExportar);
            this.panel1.Controls.Add(this.BtImprimir);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 628);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1292, 36);
            this.panel1.TabIndex = 30;
            // 
            // BtExportar
            // 
            this.BtExportar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtExportar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtExportar.Appearance.Options.UseBackColor = true;
            this.BtExportar.Appearance.Options.UseForeColor = true;
            this.BtExportar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtExportar.ImageOptions.Image")));
            this.BtExportar.Location = new System.Drawing.Point(123, 6);
            this.BtExportar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtExportar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtExportar.Name = "BtExportar";
            this.BtExportar.Size = new System.Drawing.Size(105, 24);
            this.BtExportar.TabIndex = 517;
            this.BtExportar.Tag = "tExportar";
            this.BtExportar.Text = "tExportar";
            this.BtExportar.Click += new System.EventHandler(this.BtExportar_Click);
            // 
            // BtImprimir
            // 
            this.BtImprimir.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtImprimir.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtImprimir.Appearance.Options.UseBackColor = true;
            this.BtImprimir.Appearance.Options.UseForeColor = true;
            this.BtImprimir.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtImprimir.ImageOptions.Image")));
            this.BtImprimir.Location = new System.Drawing.Point(12, 6);
            this.BtImprimir.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtImprimir.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtImprimir.Name = "BtImprimir";
            this.BtImprimir.Size = new System.Drawing.Size(105, 24);
            this.BtImprimir.TabIndex = 516;
            this.BtImprimir.Tag = "tImprimir";
            this.BtImprimir.Text = "tImprimir";
            this.BtImprimir.Click += new System.EventHandler(this.BtImprimir_Click);
            // 
            // PanelSuperior
            // 
            this.PanelSuperior.Controls.Add(this.CmbNoEnviosComerciales);
            this.PanelSuperior.Controls.Add(this.labelControl2);
            this.PanelSuperior.Controls.Add(this.BtMostrar);
            this.PanelSuperior.Controls.Add(this.labelControl6);
            this.PanelSuperior.Controls.Add(this.TxtFacturaMinima);
            this.PanelSuperior.Controls.Add(this.BtBorrarFiltroPais);
            this.PanelSuperior.Controls.Add(this.BtBuscarPais);
            this.PanelSuperior.Controls.Add(this.TxtPais_Desc);
            this.PanelSuperior.Controls.Add(this.TxtPais);
            this.PanelSuperior.Controls.Add(this.CmbGrupoClientes);
            this.PanelSuperior.Controls.Add(this.dateEditFin);
            this.PanelSuperior.Controls.Add(this.labelControl5);
            this.PanelSuperior.Controls.Add(this.dateEditInicio);
            this.PanelSuperior.Controls.Add(this.labelControl15);
            this.PanelSuperior.Controls.Add(this.labelControl4);
            this.PanelSuperior.Controls.Add(this.labelControl3);
            this.PanelSuperior.Controls.Add(this.TxtProvincia);
            this.PanelSuperior.Controls.Add(this.labelControl1);
            this.PanelSuperior.Controls.Add(this.ChkClienteContacto);
            this.PanelSuperior.Controls.Add(this.ChkCliente);
            this.PanelSuperior.Controls.Add(this.TxtCliente);
            this.PanelSuperior.Controls.Add(this.lblCliente);
            this.PanelSuperior.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelSuperior.Location = new System.Drawing.Point(0, 0);
            this.PanelSuperior.Name = "PanelSuperior";
            this.PanelSuperior.Size = new System.Drawing.Size(1292, 94);
            this.PanelSuperior.TabIndex = 29;
            // 
            // CmbNoEnviosComerciales
            // 
            this.CmbNoEnviosComerciales.Location = new System.Drawing.Point(142, 62);
            this.CmbNoEnviosComerciales.Name = "CmbNoEnviosComerciales";
            this.CmbNoEnviosComerciales.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.CmbNoEnviosComerciales.Properties.Appearance.Options.UseBackColor = true;
            this.CmbNoEnviosComerciales.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbNoEnviosComerciales.Size = new System.Drawing.Size(151, 20);
            this.CmbNoEnviosComerciales.TabIndex = 694;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(11, 65);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(92, 13);
            this.labelControl2.TabIndex = 693;
            this.labelControl2.Tag = "tEnviosComerciales";
            this.labelControl2.Text = "tEnviosComerciales";
            // 
            // BtMostrar
            // 
            this.BtMostrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtMostrar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtMostrar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtMostrar.Appearance.Options.UseBackColor = true;
            this.BtMostrar.Appearance.Options.UseForeColor = true;
            this.BtMostrar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtMostrar.ImageOptions.Image")));
            this.BtMostrar.Location = new System.Drawing.Point(1132, 60);
            this.BtMostrar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtMostrar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtMostrar.Name = "BtMostrar";
            this.BtMostrar.Size = new System.Drawing.Size(127, 24);
            this.BtMostrar.TabIndex = 692;
            this.BtMostrar.Tag = "tMostrar";
            this.BtMostrar.Text = "tMostrar";
            this.BtMostrar.Click += new System.EventHandler(this.BtMostrar_Click);
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(1042, 37);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(97, 13);
            this.labelControl6.TabIndex = 595;
            this.labelControl6.Tag = "tFacturaTotalMinima";
            this.labelControl6.Text = "tFacturaTotalMinima";
            // 
            // TxtFacturaMinima
            // 
            this.TxtFacturaMinima.Activar = true;
            this.TxtFacturaMinima.EnterMoveNextControl = true;
            this.TxtFacturaMinima.Location = new System.Drawing.Point(1155, 34);
            this.TxtFacturaMinima.Name = "TxtFacturaMinima";
            this.TxtFacturaMinima.Properties.AllowFocused = false;
            this.TxtFacturaMinima.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtFacturaMinima.Properties.Appearance.Options.UseBackColor = true;
            this.TxtFacturaMinima.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtFacturaMinima.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtFacturaMinima.Size = new System.Drawing.Size(104, 20);
            this.TxtFacturaMinima.TabIndex = 594;
            this.TxtFacturaMinima.Leave += new System.EventHandler(this.TxtFacturaMinima_Leave);
            // 
            // BtBorrarFiltroPais
            // 
            this.BtBorrarFiltroPais.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBorrarFiltroPais.Appearance.Options.UseBackColor = true;
            this.BtBorrarFiltroPais.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBorrarFiltroPais.ImageOptions.Image")));
            this.BtBorrarFiltroPais.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBorrarFiltroPais.Location = new System.Drawing.Point(719, 35);
            this.BtBorrarFiltroPais.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBorrarFiltroPais.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBorrarFiltroPais.Name = "BtBorrarFiltroPais";
            this.BtBorrarFiltroPais.Size = new System.Drawing.Size(20, 20);
            this.BtBorrarFiltroPais.TabIndex = 593;
            this.BtBorrarFiltroPais.Text = "simpleButton1";
            this.BtBorrarFiltroPais.Click += new System.EventHandler(this.BtBorrarFiltroPais_Click);
            // 
            // BtBuscarPais
            // 
            this.BtBuscarPais.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarPais.Appearance.Options.UseBackColor = true;
            this.BtBuscarPais.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarPais.ImageOptions.Image")));
            this.BtBuscarPais.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarPais.Location = new System.Drawing.Point(745, 35);
            this.BtBuscarPais.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarPais.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarPais.Name = "BtBuscarPais";
            this.BtBuscarPais.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarPais.TabIndex = 592;
            this.BtBuscarPais.Text = "simpleButton1";
            this.BtBuscarPais.Click += new System.EventHandler(this.BtBuscarPais_Click);
            // 
            // TxtPais_Desc
            // 
            this.TxtPais_Desc.Activar = true;
            this.TxtPais_Desc.EnterMoveNextControl = true;
            this.TxtPais_Desc.Location = new System.Drawing.Point(469, 35);
            this.TxtPais_Desc.Name = "TxtPais_Desc";
            this.TxtPais_Desc.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtPais_Desc.Properties.Appearance.Options.UseBackColor = true;
            this.TxtPais_Desc.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtPais_Desc.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtPais_Desc.Size = new System.Drawing.Size(244, 20);
            this.TxtPais_Desc.TabIndex = 591;
            this.TxtPais_Desc.EditValueChanged += new System.EventHandler(this.TxtPais_Desc_EditValueChanged);
            // 
            // TxtPais
            // 
            this.TxtPais.Activar = true;
            this.TxtPais.EnterMoveNextControl = true;
            this.TxtPais.Location = new System.Drawing.Point(449, 35);
            this.TxtPais.Name = "TxtPais";
            this.TxtPais.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtPais.Properties.Appearance.Options.UseBackColor = true;
            this.TxtPais.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtPais.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtPais.Size = new System.Drawing.Size(13, 20);
            this.TxtPais.TabIndex = 590;
            this.TxtPais.Visible = false;
            // 
            // CmbGrupoClientes
            // 
            this.CmbGrupoClientes.Location = new System.Drawing.Point(142, 35);
            this.CmbGrupoClientes.Name = "CmbGrupoClientes";
            this.CmbGrupoClientes.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.CmbGrupoClientes.Properties.Appearance.Options.UseBackColor = true;
            this.CmbGrupoClientes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbGrupoClientes.Size = new System.Drawing.Size(234, 20);
            this.CmbGrupoClientes.TabIndex = 589;
            this.CmbGrupoClientes.SelectedIndexChanged += new System.EventHandler(this.CmbGrupoClientes_SelectedIndexChanged_1);
            // 
            // dateEditFin
            // 
            this.dateEditFin.EditValue = null;
            this.dateEditFin.EnterMoveNextControl = true;
            this.dateEditFin.Location = new System.Drawing.Point(1155, 7);
            this.dateEditFin.Name = "dateEditFin";
            this.dateEditFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditFin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditFin.Size = new System.Drawing.Size(104, 20);
            this.dateEditFin.TabIndex = 587;
            this.dateEditFin.Leave += new System.EventHandler(this.dateEditFin_Leave);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(1042, 9);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(84, 13);
            this.labelControl5.TabIndex = 588;
            this.labelControl5.Tag = "tFechaFinFactura";
            this.labelControl5.Text = "tFechaFinFactura";
            // 
            // dateEditInicio
            // 
            this.dateEditInicio.EditValue = null;
            this.dateEditInicio.EnterMoveNextControl = true;
            this.dateEditInicio.Location = new System.Drawing.Point(897, 6);
            this.dateEditInicio.Name = "dateEditInicio";
            this.dateEditInicio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditInicio.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditInicio.Size = new System.Drawing.Size(104, 20);
            this.dateEditInicio.TabIndex = 585;
            this.dateEditInicio.Leave += new System.EventHandler(this.dateEditInicio_Leave);
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(785, 10);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(95, 13);
            this.labelControl15.TabIndex = 586;
            this.labelControl15.Tag = "tFechaInicioFactura";
            this.labelControl15.Text = "tFechaInicioFactura";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(404, 38);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(23, 13);
            this.labelControl4.TabIndex = 519;
            this.labelControl4.Tag = "tPais";
            this.labelControl4.Text = "tPais";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(11, 38);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(71, 13);
            this.labelControl3.TabIndex = 517;
            this.labelControl3.Tag = "tGrupoClientes";
            this.labelControl3.Text = "tGrupoClientes";
            // 
            // TxtProvincia
            // 
            this.TxtProvincia.Activar = true;
            this.TxtProvincia.EnterMoveNextControl = true;
            this.TxtProvincia.Location = new System.Drawing.Point(469, 12);
            this.TxtProvincia.Name = "TxtProvincia";
            this.TxtProvincia.Properties.AllowFocused = false;
            this.TxtProvincia.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtProvincia.Properties.Appearance.Options.UseBackColor = true;
            this.TxtProvincia.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtProvincia.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtProvincia.Size = new System.Drawing.Size(244, 20);
            this.TxtProvincia.TabIndex = 515;
            this.TxtProvincia.EditValueChanged += new System.EventHandler(this.TxtProvincia_EditValueChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(404, 14);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(47, 13);
            this.labelControl1.TabIndex = 516;
            this.labelControl1.Tag = "tProvincia";
            this.labelControl1.Text = "tProvincia";
            // 
            // ChkClienteContacto
            // 
            this.ChkClienteContacto.EditValue = true;
            this.ChkClienteContacto.Location = new System.Drawing.Point(897, 35);
            this.ChkClienteContacto.Name = "ChkClienteContacto";
            this.ChkClienteContacto.Properties.Caption = "tContacto";
            this.ChkClienteContacto.Size = new System.Drawing.Size(93, 19);
            this.ChkClienteContacto.TabIndex = 514;
            this.ChkClienteContacto.Tag = "tContacto";
            this.ChkClienteContacto.CheckedChanged += new System.EventHandler(this.ChkClienteContacto_CheckedChanged);
            // 
            // ChkCliente
            // 
            this.ChkCliente.EditValue = true;
            this.ChkCliente.Location = new System.Drawing.Point(785, 35);
            this.ChkCliente.Name = "ChkCliente";
            this.ChkCliente.Properties.Caption = "tCliente";
            this.ChkCliente.Size = new System.Drawing.Size(105, 19);
            this.ChkCliente.TabIndex = 513;
            this.ChkCliente.Tag = "tCliente";
            this.ChkCliente.CheckedChanged += new System.EventHandler(this.ChkCliente_CheckedChanged);
            // 
            // TxtCliente
            // 
            this.TxtCliente.Activar = true;
            this.TxtCliente.EnterMoveNextControl = true;
            this.TxtCliente.Location = new System.Drawing.Point(142, 9);
            this.TxtCliente.Name = "TxtCliente";
            this.TxtCliente.Properties.AllowFocused = false;
            this.TxtCliente.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCliente.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCliente.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCliente.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCliente.Size = new System.Drawing.Size(210, 20);
            this.TxtCliente.TabIndex = 510;
            this.TxtCliente.EditValueChanged += new System.EventHandler(this.TxtDesCliente_EditValueChanged);
            // 
            // lblCliente
            // 
            this.lblCliente.Location = new System.Drawing.Point(11, 12);
            this.lblCliente.Name = "lblCliente";
            this.lblCliente.Size = new System.Drawing.Size(37, 13);
            this.lblCliente.TabIndex = 511;
            this.lblCliente.Tag = "tCliente";
            this.lblCliente.Text = "tCliente";
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // ImgListTotal
            // 
            this.ImgListTotal.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgListTotal.ImageStream")));
            this.ImgListTotal.Images.SetKeyName(0, "bullet_go.png");
            this.ImgListTotal.Images.SetKeyName(1, "bullet_go.png");
            this.ImgListTotal.Images.SetKeyName(2, "bullet_go.png");
            this.ImgListTotal.Images.SetKeyName(3, "bullet_go.png");
            this.ImgListTotal.Images.SetKeyName(4, "bullet_go.png");
            this.ImgListTotal.Images.SetKeyName(5, "bullet_go.png");
            // 
            // Frm_ClienteEmails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1292, 664);
            this.Controls.Add(this.GridCliente);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.PanelSuperior);
            this.Name = "Frm_ClienteEmails";
            this.Tag = "tExtraerInformacionDeContacto";
            this.Text = "tExtraerInformacionDeContacto";
            this.Load += new System.EventHandler(this.Frm_ClienteEmails_Load);
            ((System.ComponentModel.ISupportInitialize)(this.GridCliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvObtenerEmails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit3)).EndInit();
            this.panel1.ResumeLayout(false);
            this.PanelSuperior.ResumeLayout(false);
            this.PanelSuperior.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CmbNoEnviosComerciales.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFacturaMinima.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPais_Desc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPais.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbGrupoClientes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditInicio.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditInicio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtProvincia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkClienteContacto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl GridCliente;
        private DevExpress.XtraGrid.Views.Grid.GridView gvObtenerEmails;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit3;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.SimpleButton BtExportar;
        private DevExpress.XtraEditors.SimpleButton BtImprimir;
        private System.Windows.Forms.Panel PanelSuperior;
        private DevExpress.XtraEditors.CheckEdit ChkClienteContacto;
        private DevExpress.XtraEditors.CheckEdit ChkCliente;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtCliente;
        private DevExpress.XtraEditors.LabelControl lblCliente;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtProvincia;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.DateEdit dateEditFin;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.DateEdit dateEditInicio;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private System.Windows.Forms.ImageList imageList1;
        private DevExpress.XtraEditors.ImageComboBoxEdit CmbGrupoClientes;
        private DevExpress.Utils.ImageCollection ImgListTotal;
        private DevExpress.XtraEditors.SimpleButton BtBuscarPais;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtPais_Desc;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtPais;
        private DevExpress.XtraEditors.SimpleButton BtBorrarFiltroPais;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtFacturaMinima;
        private DevExpress.XtraEditors.SimpleButton BtMostrar;
        private DevExpress.XtraEditors.ImageComboBoxEdit CmbNoEnviosComerciales;
        private DevExpress.XtraEditors.LabelControl labelControl2;
    }
}
