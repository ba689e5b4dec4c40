namespace Capa_Presentacion.Modulos.MantPrincipales.Conductor
{
    partial class Frm_Conductor_PermisosMasivo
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Conductor_PermisosMasivo));
            this.GridPermisos = new DevExpress.XtraGrid.GridControl();
            this.gvPermisos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ImgPermisos = new DevExpress.Utils.ImageCollection(this.components);
            this.PnlTop = new DevExpress.XtraEditors.PanelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.CmbPermisos = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.BtAsignarPermiso = new DevExpress.XtraEditors.SimpleButton();
            this.BtDesasignarPermiso = new DevExpress.XtraEditors.SimpleButton();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.ImgColumnas = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.GridPermisos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPermisos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgPermisos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PnlTop)).BeginInit();
            this.PnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CmbPermisos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgColumnas)).BeginInit();
            this.SuspendLayout();
            // 
            // GridPermisos
            // 
            this.GridPermisos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridPermisos.Location = new System.Drawing.Point(0, 70);
            this.GridPermisos.MainView = this.gvPermisos;
            this.GridPermisos.Name = "GridPermisos";
            this.GridPermisos.Size = new System.Drawing.Size(890, 398);
            this.GridPermisos.TabIndex = 1;
            this.GridPermisos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPermisos});
            // 
            // gvPermisos
            // 
            this.gvPermisos.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvPermisos.GridControl = this.GridPermisos;
            this.gvPermisos.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvPermisos.Name = "gvPermisos";
            this.gvPermisos.OptionsBehavior.Editable = false;
            this.gvPermisos.OptionsCustomization.AllowGroup = false;
            this.gvPermisos.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvPermisos.OptionsView.ShowAutoFilterRow = true;
            this.gvPermisos.OptionsView.ShowGroupPanel = false;
            this.gvPermisos.LeftCoordChanged += new System.EventHandler(this.gvPermisos_LeftCoordChanged);
            this.gvPermisos.DoubleClick += new System.EventHandler(this.gvPermisos_DoubleClick);
            // 
            // ImgPermisos
            // 
            this.ImgPermisos.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgPermisos.ImageStream")));
            this.ImgPermisos.Images.SetKeyName(0, "ok_16px.png");
            this.ImgPermisos.Images.SetKeyName(1, "cancel_16px.png");
            // 
            // PnlTop
            // 
            this.PnlTop.Appearance.BackColor = System.Drawing.Color.FromArgb(242, 245, 246);
            this.PnlTop.Appearance.Options.UseBackColor = true;
            this.PnlTop.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.PnlTop.Controls.Add(this.labelControl2);
            this.PnlTop.Controls.Add(this.CmbPermisos);
            this.PnlTop.Controls.Add(this.BtAsignarPermiso);
            this.PnlTop.Controls.Add(this.BtDesasignarPermiso);
            this.PnlTop.Controls.Add(this.pictureEdit1);
            this.PnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.PnlTop.Location = new System.Drawing.Point(0, 0);
            this.PnlTop.Name = "PnlTop";
            this.PnlTop.Size = new System.Drawing.Size(890, 70);
            this.PnlTop.TabIndex = 0;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(66, 29);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(46, 13);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Tag = "tPermisos";
            this.labelControl2.Text = "tPermisos";
            // 
            // CmbPermisos
            // 
            this.CmbPermisos.Location = new System.Drawing.Point(124, 26);
            this.CmbPermisos.Name = "CmbPermisos";
            this.CmbPermisos.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbPermisos.Size = new System.Drawing.Size(300, 20);
            this.CmbPermisos.TabIndex = 2;
            this.CmbPermisos.Tag = "NO_MOSTRAR_BOTON_LIMPIAR";
            // 
            // BtAsignarPermiso
            // 
            this.BtAsignarPermiso.Appearance.BackColor = System.Drawing.Color.FromArgb(0, 114, 198);
            this.BtAsignarPermiso.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAsignarPermiso.Appearance.Options.UseBackColor = true;
            this.BtAsignarPermiso.Appearance.Options.UseForeColor = true;
            this.BtAsignarPermiso.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtAsignarPermiso.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAsignarPermiso.ImageOptions.Image")));
            this.BtAsignarPermiso.Location = new System.Drawing.Point(464, 23);
            this.BtAsignarPermiso.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAsignarPermiso.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAsignarPermiso.Name = "BtAsignarPermiso";
            this.BtAsignarPermiso.Size = new System.Drawing.Size(120, 24);
            this.BtAsignarPermiso.TabIndex = 3;
            this.BtAsignarPermiso.Tag = "tAsignar";
            this.BtAsignarPermiso.Text = "tAsignar";
            this.BtAsignarPermiso.Click += new System.EventHandler(this.BtAsignarPermiso_Click);
            // 
            // BtDesasignarPermiso
            // 
            this.BtDesasignarPermiso.Appearance.BackColor = System.Drawing.Color.FromArgb(63, 81, 181);
            this.BtDesasignarPermiso.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtDesasignarPermiso.Appearance.Options.UseBackColor = true;
            this.BtDesasignarPermiso.Appearance.Options.UseForeColor = true;
            this.BtDesasignarPermiso.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtDesasignarPermiso.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtDesasignarPermiso.ImageOptions.Image")));
            this.BtDesasignarPermiso.Location = new System.Drawing.Point(590, 23);
            this.BtDesasignarPermiso.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtDesasignarPermiso.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtDesasignarPermiso.Name = "BtDesasignarPermiso";
            this.BtDesasignarPermiso.Size = new System.Drawing.Size(120, 24);
            this.BtDesasignarPermiso.TabIndex = 4;
            this.BtDesasignarPermiso.Tag = "tDesasignar";
            this.BtDesasignarPermiso.Text = "tDesasignar";
            this.BtDesasignarPermiso.Click += new System.EventHandler(this.BtDesasignarPermiso_Click);
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = resources.GetObject("pictureEdit1.EditValue");
            this.pictureEdit1.Location = new System.Drawing.Point(10, 10);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit1.Size = new System.Drawing.Size(50, 50);
            this.pictureEdit1.TabIndex = 0;
            // 
            // ImgColumnas
            // 
            this.ImgColumnas.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgColumnas.ImageStream")));
            this.ImgColumnas.Images.SetKeyName(0, "opened_folder_16px.png");
            this.ImgColumnas.Images.SetKeyName(1, "add_link_16px.png");
            this.ImgColumnas.Images.SetKeyName(2, "delete_link_16px.png");
            // 
            // Frm_Conductor_PermisosMasivo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(890, 468);
            this.Controls.Add(this.GridPermisos);
            this.Controls.Add(this.PnlTop);
            this.Name = "Frm_Conductor_PermisosMasivo";
            this.Tag = "tPermisosMasivo";
            this.Text = "tPermisosMasivo";
            this.Shown += new System.EventHandler(this.Frm_Conductor_PermisosMasivo_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.GridPermisos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPermisos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgPermisos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PnlTop)).EndInit();
            this.PnlTop.ResumeLayout(false);
            this.PnlTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CmbPermisos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgColumnas)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl GridPermisos;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPermisos;
        private DevExpress.Utils.ImageCollection ImgPermisos;
        private DevExpress.XtraEditors.PanelControl PnlTop;
        private DevExpress.Utils.ImageCollection ImgColumnas;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.SimpleButton BtAsignarPermiso;
        private DevExpress.XtraEditors.SimpleButton BtDesasignarPermiso;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ImageComboBoxEdit CmbPermisos;
    }
}
