namespace Capa_Presentacion.Modulos.Comercial.Tarifas
{
    partial class Frm_Tarifa_AsignacionMasiva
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Tarifa_AsignacionMasiva));
            this.SplitControlGeneral = new DevExpress.XtraEditors.SplitContainerControl();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.BtBuscarCliente = new DevExpress.XtraEditors.SimpleButton();
            this.TxtDesCliente = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodCliente = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.ChkMostrarServiciosConPrecio = new DevExpress.XtraEditors.CheckEdit();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.TxtFechaFin = new DevExpress.XtraEditors.DateEdit();
            this.TxtFechaIni = new DevExpress.XtraEditors.DateEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.GridServicios = new DevExpress.XtraGrid.GridControl();
            this.gvServicios = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.GridTipoVehiculo = new DevExpress.XtraGrid.GridControl();
            this.gvTipoVehiculo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemImageEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemPictureEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.PanelAsignar = new System.Windows.Forms.Panel();
            this.BtAsignar = new DevExpress.XtraEditors.SimpleButton();
            this.TreeCategoriasTarifa = new System.Windows.Forms.TreeView();
            this.CboTarifa = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.Imagenes = new System.Windows.Forms.ImageList(this.components);
            this.imgList = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.SplitControlGeneral)).BeginInit();
            this.SplitControlGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkMostrarServiciosConPrecio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridServicios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvServicios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridTipoVehiculo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTipoVehiculo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit4)).BeginInit();
            this.PanelAsignar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CboTarifa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgList)).BeginInit();
            this.SuspendLayout();
            // 
            // SplitControlGeneral
            // 
            this.SplitControlGeneral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SplitControlGeneral.Location = new System.Drawing.Point(0, 0);
            this.SplitControlGeneral.Name = "SplitControlGeneral";
            this.SplitControlGeneral.Panel1.Controls.Add(this.labelControl25);
            this.SplitControlGeneral.Panel1.Controls.Add(this.BtBuscarCliente);
            this.SplitControlGeneral.Panel1.Controls.Add(this.TxtDesCliente);
            this.SplitControlGeneral.Panel1.Controls.Add(this.TxtCodCliente);
            this.SplitControlGeneral.Panel1.Controls.Add(this.ChkMostrarServiciosConPrecio);
            this.SplitControlGeneral.Panel1.Controls.Add(this.BtAceptar);
            this.SplitControlGeneral.Panel1.Controls.Add(this.TxtFechaFin);
            this.SplitControlGeneral.Panel1.Controls.Add(this.TxtFechaIni);
            this.SplitControlGeneral.Panel1.Controls.Add(this.labelControl3);
            this.SplitControlGeneral.Panel1.Controls.Add(this.GridServicios);
            this.SplitControlGeneral.Panel1.Text = "Panel1";
            this.SplitControlGeneral.Panel2.Controls.Add(this.GridTipoVehiculo);
            this.SplitControlGeneral.Panel2.Controls.Add(this.PanelAsignar);
            this.SplitControlGeneral.Panel2.Controls.Add(this.TreeCategoriasTarifa);
            this.SplitControlGeneral.Panel2.Controls.Add(this.CboTarifa);
            this.SplitControlGeneral.Panel2.Text = "Panel2";
            this.SplitControlGeneral.Size = new System.Drawing.Size(1077, 607);
            this.SplitControlGeneral.SplitterPosition = 694;
            this.SplitControlGeneral.TabIndex = 0;
            this.SplitControlGeneral.Text = "splitContainerControl1";
            // 
            // labelControl25
            // 
            this.labelControl25.Location = new System.Drawing.Point(14, 42);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(37, 13);
            this.labelControl25.TabIndex = 5;
            this.labelControl25.Tag = "tCliente";
            this.labelControl25.Text = "tCliente";
            // 
            // BtBuscarCliente
            // 
            this.BtBuscarCliente.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarCliente.Appearance.Options.UseBackColor = true;
            this.BtBuscarCliente.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarCliente.ImageOptions.Image")));
            this.BtBuscarCliente.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarCliente.Location = new System.Drawing.Point(526, 38);
            this.BtBuscarCliente.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarCliente.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarCliente.Name = "BtBuscarCliente";
            this.BtBuscarCliente.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarCliente.TabIndex = 7;
            this.BtBuscarCliente.Text = "simpleButton1";
            this.BtBuscarCliente.Click += new System.EventHandler(this.BtBuscarCliente_Click);
            // 
            // TxtDesCliente
            // 
            this.TxtDesCliente.Activar = true;
            this.TxtDesCliente.CausesValidation = false;
            this.TxtDesCliente.EnterMoveNextControl = true;
            this.TxtDesCliente.Location = new System.Drawing.Point(200, 39);
            this.TxtDesCliente.Name = "TxtDesCliente";
            this.TxtDesCliente.Properties.AllowFocused = false;
            this.TxtDesCliente.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDesCliente.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDesCliente.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDesCliente.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDesCliente.Size = new System.Drawing.Size(320, 20);
            this.TxtDesCliente.TabIndex = 9;
            // 
            // TxtCodCliente
            // 
            this.TxtCodCliente.Activar = true;
            this.TxtCodCliente.EnterMoveNextControl = true;
            this.TxtCodCliente.Location = new System.Drawing.Point(98, 38);
            this.TxtCodCliente.Name = "TxtCodCliente";
            this.TxtCodCliente.Properties.AllowFocused = false;
            this.TxtCodCliente.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodCliente.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodCliente.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodCliente.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodCliente.Size = new System.Drawing.Size(96, 20);
            this.TxtCodCliente.TabIndex = 2;
            this.TxtCodCliente.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodCliente_KeyDown);
            this.TxtCodCliente.Leave += new System.EventHandler(this.TxtCodCliente_Leave);
            // 
            // ChkMostrarServiciosConPrecio
            // 
            this.ChkMostrarServiciosConPrecio.Location = new System.Drawing.Point(424, 13);
            this.ChkMostrarServiciosConPrecio.Name = "ChkMostrarServiciosConPrecio";
            this.ChkMostrarServiciosConPrecio.Properties.Caption = "tMostrarServiciosConImporte";
            this.ChkMostrarServiciosConPrecio.Size = new System.Drawing.Size(196, 19);
            this.ChkMostrarServiciosConPrecio.TabIndex = 8;
            this.ChkMostrarServiciosConPrecio.Tag = "tMostrarServiciosConImporte";
            // 
            // BtAceptar
            // 
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.ImageOptions.Image")));
            this.BtAceptar.Location = new System.Drawing.Point(310, 10);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Margin = new System.Windows.Forms.Padding(1);
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 3;
            this.BtAceptar.Tag = "tMostrar";
            this.BtAceptar.Text = "tMostrar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // TxtFechaFin
            // 
            this.TxtFechaFin.EditValue = null;
            this.TxtFechaFin.Location = new System.Drawing.Point(200, 12);
            this.TxtFechaFin.Name = "TxtFechaFin";
            this.TxtFechaFin.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtFechaFin.Properties.Appearance.Options.UseBackColor = true;
            this.TxtFechaFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaFin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFechaFin.Properties.Mask.BeepOnError = true;
            this.TxtFechaFin.Size = new System.Drawing.Size(96, 20);
            this.TxtFechaFin.TabIndex = 1;
            // 
            // TxtFechaIni
            // 
            this.TxtFechaIni.EditValue = null;
            this.TxtFechaIni.Location = new System.Drawing.Point(98, 12);
            this.TxtFechaIni.Name = "TxtFechaIni";
            this.TxtFechaIni.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtFechaIni.Properties.Appearance.Options.UseBackColor = true;
            this.TxtFechaIni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaIni.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFechaIni.Properties.Mask.BeepOnError = true;
            this.TxtFechaIni.Size = new System.Drawing.Size(96, 20);
            this.TxtFechaIni.TabIndex = 0;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Location = new System.Drawing.Point(14, 15);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(40, 13);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Tag = "tPeriodo";
            this.labelControl3.Text = "tPeriodo";
            // 
            // GridServicios
            // 
            this.GridServicios.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.GridServicios.Location = new System.Drawing.Point(0, 64);
            this.GridServicios.MainView = this.gvServicios;
            this.GridServicios.Name = "GridServicios";
            this.GridServicios.Size = new System.Drawing.Size(694, 543);
            this.GridServicios.TabIndex = 6;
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
            // 
            // GridTipoVehiculo
            // 
            this.GridTipoVehiculo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridTipoVehiculo.Location = new System.Drawing.Point(0, 434);
            this.GridTipoVehiculo.MainView = this.gvTipoVehiculo;
            this.GridTipoVehiculo.Name = "GridTipoVehiculo";
            this.GridTipoVehiculo.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit4,
            this.repositoryItemPictureEdit4});
            this.GridTipoVehiculo.Size = new System.Drawing.Size(378, 137);
            this.GridTipoVehiculo.TabIndex = 2;
            this.GridTipoVehiculo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvTipoVehiculo});
            // 
            // gvTipoVehiculo
            // 
            this.gvTipoVehiculo.Appearance.EvenRow.Options.UseImage = true;
            this.gvTipoVehiculo.Appearance.SelectedRow.Options.UseImage = true;
            this.gvTipoVehiculo.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvTipoVehiculo.GridControl = this.GridTipoVehiculo;
            this.gvTipoVehiculo.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvTipoVehiculo.Name = "gvTipoVehiculo";
            this.gvTipoVehiculo.OptionsBehavior.Editable = false;
            this.gvTipoVehiculo.OptionsCustomization.AllowGroup = false;
            this.gvTipoVehiculo.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvTipoVehiculo.OptionsView.ShowAutoFilterRow = true;
            this.gvTipoVehiculo.OptionsView.ShowGroupPanel = false;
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
            // PanelAsignar
            // 
            this.PanelAsignar.Controls.Add(this.BtAsignar);
            this.PanelAsignar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelAsignar.Location = new System.Drawing.Point(0, 571);
            this.PanelAsignar.Name = "PanelAsignar";
            this.PanelAsignar.Size = new System.Drawing.Size(378, 36);
            this.PanelAsignar.TabIndex = 3;
            // 
            // BtAsignar
            // 
            this.BtAsignar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtAsignar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAsignar.Appearance.Options.UseBackColor = true;
            this.BtAsignar.Appearance.Options.UseForeColor = true;
            this.BtAsignar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAsignar.ImageOptions.Image")));
            this.BtAsignar.Location = new System.Drawing.Point(11, 4);
            this.BtAsignar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAsignar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAsignar.Margin = new System.Windows.Forms.Padding(1);
            this.BtAsignar.Name = "BtAsignar";
            this.BtAsignar.Size = new System.Drawing.Size(357, 24);
            this.BtAsignar.TabIndex = 0;
            this.BtAsignar.Tag = "tAsignar";
            this.BtAsignar.Text = "tAsignar";
            this.BtAsignar.Click += new System.EventHandler(this.BtAsignar_Click);
            // 
            // TreeCategoriasTarifa
            // 
            this.TreeCategoriasTarifa.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TreeCategoriasTarifa.Dock = System.Windows.Forms.DockStyle.Top;
            this.TreeCategoriasTarifa.Location = new System.Drawing.Point(0, 20);
            this.TreeCategoriasTarifa.Name = "TreeCategoriasTarifa";
            this.TreeCategoriasTarifa.Size = new System.Drawing.Size(378, 414);
            this.TreeCategoriasTarifa.TabIndex = 1;
            this.TreeCategoriasTarifa.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.TreeCategoriasTarifa_AfterSelect);
            // 
            // CboTarifa
            // 
            this.CboTarifa.Dock = System.Windows.Forms.DockStyle.Top;
            this.CboTarifa.Location = new System.Drawing.Point(0, 0);
            this.CboTarifa.Name = "CboTarifa";
            this.CboTarifa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboTarifa.Size = new System.Drawing.Size(378, 20);
            this.CboTarifa.TabIndex = 0;
            this.CboTarifa.SelectedIndexChanged += new System.EventHandler(this.CboTarifa_SelectedIndexChanged);
            // 
            // Imagenes
            // 
            this.Imagenes.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("Imagenes.ImageStream")));
            this.Imagenes.TransparentColor = System.Drawing.Color.Transparent;
            this.Imagenes.Images.SetKeyName(0, "element.png");
            this.Imagenes.Images.SetKeyName(1, "elements_tree.png");
            this.Imagenes.Images.SetKeyName(2, "delete.png");
            // 
            // imgList
            // 
            this.imgList.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imgList.ImageStream")));
            this.imgList.Images.SetKeyName(0, "bullet_go.png");
            this.imgList.Images.SetKeyName(1, "bullet_go.png");
            // 
            // Frm_Tarifa_AsignacionMasiva
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1077, 607);
            this.Controls.Add(this.SplitControlGeneral);
            this.Name = "Frm_Tarifa_AsignacionMasiva";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "tAsignacionMasiva";
            this.Text = "tAsignacionMasiva";
            this.Load += new System.EventHandler(this.Frm_Tarifa_AsignacionMasiva_Load);
            this.Shown += new System.EventHandler(this.Frm_Tarifa_AsignacionMasiva_Shown);
            this.SizeChanged += new System.EventHandler(this.Frm_Tarifa_AsignacionMasiva_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.SplitControlGeneral)).EndInit();
            this.SplitControlGeneral.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkMostrarServiciosConPrecio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridServicios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvServicios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridTipoVehiculo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTipoVehiculo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit4)).EndInit();
            this.PanelAsignar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CboTarifa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SplitContainerControl SplitControlGeneral;
        private DevExpress.XtraGrid.GridControl GridServicios;
        private DevExpress.XtraGrid.Views.Grid.GridView gvServicios;
        private DevExpress.XtraEditors.DateEdit TxtFechaFin;
        private DevExpress.XtraEditors.DateEdit TxtFechaIni;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private System.Windows.Forms.TreeView TreeCategoriasTarifa;
        private DevExpress.XtraGrid.GridControl GridTipoVehiculo;
        private DevExpress.XtraGrid.Views.Grid.GridView gvTipoVehiculo;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit4;
        private System.Windows.Forms.ImageList Imagenes;
        private DevExpress.XtraEditors.ImageComboBoxEdit CboTarifa;
        private DevExpress.Utils.ImageCollection imgList;
        private System.Windows.Forms.Panel PanelAsignar;
        private DevExpress.XtraEditors.SimpleButton BtAsignar;
        private DevExpress.XtraEditors.CheckEdit ChkMostrarServiciosConPrecio;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.SimpleButton BtBuscarCliente;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtDesCliente;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtCodCliente;
    }
}
