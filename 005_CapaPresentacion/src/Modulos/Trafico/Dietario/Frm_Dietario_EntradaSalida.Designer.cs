namespace Capa_Presentacion.Modulos.Trafico.Dietario
{
    partial class Frm_Dietario_EntradaSalida
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario.</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Dietario_EntradaSalida));
            this.ImgListTotal = new DevExpress.Utils.ImageCollection(this.components);
            this.GridServiciosEntrada = new DevExpress.XtraGrid.GridControl();
            this.gvServiciosEntradas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemImageEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.GridServiciosSalidas = new DevExpress.XtraGrid.GridControl();
            this.gvServiciosSalidas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemImageEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.PnlAbajo = new System.Windows.Forms.Panel();
            this.GridServicios = new DevExpress.XtraGrid.GridControl();
            this.gvServicios = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemImageEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemPictureEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.PnlIzquierda = new System.Windows.Forms.Panel();
            this.LblCountEntradas = new DevExpress.XtraEditors.LabelControl();
            this.LblEntrada = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.PnlDerecha = new System.Windows.Forms.Panel();
            this.LblCountSalidas = new DevExpress.XtraEditors.LabelControl();
            this.LblSalida = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.PnlSuperior = new System.Windows.Forms.Panel();
            this.BtExportarSalida = new DevExpress.XtraEditors.SimpleButton();
            this.BtExportarEntrada = new DevExpress.XtraEditors.SimpleButton();
            this.SpinHoras = new DevExpress.XtraEditors.SpinEdit();
            this.BtFiltrar = new DevExpress.XtraEditors.SimpleButton();
            this.BtBuscarServicios = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.BtActualizar = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.LblHoraActualizacion = new DevExpress.XtraEditors.LabelControl();
            this.TxtConductor = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCliente = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtVuelo = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.BtNuevoServicio = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridServiciosEntrada)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvServiciosEntradas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridServiciosSalidas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvServiciosSalidas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
            this.PnlAbajo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridServicios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvServicios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit4)).BeginInit();
            this.PnlIzquierda.SuspendLayout();
            this.PnlDerecha.SuspendLayout();
            this.PnlSuperior.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SpinHoras.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtConductor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtVuelo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // ImgListTotal
            // 
            this.ImgListTotal.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgListTotal.ImageStream")));
            this.ImgListTotal.Images.SetKeyName(0, "graph.png");
            this.ImgListTotal.Images.SetKeyName(1, "inbox_into.png");
            this.ImgListTotal.Images.SetKeyName(2, "lock.png");
            this.ImgListTotal.Images.SetKeyName(3, "magnifying_glass.png");
            this.ImgListTotal.Images.SetKeyName(4, "users3.png");
            this.ImgListTotal.Images.SetKeyName(5, "edit.png");
            this.ImgListTotal.Images.SetKeyName(6, "equalizer.png");
            this.ImgListTotal.Images.SetKeyName(7, "note_text.png");
            this.ImgListTotal.Images.SetKeyName(8, "thermometer.png");
            this.ImgListTotal.Images.SetKeyName(9, "notebook2.png");
            this.ImgListTotal.Images.SetKeyName(10, "check.png");
            // 
            // GridServiciosEntrada
            // 
            this.GridServiciosEntrada.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.GridServiciosEntrada.Location = new System.Drawing.Point(0, -1);
            this.GridServiciosEntrada.LookAndFeel.SkinName = "Office 2013";
            this.GridServiciosEntrada.MainView = this.gvServiciosEntradas;
            this.GridServiciosEntrada.Name = "GridServiciosEntrada";
            this.GridServiciosEntrada.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit1,
            this.repositoryItemPictureEdit1});
            this.GridServiciosEntrada.Size = new System.Drawing.Size(617, 469);
            this.GridServiciosEntrada.TabIndex = 91;
            this.GridServiciosEntrada.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvServiciosEntradas});
            // 
            // gvServiciosEntradas
            // 
            this.gvServiciosEntradas.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.gvServiciosEntradas.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gvServiciosEntradas.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            this.gvServiciosEntradas.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gvServiciosEntradas.Appearance.SelectedRow.Options.UseImage = true;
            this.gvServiciosEntradas.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvServiciosEntradas.GridControl = this.GridServiciosEntrada;
            this.gvServiciosEntradas.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvServiciosEntradas.Name = "gvServiciosEntradas";
            this.gvServiciosEntradas.OptionsCustomization.AllowGroup = false;
            this.gvServiciosEntradas.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvServiciosEntradas.OptionsView.ColumnAutoWidth = false;
            this.gvServiciosEntradas.OptionsView.ShowAutoFilterRow = true;
            this.gvServiciosEntradas.OptionsView.ShowGroupPanel = false;
            this.gvServiciosEntradas.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.True;
            this.gvServiciosEntradas.RowCountChanged += new System.EventHandler(this.gvServiciosEntradas_RowCountChanged);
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
            // GridServiciosSalidas
            // 
            this.GridServiciosSalidas.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.GridServiciosSalidas.Location = new System.Drawing.Point(0, -1);
            this.GridServiciosSalidas.LookAndFeel.SkinName = "Office 2013";
            this.GridServiciosSalidas.MainView = this.gvServiciosSalidas;
            this.GridServiciosSalidas.Name = "GridServiciosSalidas";
            this.GridServiciosSalidas.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit2,
            this.repositoryItemPictureEdit2});
            this.GridServiciosSalidas.Size = new System.Drawing.Size(656, 469);
            this.GridServiciosSalidas.TabIndex = 92;
            this.GridServiciosSalidas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvServiciosSalidas});
            // 
            // gvServiciosSalidas
            // 
            this.gvServiciosSalidas.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.gvServiciosSalidas.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gvServiciosSalidas.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            this.gvServiciosSalidas.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gvServiciosSalidas.Appearance.SelectedRow.Options.UseImage = true;
            this.gvServiciosSalidas.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvServiciosSalidas.GridControl = this.GridServiciosSalidas;
            this.gvServiciosSalidas.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvServiciosSalidas.Name = "gvServiciosSalidas";
            this.gvServiciosSalidas.OptionsCustomization.AllowGroup = false;
            this.gvServiciosSalidas.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvServiciosSalidas.OptionsView.ColumnAutoWidth = false;
            this.gvServiciosSalidas.OptionsView.ShowAutoFilterRow = true;
            this.gvServiciosSalidas.OptionsView.ShowGroupPanel = false;
            this.gvServiciosSalidas.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.True;
            this.gvServiciosSalidas.RowCountChanged += new System.EventHandler(this.gvServiciosSalidas_RowCountChanged);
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
            // PnlAbajo
            // 
            this.PnlAbajo.Controls.Add(this.GridServicios);
            this.PnlAbajo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PnlAbajo.Location = new System.Drawing.Point(0, 552);
            this.PnlAbajo.Name = "PnlAbajo";
            this.PnlAbajo.Size = new System.Drawing.Size(1273, 198);
            this.PnlAbajo.TabIndex = 3;
            // 
            // GridServicios
            // 
            this.GridServicios.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.GridServicios.Location = new System.Drawing.Point(0, 6);
            this.GridServicios.LookAndFeel.SkinName = "Office 2013";
            this.GridServicios.MainView = this.gvServicios;
            this.GridServicios.Name = "GridServicios";
            this.GridServicios.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit4,
            this.repositoryItemPictureEdit4});
            this.GridServicios.Size = new System.Drawing.Size(1273, 192);
            this.GridServicios.TabIndex = 0;
            this.GridServicios.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvServicios});
            // 
            // gvServicios
            // 
            this.gvServicios.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.gvServicios.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gvServicios.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            this.gvServicios.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gvServicios.Appearance.SelectedRow.Options.UseImage = true;
            this.gvServicios.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvServicios.GridControl = this.GridServicios;
            this.gvServicios.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvServicios.Name = "gvServicios";
            this.gvServicios.OptionsCustomization.AllowGroup = false;
            this.gvServicios.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvServicios.OptionsView.ColumnAutoWidth = false;
            this.gvServicios.OptionsView.ShowAutoFilterRow = true;
            this.gvServicios.OptionsView.ShowGroupPanel = false;
            this.gvServicios.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.True;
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
            // PnlIzquierda
            // 
            this.PnlIzquierda.Controls.Add(this.LblCountEntradas);
            this.PnlIzquierda.Controls.Add(this.LblEntrada);
            this.PnlIzquierda.Controls.Add(this.labelControl1);
            this.PnlIzquierda.Controls.Add(this.GridServiciosEntrada);
            this.PnlIzquierda.Dock = System.Windows.Forms.DockStyle.Left;
            this.PnlIzquierda.Location = new System.Drawing.Point(0, 84);
            this.PnlIzquierda.Name = "PnlIzquierda";
            this.PnlIzquierda.Size = new System.Drawing.Size(617, 468);
            this.PnlIzquierda.TabIndex = 1;
            // 
            // LblCountEntradas
            // 
            this.LblCountEntradas.Appearance.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.LblCountEntradas.Appearance.ForeColor = System.Drawing.Color.IndianRed;
            this.LblCountEntradas.Location = new System.Drawing.Point(41, 9);
            this.LblCountEntradas.Name = "LblCountEntradas";
            this.LblCountEntradas.Size = new System.Drawing.Size(29, 25);
            this.LblCountEntradas.TabIndex = 94;
            this.LblCountEntradas.Text = "XX";
            // 
            // LblEntrada
            // 
            this.LblEntrada.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.LblEntrada.Appearance.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            this.LblEntrada.Location = new System.Drawing.Point(85, 13);
            this.LblEntrada.Name = "LblEntrada";
            this.LblEntrada.Size = new System.Drawing.Size(111, 19);
            this.LblEntrada.TabIndex = 93;
            this.LblEntrada.Text = "XXXXXXXXXX";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl1.Appearance.Image")));
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl1.Location = new System.Drawing.Point(3, 6);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(32, 32);
            this.labelControl1.TabIndex = 92;
            // 
            // PnlDerecha
            // 
            this.PnlDerecha.Controls.Add(this.LblCountSalidas);
            this.PnlDerecha.Controls.Add(this.LblSalida);
            this.PnlDerecha.Controls.Add(this.labelControl2);
            this.PnlDerecha.Controls.Add(this.GridServiciosSalidas);
            this.PnlDerecha.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PnlDerecha.Location = new System.Drawing.Point(617, 84);
            this.PnlDerecha.Name = "PnlDerecha";
            this.PnlDerecha.Size = new System.Drawing.Size(656, 468);
            this.PnlDerecha.TabIndex = 2;
            // 
            // LblCountSalidas
            // 
            this.LblCountSalidas.Appearance.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.LblCountSalidas.Appearance.ForeColor = System.Drawing.Color.IndianRed;
            this.LblCountSalidas.Location = new System.Drawing.Point(44, 9);
            this.LblCountSalidas.Name = "LblCountSalidas";
            this.LblCountSalidas.Size = new System.Drawing.Size(29, 25);
            this.LblCountSalidas.TabIndex = 95;
            this.LblCountSalidas.Text = "XX";
            // 
            // LblSalida
            // 
            this.LblSalida.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.LblSalida.Appearance.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            this.LblSalida.Location = new System.Drawing.Point(90, 13);
            this.LblSalida.Name = "LblSalida";
            this.LblSalida.Size = new System.Drawing.Size(111, 19);
            this.LblSalida.TabIndex = 94;
            this.LblSalida.Text = "XXXXXXXXXX";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl2.Appearance.Image")));
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl2.Location = new System.Drawing.Point(6, 6);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(32, 32);
            this.labelControl2.TabIndex = 93;
            // 
            // PnlSuperior
            // 
            this.PnlSuperior.Controls.Add(this.BtExportarSalida);
            this.PnlSuperior.Controls.Add(this.BtExportarEntrada);
            this.PnlSuperior.Controls.Add(this.SpinHoras);
            this.PnlSuperior.Controls.Add(this.BtFiltrar);
            this.PnlSuperior.Controls.Add(this.BtBuscarServicios);
            this.PnlSuperior.Controls.Add(this.labelControl7);
            this.PnlSuperior.Controls.Add(this.labelControl6);
            this.PnlSuperior.Controls.Add(this.labelControl4);
            this.PnlSuperior.Controls.Add(this.BtActualizar);
            this.PnlSuperior.Controls.Add(this.labelControl5);
            this.PnlSuperior.Controls.Add(this.LblHoraActualizacion);
            this.PnlSuperior.Controls.Add(this.TxtConductor);
            this.PnlSuperior.Controls.Add(this.TxtCliente);
            this.PnlSuperior.Controls.Add(this.TxtVuelo);
            this.PnlSuperior.Controls.Add(this.BtNuevoServicio);
            this.PnlSuperior.Dock = System.Windows.Forms.DockStyle.Top;
            this.PnlSuperior.Location = new System.Drawing.Point(0, 0);
            this.PnlSuperior.Name = "PnlSuperior";
            this.PnlSuperior.Size = new System.Drawing.Size(1273, 84);
            this.PnlSuperior.TabIndex = 0;
            // 
            // BtExportarSalida
            // 
            this.BtExportarSalida.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtExportarSalida.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtExportarSalida.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtExportarSalida.Appearance.Options.UseBackColor = true;
            this.BtExportarSalida.Appearance.Options.UseForeColor = true;
            this.BtExportarSalida.Image = ((System.Drawing.Image)(resources.GetObject("BtExportarSalida.Image")));
            this.BtExportarSalida.Location = new System.Drawing.Point(1112, 57);
            this.BtExportarSalida.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtExportarSalida.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtExportarSalida.Name = "BtExportarSalida";
            this.BtExportarSalida.Size = new System.Drawing.Size(158, 24);
            this.BtExportarSalida.TabIndex = 14;
            this.BtExportarSalida.Tag = "tExportar";
            this.BtExportarSalida.Text = "tExportar";
            this.BtExportarSalida.Click += new System.EventHandler(this.BtExportarSalida_Click);
            // 
            // BtExportarEntrada
            // 
            this.BtExportarEntrada.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtExportarEntrada.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtExportarEntrada.Appearance.Options.UseBackColor = true;
            this.BtExportarEntrada.Appearance.Options.UseForeColor = true;
            this.BtExportarEntrada.Image = ((System.Drawing.Image)(resources.GetObject("BtExportarEntrada.Image")));
            this.BtExportarEntrada.Location = new System.Drawing.Point(3, 57);
            this.BtExportarEntrada.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtExportarEntrada.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtExportarEntrada.Name = "BtExportarEntrada";
            this.BtExportarEntrada.Size = new System.Drawing.Size(158, 24);
            this.BtExportarEntrada.TabIndex = 13;
            this.BtExportarEntrada.Tag = "tExportar";
            this.BtExportarEntrada.Text = "tExportar";
            this.BtExportarEntrada.Click += new System.EventHandler(this.BtExportarEntrada_Click);
            // 
            // SpinHoras
            // 
            this.SpinHoras.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SpinHoras.EditValue = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.SpinHoras.Location = new System.Drawing.Point(914, 27);
            this.SpinHoras.Name = "SpinHoras";
            this.SpinHoras.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.SpinHoras.Size = new System.Drawing.Size(47, 20);
            this.SpinHoras.TabIndex = 12;
            this.SpinHoras.EditValueChanged += new System.EventHandler(this.SpinHoras_EditValueChanged);
            // 
            // BtFiltrar
            // 
            this.BtFiltrar.Image = ((System.Drawing.Image)(resources.GetObject("BtFiltrar.Image")));
            this.BtFiltrar.Location = new System.Drawing.Point(590, 8);
            this.BtFiltrar.Name = "BtFiltrar";
            this.BtFiltrar.Size = new System.Drawing.Size(47, 39);
            this.BtFiltrar.TabIndex = 4;
            this.BtFiltrar.Click += new System.EventHandler(this.BtFiltrar_Click);
            // 
            // BtBuscarServicios
            // 
            this.BtBuscarServicios.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtBuscarServicios.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtBuscarServicios.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtBuscarServicios.Appearance.Options.UseBackColor = true;
            this.BtBuscarServicios.Appearance.Options.UseForeColor = true;
            this.BtBuscarServicios.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarServicios.Image")));
            this.BtBuscarServicios.Location = new System.Drawing.Point(1117, 12);
            this.BtBuscarServicios.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarServicios.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarServicios.Name = "BtBuscarServicios";
            this.BtBuscarServicios.Size = new System.Drawing.Size(144, 35);
            this.BtBuscarServicios.TabIndex = 6;
            this.BtBuscarServicios.Tag = "tBuscar";
            this.BtBuscarServicios.Text = "tBuscar";
            this.BtBuscarServicios.Click += new System.EventHandler(this.BtBuscarServicios_Click);
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(474, 8);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(54, 13);
            this.labelControl7.TabIndex = 9;
            this.labelControl7.Tag = "tConductor";
            this.labelControl7.Text = "tConductor";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(353, 8);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(37, 13);
            this.labelControl6.TabIndex = 10;
            this.labelControl6.Tag = "tCliente";
            this.labelControl6.Text = "tCliente";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(232, 8);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(30, 13);
            this.labelControl4.TabIndex = 11;
            this.labelControl4.Tag = "tVuelo";
            this.labelControl4.Text = "tVuelo";
            // 
            // BtActualizar
            // 
            this.BtActualizar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtActualizar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtActualizar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtActualizar.Appearance.Options.UseBackColor = true;
            this.BtActualizar.Appearance.Options.UseForeColor = true;
            this.BtActualizar.Image = ((System.Drawing.Image)(resources.GetObject("BtActualizar.Image")));
            this.BtActualizar.Location = new System.Drawing.Point(967, 12);
            this.BtActualizar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtActualizar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtActualizar.Name = "BtActualizar";
            this.BtActualizar.Size = new System.Drawing.Size(144, 35);
            this.BtActualizar.TabIndex = 5;
            this.BtActualizar.Tag = "tActualizar";
            this.BtActualizar.Text = "tActualizar";
            this.BtActualizar.Click += new System.EventHandler(this.BtActualizar_Click);
            // 
            // labelControl5
            // 
            this.labelControl5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.labelControl5.Appearance.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            this.labelControl5.Location = new System.Drawing.Point(671, 9);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(155, 19);
            this.labelControl5.TabIndex = 8;
            this.labelControl5.Tag = "tHoraActualizacion";
            this.labelControl5.Text = "tHoraActualizacion";
            // 
            // LblHoraActualizacion
            // 
            this.LblHoraActualizacion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LblHoraActualizacion.Appearance.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.LblHoraActualizacion.Appearance.ForeColor = System.Drawing.Color.IndianRed;
            this.LblHoraActualizacion.Location = new System.Drawing.Point(707, 30);
            this.LblHoraActualizacion.Name = "LblHoraActualizacion";
            this.LblHoraActualizacion.Size = new System.Drawing.Size(65, 25);
            this.LblHoraActualizacion.TabIndex = 7;
            this.LblHoraActualizacion.Text = "XX:XX";
            // 
            // TxtConductor
            // 
            this.TxtConductor.Activar = true;
            this.TxtConductor.EnterMoveNextControl = true;
            this.TxtConductor.Location = new System.Drawing.Point(469, 27);
            this.TxtConductor.Name = "TxtConductor";
            this.TxtConductor.Properties.AllowFocused = false;
            this.TxtConductor.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtConductor.Properties.Appearance.Options.UseBackColor = true;
            this.TxtConductor.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtConductor.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtConductor.Size = new System.Drawing.Size(115, 20);
            this.TxtConductor.TabIndex = 3;
            // 
            // TxtCliente
            // 
            this.TxtCliente.Activar = true;
            this.TxtCliente.EnterMoveNextControl = true;
            this.TxtCliente.Location = new System.Drawing.Point(348, 27);
            this.TxtCliente.Name = "TxtCliente";
            this.TxtCliente.Properties.AllowFocused = false;
            this.TxtCliente.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCliente.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCliente.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCliente.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCliente.Size = new System.Drawing.Size(115, 20);
            this.TxtCliente.TabIndex = 2;
            // 
            // TxtVuelo
            // 
            this.TxtVuelo.Activar = true;
            this.TxtVuelo.EnterMoveNextControl = true;
            this.TxtVuelo.Location = new System.Drawing.Point(227, 27);
            this.TxtVuelo.Name = "TxtVuelo";
            this.TxtVuelo.Properties.AllowFocused = false;
            this.TxtVuelo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtVuelo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtVuelo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtVuelo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtVuelo.Size = new System.Drawing.Size(115, 20);
            this.TxtVuelo.TabIndex = 1;
            // 
            // BtNuevoServicio
            // 
            this.BtNuevoServicio.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtNuevoServicio.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtNuevoServicio.Appearance.Options.UseBackColor = true;
            this.BtNuevoServicio.Appearance.Options.UseForeColor = true;
            this.BtNuevoServicio.Image = ((System.Drawing.Image)(resources.GetObject("BtNuevoServicio.Image")));
            this.BtNuevoServicio.Location = new System.Drawing.Point(12, 12);
            this.BtNuevoServicio.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtNuevoServicio.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtNuevoServicio.Name = "BtNuevoServicio";
            this.BtNuevoServicio.Size = new System.Drawing.Size(158, 35);
            this.BtNuevoServicio.TabIndex = 0;
            this.BtNuevoServicio.Tag = "tNuevoServicio";
            this.BtNuevoServicio.Text = "tNuevoServicio";
            this.BtNuevoServicio.Click += new System.EventHandler(this.BtNuevoServicio_Click);
            // 
            // Frm_Dietario_EntradaSalida
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1273, 750);
            this.Controls.Add(this.PnlDerecha);
            this.Controls.Add(this.PnlIzquierda);
            this.Controls.Add(this.PnlAbajo);
            this.Controls.Add(this.PnlSuperior);
            this.Name = "Frm_Dietario_EntradaSalida";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "tDietario";
            this.Text = "tDietario";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_Dietario_EntradaSalida_FormClosing);
            this.Load += new System.EventHandler(this.Frm_Dietario_EntradaSalida_Load);
            this.SizeChanged += new System.EventHandler(this.Frm_Dietario_EntradaSalida_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridServiciosEntrada)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvServiciosEntradas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridServiciosSalidas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvServiciosSalidas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
            this.PnlAbajo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridServicios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvServicios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit4)).EndInit();
            this.PnlIzquierda.ResumeLayout(false);
            this.PnlIzquierda.PerformLayout();
            this.PnlDerecha.ResumeLayout(false);
            this.PnlDerecha.PerformLayout();
            this.PnlSuperior.ResumeLayout(false);
            this.PnlSuperior.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SpinHoras.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtConductor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtVuelo.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        
        private DevExpress.XtraGrid.GridControl GridServiciosEntrada;
        private DevExpress.XtraGrid.Views.Grid.GridView gvServiciosEntradas;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit1;
        private DevExpress.Utils.ImageCollection ImgListTotal;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraGrid.GridControl GridServiciosSalidas;
        private DevExpress.XtraGrid.Views.Grid.GridView gvServiciosSalidas;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private System.Windows.Forms.Panel PnlAbajo;
        private System.Windows.Forms.Panel PnlIzquierda;
        private DevExpress.XtraEditors.LabelControl LblCountEntradas;
        private DevExpress.XtraEditors.LabelControl LblEntrada;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.Panel PnlDerecha;
        private DevExpress.XtraEditors.LabelControl LblCountSalidas;
        private DevExpress.XtraEditors.LabelControl LblSalida;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private System.Windows.Forms.Panel PnlSuperior;
        private DevExpress.XtraEditors.SimpleButton BtNuevoServicio;
        private UserControls.Uc_TextBox TxtConductor;
        private UserControls.Uc_TextBox TxtCliente;
        private UserControls.Uc_TextBox TxtVuelo;
        private DevExpress.XtraEditors.SimpleButton BtBuscarServicios;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.SimpleButton BtActualizar;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl LblHoraActualizacion;
        private DevExpress.XtraEditors.SimpleButton BtFiltrar;
        private DevExpress.XtraGrid.GridControl GridServicios;
        private DevExpress.XtraGrid.Views.Grid.GridView gvServicios;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit4;
        private DevExpress.XtraEditors.SpinEdit SpinHoras;
        private DevExpress.XtraEditors.SimpleButton BtExportarSalida;
        private DevExpress.XtraEditors.SimpleButton BtExportarEntrada;
    }
}
