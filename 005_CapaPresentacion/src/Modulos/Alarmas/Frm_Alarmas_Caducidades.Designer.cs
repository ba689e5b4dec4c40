namespace Capa_Presentacion.Modulos.Alarmas
{
    partial class Frm_Alarmas_Caducidades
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Alarmas_Caducidades));
            this.GridAlarmas = new DevExpress.XtraGrid.GridControl();
            this.gvAlarmas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ImgColumnas = new DevExpress.Utils.ImageCollection(this.components);
            this.SplitAlarmas = new DevExpress.XtraEditors.SplitContainerControl();
            this.BarControl = new DevExpress.XtraNavBar.NavBarControl();
            this.BarItem_Nuevo = new DevExpress.XtraNavBar.NavBarItem();
            this.BarItem_Modificar = new DevExpress.XtraNavBar.NavBarItem();
            this.BarItem_Eliminar = new DevExpress.XtraNavBar.NavBarItem();
            this.BarItem_Exportar = new DevExpress.XtraNavBar.NavBarItem();
            this.BarItem_Salir = new DevExpress.XtraNavBar.NavBarItem();
            this.pnl_Acciones1 = new Capa_Presentacion.Base.Pnl_Acciones();
            this.ImgCollectionMenu = new DevExpress.Utils.ImageCollection(this.components);
            this.ImgCollectionItems = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.GridAlarmas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAlarmas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgColumnas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SplitAlarmas)).BeginInit();
            this.SplitAlarmas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BarControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgCollectionMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgCollectionItems)).BeginInit();
            this.SuspendLayout();
            // 
            // GridAlarmas
            // 
            this.GridAlarmas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridAlarmas.Location = new System.Drawing.Point(0, 29);
            this.GridAlarmas.MainView = this.gvAlarmas;
            this.GridAlarmas.Name = "GridAlarmas";
            this.GridAlarmas.Size = new System.Drawing.Size(1402, 680);
            this.GridAlarmas.TabIndex = 126;
            this.GridAlarmas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvAlarmas,
            this.gridView1});
            // 
            // gvAlarmas
            // 
            this.gvAlarmas.Appearance.EvenRow.Options.UseImage = true;
            this.gvAlarmas.Appearance.SelectedRow.Options.UseImage = true;
            this.gvAlarmas.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvAlarmas.GridControl = this.GridAlarmas;
            this.gvAlarmas.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvAlarmas.Name = "gvAlarmas";
            this.gvAlarmas.OptionsBehavior.Editable = false;
            this.gvAlarmas.OptionsCustomization.AllowGroup = false;
            this.gvAlarmas.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvAlarmas.OptionsView.ShowAutoFilterRow = true;
            this.gvAlarmas.OptionsView.ShowGroupPanel = false;
            this.gvAlarmas.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvAlarmas_RowClick);
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.GridAlarmas;
            this.gridView1.Name = "gridView1";
            // 
            // ImgColumnas
            // 
            this.ImgColumnas.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgColumnas.ImageStream")));
            this.ImgColumnas.Images.SetKeyName(0, "signal_flag.png");
            this.ImgColumnas.Images.SetKeyName(1, "check.png");
            this.ImgColumnas.Images.SetKeyName(2, "delete.png");
            this.ImgColumnas.Images.SetKeyName(3, "car_sedan2.png");
            this.ImgColumnas.Images.SetKeyName(4, "worker.png");
            this.ImgColumnas.Images.SetKeyName(5, "notebook2.png");
            this.ImgColumnas.Images.SetKeyName(6, "spreadsheed_chart.png");
            this.ImgColumnas.Images.SetKeyName(7, "sign_warning.png");
            this.ImgColumnas.Images.SetKeyName(8, "invoice_dollar.png");
            this.ImgColumnas.Images.SetKeyName(9, "history2.png");
            this.ImgColumnas.Images.SetKeyName(10, "folder.png");
            this.ImgColumnas.Images.SetKeyName(11, "flame.png");
            this.ImgColumnas.Images.SetKeyName(12, "calendar_31.png");
            this.ImgColumnas.Images.SetKeyName(13, "businessperson2.png");
            this.ImgColumnas.Images.SetKeyName(14, "signal_flag_checkered.png");
            this.ImgColumnas.Images.SetKeyName(15, "money_dollar.png");
            this.ImgColumnas.Images.SetKeyName(16, "bank_building.png");
            this.ImgColumnas.Images.SetKeyName(17, "user_earth.png");
            this.ImgColumnas.Images.SetKeyName(18, "users3.png");
            this.ImgColumnas.Images.SetKeyName(19, "telephone.png");
            this.ImgColumnas.Images.SetKeyName(20, "user.png");
            this.ImgColumnas.Images.SetKeyName(21, "users.png");
            this.ImgColumnas.Images.SetKeyName(22, "money_dollar.png");
            this.ImgColumnas.Images.SetKeyName(23, "money_bill_fire.png");
            this.ImgColumnas.Images.SetKeyName(24, "money_refund.png");
            this.ImgColumnas.Images.SetKeyName(25, "inbox_into.png");
            this.ImgColumnas.Images.SetKeyName(26, "notebook.png");
            this.ImgColumnas.Images.SetKeyName(27, "battery_status5.png");
            this.ImgColumnas.Images.SetKeyName(28, "battery_status2.png");
            this.ImgColumnas.Images.SetKeyName(29, "map_route.png");
            // 
            // SplitAlarmas
            // 
            this.SplitAlarmas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SplitAlarmas.Location = new System.Drawing.Point(0, 0);
            this.SplitAlarmas.Name = "SplitAlarmas";
            this.SplitAlarmas.Panel1.Controls.Add(this.BarControl);
            this.SplitAlarmas.Panel1.Text = "Panel1";
            this.SplitAlarmas.Panel2.Controls.Add(this.GridAlarmas);
            this.SplitAlarmas.Panel2.Controls.Add(this.pnl_Acciones1);
            this.SplitAlarmas.Panel2.Text = "Panel2";
            this.SplitAlarmas.Size = new System.Drawing.Size(1453, 709);
            this.SplitAlarmas.SplitterPosition = 46;
            this.SplitAlarmas.TabIndex = 127;
            this.SplitAlarmas.Text = "splitContainerControl1";
            // 
            // BarControl
            // 
            this.BarControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BarControl.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
            this.BarItem_Nuevo,
            this.BarItem_Modificar,
            this.BarItem_Eliminar,
            this.BarItem_Exportar,
            this.BarItem_Salir});
            this.BarControl.Location = new System.Drawing.Point(0, 0);
            this.BarControl.LookAndFeel.SkinName = "Office 2010 Silver";
            this.BarControl.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BarControl.Name = "BarControl";
            this.BarControl.OptionsNavPane.ExpandedWidth = 174;
            this.BarControl.OptionsNavPane.NavPaneState = DevExpress.XtraNavBar.NavPaneState.Collapsed;
            this.BarControl.Size = new System.Drawing.Size(46, 709);
            this.BarControl.TabIndex = 3;
            this.BarControl.Text = "navBarControl1";
            this.BarControl.View = new DevExpress.XtraNavBar.ViewInfo.StandardSkinNavigationPaneViewInfoRegistrator("Office 2013");
            this.BarControl.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.BarControl_LinkClicked);
            // 
            // BarItem_Nuevo
            // 
            this.BarItem_Nuevo.Caption = "tCrearNuevo";
            this.BarItem_Nuevo.ImageOptions.SmallImageIndex = 0;
            this.BarItem_Nuevo.Name = "BarItem_Nuevo";
            this.BarItem_Nuevo.Tag = "tCrearNuevo";
            // 
            // BarItem_Modificar
            // 
            this.BarItem_Modificar.Caption = "tModificar";
            this.BarItem_Modificar.ImageOptions.SmallImageIndex = 1;
            this.BarItem_Modificar.Name = "BarItem_Modificar";
            this.BarItem_Modificar.Tag = "tModificar";
            // 
            // BarItem_Eliminar
            // 
            this.BarItem_Eliminar.Caption = "tEliminar";
            this.BarItem_Eliminar.ImageOptions.SmallImageIndex = 2;
            this.BarItem_Eliminar.Name = "BarItem_Eliminar";
            this.BarItem_Eliminar.Tag = "tEliminar";
            // 
            // BarItem_Exportar
            // 
            this.BarItem_Exportar.Caption = "tExportar";
            this.BarItem_Exportar.ImageOptions.SmallImageIndex = 3;
            this.BarItem_Exportar.Name = "BarItem_Exportar";
            this.BarItem_Exportar.Tag = "tExportar";
            // 
            // BarItem_Salir
            // 
            this.BarItem_Salir.Caption = "tSalir";
            this.BarItem_Salir.ImageOptions.SmallImageIndex = 4;
            this.BarItem_Salir.Name = "BarItem_Salir";
            this.BarItem_Salir.Tag = "tSalir";
            // 
            // pnl_Acciones1
            // 
            this.pnl_Acciones1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_Acciones1.Location = new System.Drawing.Point(0, 0);
            this.pnl_Acciones1.Name = "pnl_Acciones1";
            this.pnl_Acciones1.Size = new System.Drawing.Size(1402, 29);
            this.pnl_Acciones1.TabIndex = 127;
            // 
            // ImgCollectionMenu
            // 
            this.ImgCollectionMenu.ImageSize = new System.Drawing.Size(32, 32);
            this.ImgCollectionMenu.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgCollectionMenu.ImageStream")));
            this.ImgCollectionMenu.Images.SetKeyName(0, "system_connection.png");
            this.ImgCollectionMenu.Images.SetKeyName(1, "system_settings.png");
            this.ImgCollectionMenu.Images.SetKeyName(2, "system_print.png");
            // 
            // ImgCollectionItems
            // 
            this.ImgCollectionItems.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgCollectionItems.ImageStream")));
            this.ImgCollectionItems.Images.SetKeyName(0, "simple_minus.png");
            this.ImgCollectionItems.Images.SetKeyName(1, "simple_minus.png");
            this.ImgCollectionItems.Images.SetKeyName(2, "simple_minus.png");
            // 
            // Frm_Alarmas_Caducidades
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1453, 709);
            this.Controls.Add(this.SplitAlarmas);
            this.KeyPreview = true;
            this.Name = "Frm_Alarmas_Caducidades";
            this.Tag = "tAlarmas";
            this.Text = "tAlarmas";
            this.Load += new System.EventHandler(this.Frm_Alarmas_Caducidades_Load);
            this.Shown += new System.EventHandler(this.Frm_Alarmas_Caducidades_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Frm_Alarmas_Caducidades_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.GridAlarmas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAlarmas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgColumnas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SplitAlarmas)).EndInit();
            this.SplitAlarmas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.BarControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgCollectionMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgCollectionItems)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl GridAlarmas;
        private DevExpress.XtraGrid.Views.Grid.GridView gvAlarmas;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        public DevExpress.Utils.ImageCollection ImgColumnas;
        private DevExpress.XtraEditors.SplitContainerControl SplitAlarmas;
        private Capa_Presentacion.Base.Pnl_Acciones pnl_Acciones1;
        internal DevExpress.XtraNavBar.NavBarControl BarControl;
        private DevExpress.XtraNavBar.NavBarItem BarItem_Nuevo;
        private DevExpress.XtraNavBar.NavBarItem BarItem_Modificar;
        private DevExpress.XtraNavBar.NavBarItem BarItem_Eliminar;
        private DevExpress.XtraNavBar.NavBarItem BarItem_Exportar;
        private DevExpress.XtraNavBar.NavBarItem BarItem_Salir;
        public DevExpress.Utils.ImageCollection ImgCollectionMenu;
        public DevExpress.Utils.ImageCollection ImgCollectionItems;
    }
}
