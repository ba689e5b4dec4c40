namespace Capa_Presentacion.Modulos.Integraciones.ShuttleDirect
{
    partial class Frm_ShuttleDirect_ImportarServicios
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_ShuttleDirect_ImportarServicios));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.Icono = new DevExpress.XtraEditors.LabelControl();
            this.ChkTodos = new DevExpress.XtraEditors.CheckEdit();
            this.TxtDescCliente = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodCliente = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.BtBuscarCliente = new DevExpress.XtraEditors.SimpleButton();
            this.LbCliente = new DevExpress.XtraEditors.LabelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.LbTipoServicio = new DevExpress.XtraEditors.LabelControl();
            this.TxtLlegada = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtPresentacion = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.BtBuscarTipoServicio = new DevExpress.XtraEditors.SimpleButton();
            this.BtImportar = new DevExpress.XtraEditors.SimpleButton();
            this.TxtDescTipoServicio = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodTipoServicio = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.GridServicios = new DevExpress.XtraGrid.GridControl();
            this.gvServicios = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemImageEdit8 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemPictureEdit8 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.Imagenes = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChkTodos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtLlegada.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPresentacion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescTipoServicio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodTipoServicio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridServicios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvServicios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Imagenes)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.Icono);
            this.panelControl1.Controls.Add(this.ChkTodos);
            this.panelControl1.Controls.Add(this.TxtDescCliente);
            this.panelControl1.Controls.Add(this.TxtCodCliente);
            this.panelControl1.Controls.Add(this.BtBuscarCliente);
            this.panelControl1.Controls.Add(this.LbCliente);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1360, 73);
            this.panelControl1.TabIndex = 0;
            // 
            // Icono
            // 
            this.Icono.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("Icono.Appearance.Image")));
            this.Icono.Appearance.Options.UseImage = true;
            this.Icono.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.Icono.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("Icono.ImageOptions.Image")));
            this.Icono.Location = new System.Drawing.Point(5, 7);
            this.Icono.Name = "Icono";
            this.Icono.Size = new System.Drawing.Size(153, 61);
            this.Icono.TabIndex = 0;
            // 
            // ChkTodos
            // 
            this.ChkTodos.Location = new System.Drawing.Point(164, 28);
            this.ChkTodos.Name = "ChkTodos";
            this.ChkTodos.Properties.Caption = "tTodosExceptoYaImportados";
            this.ChkTodos.Size = new System.Drawing.Size(340, 19);
            this.ChkTodos.TabIndex = 1;
            this.ChkTodos.Tag = "tTodosExceptoYaImportados";
            this.ChkTodos.CheckedChanged += new System.EventHandler(this.ChkTodos_CheckedChanged);
            // 
            // TxtDescCliente
            // 
            this.TxtDescCliente.Activar = true;
            this.TxtDescCliente.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtDescCliente.CausesValidation = false;
            this.TxtDescCliente.EnterMoveNextControl = true;
            this.TxtDescCliente.Location = new System.Drawing.Point(1111, 27);
            this.TxtDescCliente.Name = "TxtDescCliente";
            this.TxtDescCliente.Properties.AllowFocused = false;
            this.TxtDescCliente.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDescCliente.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDescCliente.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDescCliente.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDescCliente.Size = new System.Drawing.Size(211, 20);
            this.TxtDescCliente.TabIndex = 4;
            this.TxtDescCliente.TabStop = false;
            // 
            // TxtCodCliente
            // 
            this.TxtCodCliente.Activar = true;
            this.TxtCodCliente.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtCodCliente.EnterMoveNextControl = true;
            this.TxtCodCliente.Location = new System.Drawing.Point(1029, 27);
            this.TxtCodCliente.Name = "TxtCodCliente";
            this.TxtCodCliente.Properties.AllowFocused = false;
            this.TxtCodCliente.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodCliente.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodCliente.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodCliente.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodCliente.Size = new System.Drawing.Size(76, 20);
            this.TxtCodCliente.TabIndex = 3;
            this.TxtCodCliente.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodCliente_KeyDown);
            this.TxtCodCliente.Leave += new System.EventHandler(this.TxtCodCliente_Leave);
            // 
            // BtBuscarCliente
            // 
            this.BtBuscarCliente.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtBuscarCliente.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarCliente.Appearance.Options.UseBackColor = true;
            this.BtBuscarCliente.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarCliente.ImageOptions.Image")));
            this.BtBuscarCliente.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarCliente.Location = new System.Drawing.Point(1328, 27);
            this.BtBuscarCliente.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarCliente.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarCliente.Name = "BtBuscarCliente";
            this.BtBuscarCliente.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarCliente.TabIndex = 5;
            this.BtBuscarCliente.Text = "simpleButton1";
            this.BtBuscarCliente.Click += new System.EventHandler(this.BtBuscarCliente_Click);
            // 
            // LbCliente
            // 
            this.LbCliente.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LbCliente.Location = new System.Drawing.Point(970, 31);
            this.LbCliente.Name = "LbCliente";
            this.LbCliente.Size = new System.Drawing.Size(37, 13);
            this.LbCliente.TabIndex = 2;
            this.LbCliente.Tag = "tCliente";
            this.LbCliente.Text = "tCliente";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.BtCancelar);
            this.panelControl2.Controls.Add(this.labelControl2);
            this.panelControl2.Controls.Add(this.labelControl1);
            this.panelControl2.Controls.Add(this.LbTipoServicio);
            this.panelControl2.Controls.Add(this.TxtLlegada);
            this.panelControl2.Controls.Add(this.TxtPresentacion);
            this.panelControl2.Controls.Add(this.BtBuscarTipoServicio);
            this.panelControl2.Controls.Add(this.BtImportar);
            this.panelControl2.Controls.Add(this.TxtDescTipoServicio);
            this.panelControl2.Controls.Add(this.TxtCodTipoServicio);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Location = new System.Drawing.Point(0, 492);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1360, 46);
            this.panelControl2.TabIndex = 2;
            // 
            // BtCancelar
            // 
            this.BtCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.ImageOptions.Image")));
            this.BtCancelar.Location = new System.Drawing.Point(1148, 12);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Margin = new System.Windows.Forms.Padding(1);
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 9;
            this.BtCancelar.Tag = "tCancelar";
            this.BtCancelar.Text = "tCancelar";
            this.BtCancelar.Click += new System.EventHandler(this.BtCancelar_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl2.Location = new System.Drawing.Point(475, 18);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(174, 13);
            this.labelControl2.TabIndex = 4;
            this.labelControl2.Tag = "Margen hora presentación (minutos)";
            this.labelControl2.Text = "Margen hora presentación (minutos)";
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl1.Location = new System.Drawing.Point(783, 18);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(131, 13);
            this.labelControl1.TabIndex = 6;
            this.labelControl1.Tag = "Duración serivicio (minutos)";
            this.labelControl1.Text = "Duración serivicio (minutos)";
            // 
            // LbTipoServicio
            // 
            this.LbTipoServicio.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.LbTipoServicio.Location = new System.Drawing.Point(22, 18);
            this.LbTipoServicio.Name = "LbTipoServicio";
            this.LbTipoServicio.Size = new System.Drawing.Size(61, 13);
            this.LbTipoServicio.TabIndex = 0;
            this.LbTipoServicio.Tag = "tTipoServicio";
            this.LbTipoServicio.Text = "tTipoServicio";
            // 
            // TxtLlegada
            // 
            this.TxtLlegada.Activar = true;
            this.TxtLlegada.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.TxtLlegada.EnterMoveNextControl = true;
            this.TxtLlegada.Location = new System.Drawing.Point(931, 14);
            this.TxtLlegada.Name = "TxtLlegada";
            this.TxtLlegada.Properties.AllowFocused = false;
            this.TxtLlegada.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtLlegada.Properties.Appearance.Options.UseBackColor = true;
            this.TxtLlegada.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtLlegada.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtLlegada.Size = new System.Drawing.Size(76, 20);
            this.TxtLlegada.TabIndex = 7;
            // 
            // TxtPresentacion
            // 
            this.TxtPresentacion.Activar = true;
            this.TxtPresentacion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.TxtPresentacion.EnterMoveNextControl = true;
            this.TxtPresentacion.Location = new System.Drawing.Point(655, 14);
            this.TxtPresentacion.Name = "TxtPresentacion";
            this.TxtPresentacion.Properties.AllowFocused = false;
            this.TxtPresentacion.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtPresentacion.Properties.Appearance.Options.UseBackColor = true;
            this.TxtPresentacion.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtPresentacion.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtPresentacion.Size = new System.Drawing.Size(76, 20);
            this.TxtPresentacion.TabIndex = 5;
            // 
            // BtBuscarTipoServicio
            // 
            this.BtBuscarTipoServicio.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtBuscarTipoServicio.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarTipoServicio.Appearance.Options.UseBackColor = true;
            this.BtBuscarTipoServicio.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarTipoServicio.ImageOptions.Image")));
            this.BtBuscarTipoServicio.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarTipoServicio.Location = new System.Drawing.Point(356, 14);
            this.BtBuscarTipoServicio.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarTipoServicio.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarTipoServicio.Name = "BtBuscarTipoServicio";
            this.BtBuscarTipoServicio.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarTipoServicio.TabIndex = 3;
            this.BtBuscarTipoServicio.Text = "simpleButton1";
            this.BtBuscarTipoServicio.Click += new System.EventHandler(this.BtBuscarTipoServicio_Click);
            // 
            // BtImportar
            // 
            this.BtImportar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtImportar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtImportar.Appearance.BorderColor = System.Drawing.Color.White;
            this.BtImportar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtImportar.Appearance.Options.UseBackColor = true;
            this.BtImportar.Appearance.Options.UseBorderColor = true;
            this.BtImportar.Appearance.Options.UseForeColor = true;
            this.BtImportar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtImportar.ImageOptions.Image")));
            this.BtImportar.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.BtImportar.Location = new System.Drawing.Point(1250, 12);
            this.BtImportar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtImportar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtImportar.Margin = new System.Windows.Forms.Padding(1);
            this.BtImportar.Name = "BtImportar";
            this.BtImportar.Size = new System.Drawing.Size(100, 24);
            this.BtImportar.TabIndex = 8;
            this.BtImportar.Tag = "tImportar";
            this.BtImportar.Text = "tImportar";
            this.BtImportar.Click += new System.EventHandler(this.BtImportar_Click);
            // 
            // TxtDescTipoServicio
            // 
            this.TxtDescTipoServicio.Activar = true;
            this.TxtDescTipoServicio.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.TxtDescTipoServicio.EnterMoveNextControl = true;
            this.TxtDescTipoServicio.Location = new System.Drawing.Point(185, 14);
            this.TxtDescTipoServicio.Name = "TxtDescTipoServicio";
            this.TxtDescTipoServicio.Properties.AllowFocused = false;
            this.TxtDescTipoServicio.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDescTipoServicio.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDescTipoServicio.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDescTipoServicio.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDescTipoServicio.Size = new System.Drawing.Size(165, 20);
            this.TxtDescTipoServicio.TabIndex = 2;
            // 
            // TxtCodTipoServicio
            // 
            this.TxtCodTipoServicio.Activar = true;
            this.TxtCodTipoServicio.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.TxtCodTipoServicio.EnterMoveNextControl = true;
            this.TxtCodTipoServicio.Location = new System.Drawing.Point(104, 14);
            this.TxtCodTipoServicio.Name = "TxtCodTipoServicio";
            this.TxtCodTipoServicio.Properties.AllowFocused = false;
            this.TxtCodTipoServicio.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodTipoServicio.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodTipoServicio.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodTipoServicio.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodTipoServicio.Size = new System.Drawing.Size(76, 20);
            this.TxtCodTipoServicio.TabIndex = 1;
            this.TxtCodTipoServicio.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodTipoServicio_KeyDown);
            this.TxtCodTipoServicio.Leave += new System.EventHandler(this.TxtCodTipoServicio_Leave);
            // 
            // GridServicios
            // 
            this.GridServicios.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridServicios.Location = new System.Drawing.Point(0, 73);
            this.GridServicios.MainView = this.gvServicios;
            this.GridServicios.Name = "GridServicios";
            this.GridServicios.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit8,
            this.repositoryItemPictureEdit8});
            this.GridServicios.Size = new System.Drawing.Size(1360, 419);
            this.GridServicios.TabIndex = 1;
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
            this.gvServicios.OptionsView.ShowAutoFilterRow = true;
            this.gvServicios.OptionsView.ShowGroupPanel = false;
            this.gvServicios.DoubleClick += new System.EventHandler(this.gvServicios_DoubleClick);
            // 
            // repositoryItemImageEdit8
            // 
            this.repositoryItemImageEdit8.AutoHeight = false;
            this.repositoryItemImageEdit8.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageEdit8.Name = "repositoryItemImageEdit8";
            // 
            // repositoryItemPictureEdit8
            // 
            this.repositoryItemPictureEdit8.Name = "repositoryItemPictureEdit8";
            // 
            // Imagenes
            // 
            this.Imagenes.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("Imagenes.ImageStream")));
            this.Imagenes.Images.SetKeyName(0, "bullet_go.png");
            this.Imagenes.Images.SetKeyName(1, "pencil_drawing_16px.png");
            this.Imagenes.Images.SetKeyName(2, "checked_checkbox_blue_16px.png");
            this.Imagenes.Images.SetKeyName(3, "unchecked_checkbox_16px.png");
            // 
            // Frm_ShuttleDirect_ImportarServicios
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1360, 538);
            this.Controls.Add(this.GridServicios);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Name = "Frm_ShuttleDirect_ImportarServicios";
            this.Tag = "Shuttle Direct";
            this.Text = "Shuttle Direct";
            this.Load += new System.EventHandler(this.Frm_ShuttleDirect_ImportarServicios_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChkTodos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtLlegada.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPresentacion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescTipoServicio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodTipoServicio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridServicios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvServicios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Imagenes)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.CheckEdit ChkTodos;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtDescCliente;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtCodCliente;
        private DevExpress.XtraEditors.SimpleButton BtBuscarCliente;
        private DevExpress.XtraEditors.LabelControl LbCliente;
        private DevExpress.XtraEditors.LabelControl Icono;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl LbTipoServicio;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtLlegada;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtPresentacion;
        private DevExpress.XtraEditors.SimpleButton BtBuscarTipoServicio;
        private DevExpress.XtraEditors.SimpleButton BtImportar;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtDescTipoServicio;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtCodTipoServicio;
        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.XtraGrid.GridControl GridServicios;
        private DevExpress.XtraGrid.Views.Grid.GridView gvServicios;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit8;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit8;
        private DevExpress.Utils.ImageCollection Imagenes;
    }
}
