namespace Capa_Presentacion.Modulos.MantPrincipales.Proveedor
{
    partial class Frm_Colaborador_ServiciosColaborador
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Colaborador_ServiciosColaborador));
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.TxtFechaFin = new DevExpress.XtraEditors.DateEdit();
            this.TxtFechaIni = new DevExpress.XtraEditors.DateEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.BtBuscar = new DevExpress.XtraEditors.SimpleButton();
            this.BtBuscarProveedor = new DevExpress.XtraEditors.SimpleButton();
            this.TxtDesProveedor = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.TxtCodProveedor = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.GridServicios = new DevExpress.XtraGrid.GridControl();
            this.gvServicios = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Imgs = new DevExpress.Utils.ImageCollection();
            this.Imagenes = new DevExpress.Utils.ImageCollection();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesProveedor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodProveedor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridServicios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvServicios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Imgs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Imagenes)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.TxtFechaFin);
            this.panelControl4.Controls.Add(this.TxtFechaIni);
            this.panelControl4.Controls.Add(this.labelControl1);
            this.panelControl4.Controls.Add(this.labelControl2);
            this.panelControl4.Controls.Add(this.BtBuscar);
            this.panelControl4.Controls.Add(this.BtBuscarProveedor);
            this.panelControl4.Controls.Add(this.TxtDesProveedor);
            this.panelControl4.Controls.Add(this.labelControl29);
            this.panelControl4.Controls.Add(this.TxtCodProveedor);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl4.Location = new System.Drawing.Point(0, 0);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(1356, 42);
            this.panelControl4.TabIndex = 4;
            // 
            // TxtFechaFin
            // 
            this.TxtFechaFin.EditValue = "";
            this.TxtFechaFin.Location = new System.Drawing.Point(681, 11);
            this.TxtFechaFin.Name = "TxtFechaFin";
            this.TxtFechaFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaFin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaFin.Size = new System.Drawing.Size(100, 20);
            this.TxtFechaFin.TabIndex = 701;
            // 
            // TxtFechaIni
            // 
            this.TxtFechaIni.EditValue = "";
            this.TxtFechaIni.Location = new System.Drawing.Point(575, 11);
            this.TxtFechaIni.Name = "TxtFechaIni";
            this.TxtFechaIni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaIni.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaIni.Size = new System.Drawing.Size(100, 20);
            this.TxtFechaIni.TabIndex = 700;
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelControl1.Location = new System.Drawing.Point(515, 14);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(40, 13);
            this.labelControl1.TabIndex = 616;
            this.labelControl1.Tag = "tPeriodo";
            this.labelControl1.Text = "tPeriodo";
            // 
            // labelControl2
            // 
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl2.ImageOptions.Image")));
            this.labelControl2.Location = new System.Drawing.Point(12, 5);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(32, 32);
            this.labelControl2.TabIndex = 613;
            // 
            // BtBuscar
            // 
            this.BtBuscar.Appearance.BackColor = System.Drawing.Color.FromArgb(148, 187, 29);
            this.BtBuscar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtBuscar.Appearance.Options.UseBackColor = true;
            this.BtBuscar.Appearance.Options.UseForeColor = true;
            this.BtBuscar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscar.ImageOptions.Image")));
            this.BtBuscar.Location = new System.Drawing.Point(1239, 9);
            this.BtBuscar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscar.Name = "BtBuscar";
            this.BtBuscar.Size = new System.Drawing.Size(105, 24);
            this.BtBuscar.TabIndex = 6;
            this.BtBuscar.Tag = "tBuscar";
            this.BtBuscar.Text = "tBuscar";
            this.BtBuscar.Click += new System.EventHandler(this.BtBuscar_Click);
            // 
            // BtBuscarProveedor
            // 
            this.BtBuscarProveedor.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.BtBuscarProveedor.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarProveedor.Appearance.Options.UseBackColor = true;
            this.BtBuscarProveedor.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarProveedor.ImageOptions.Image")));
            this.BtBuscarProveedor.Location = new System.Drawing.Point(458, 11);
            this.BtBuscarProveedor.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarProveedor.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarProveedor.Name = "BtBuscarProveedor";
            this.BtBuscarProveedor.Size = new System.Drawing.Size(24, 20);
            this.BtBuscarProveedor.TabIndex = 4;
            this.BtBuscarProveedor.TabStop = false;
            this.BtBuscarProveedor.Text = "simpleButton1";
            this.BtBuscarProveedor.Click += new System.EventHandler(this.BtBuscarProveedor_Click);
            // 
            // TxtDesProveedor
            // 
            this.TxtDesProveedor.Activar = true;
            this.TxtDesProveedor.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.TxtDesProveedor.EnterMoveNextControl = true;
            this.TxtDesProveedor.Location = new System.Drawing.Point(208, 11);
            this.TxtDesProveedor.Name = "TxtDesProveedor";
            this.TxtDesProveedor.Properties.AllowFocused = false;
            this.TxtDesProveedor.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDesProveedor.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDesProveedor.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDesProveedor.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDesProveedor.Size = new System.Drawing.Size(245, 20);
            this.TxtDesProveedor.TabIndex = 3;
            // 
            // labelControl29
            // 
            this.labelControl29.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelControl29.Location = new System.Drawing.Point(60, 14);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(63, 13);
            this.labelControl29.TabIndex = 519;
            this.labelControl29.Tag = "tColaborador";
            this.labelControl29.Text = "tColaborador";
            // 
            // TxtCodProveedor
            // 
            this.TxtCodProveedor.Activar = true;
            this.TxtCodProveedor.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.TxtCodProveedor.EnterMoveNextControl = true;
            this.TxtCodProveedor.Location = new System.Drawing.Point(131, 11);
            this.TxtCodProveedor.Name = "TxtCodProveedor";
            this.TxtCodProveedor.Properties.AllowFocused = false;
            this.TxtCodProveedor.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodProveedor.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodProveedor.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodProveedor.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodProveedor.Size = new System.Drawing.Size(71, 20);
            this.TxtCodProveedor.TabIndex = 2;
            this.TxtCodProveedor.EditValueChanged += new System.EventHandler(this.TxtCodProveedor_EditValueChanged);
            // 
            // GridServicios
            // 
            this.GridServicios.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridServicios.EmbeddedNavigator.Appearance.Options.UseTextOptions = true;
            this.GridServicios.EmbeddedNavigator.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.GridServicios.Location = new System.Drawing.Point(0, 42);
            this.GridServicios.MainView = this.gvServicios;
            this.GridServicios.Name = "GridServicios";
            this.GridServicios.Size = new System.Drawing.Size(1356, 694);
            this.GridServicios.TabIndex = 5;
            this.GridServicios.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvServicios});
            // 
            // gvServicios
            // 
            this.gvServicios.Appearance.FocusedCell.Options.UseTextOptions = true;
            this.gvServicios.Appearance.FocusedCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gvServicios.Appearance.FocusedRow.Options.UseTextOptions = true;
            this.gvServicios.Appearance.FocusedRow.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gvServicios.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gvServicios.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gvServicios.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvServicios.GridControl = this.GridServicios;
            this.gvServicios.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvServicios.Name = "gvServicios";
            this.gvServicios.OptionsBehavior.Editable = false;
            this.gvServicios.OptionsCustomization.AllowGroup = false;
            this.gvServicios.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvServicios.OptionsView.ShowGroupPanel = false;
            // 
            // Imgs
            // 
            this.Imgs.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("Imgs.ImageStream")));
            this.Imgs.Images.SetKeyName(0, "graph.png");
            this.Imgs.Images.SetKeyName(1, "inbox_into.png");
            this.Imgs.Images.SetKeyName(2, "lock.png");
            this.Imgs.Images.SetKeyName(3, "magnifying_glass.png");
            this.Imgs.Images.SetKeyName(4, "users3.png");
            this.Imgs.Images.SetKeyName(5, "edit.png");
            this.Imgs.Images.SetKeyName(6, "equalizer.png");
            this.Imgs.Images.SetKeyName(7, "note_text.png");
            this.Imgs.Images.SetKeyName(8, "thermometer.png");
            this.Imgs.Images.SetKeyName(9, "delete.png");
            this.Imgs.Images.SetKeyName(10, "eye.png");
            this.Imgs.Images.SetKeyName(11, "map_location.png");
            this.Imgs.Images.SetKeyName(12, "users2.png");
            this.Imgs.Images.SetKeyName(13, "smartphone.png");
            // 
            // Imagenes
            // 
            this.Imagenes.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("Imagenes.ImageStream")));
            this.Imagenes.Images.SetKeyName(0, "edit.png");
            this.Imagenes.Images.SetKeyName(1, "inbox_into.png");
            this.Imagenes.Images.SetKeyName(2, "graph.png");
            this.Imagenes.Images.SetKeyName(3, "map_route.png");
            this.Imagenes.Images.SetKeyName(4, "portfolio_folder.png");
            this.Imagenes.Images.SetKeyName(5, "document_pinned.png");
            this.Imagenes.Images.SetKeyName(6, "arrow_join2.png");
            this.Imagenes.Images.SetKeyName(7, "arrow_spread2.png");
            // 
            // Frm_Colaborador_ServiciosColaborador
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1356, 736);
            this.Controls.Add(this.GridServicios);
            this.Controls.Add(this.panelControl4);
            this.Name = "Frm_Colaborador_ServiciosColaborador";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "tServiciosDeColaboradores";
            this.Text = "tServiciosDeColaboradores";
            this.Load += new System.EventHandler(this.Frm_Colaborador_ServiciosColaborador_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            this.panelControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesProveedor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodProveedor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridServicios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvServicios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Imgs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Imagenes)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton BtBuscar;
        private DevExpress.XtraEditors.SimpleButton BtBuscarProveedor;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtDesProveedor;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtCodProveedor;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraGrid.GridControl GridServicios;
        private DevExpress.XtraGrid.Views.Grid.GridView gvServicios;
        private DevExpress.XtraEditors.DateEdit TxtFechaFin;
        private DevExpress.XtraEditors.DateEdit TxtFechaIni;
        public DevExpress.Utils.ImageCollection Imgs;
        private DevExpress.Utils.ImageCollection Imagenes;
    }
}
