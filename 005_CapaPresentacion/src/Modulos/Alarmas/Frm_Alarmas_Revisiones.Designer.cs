namespace Capa_Presentacion.Modulos.Alarmas
{
    partial class Frm_Alarmas_Revisiones
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private DevExpress.XtraEditors.PanelControl PanelInferior;
        private DevExpress.XtraEditors.SimpleButton BtTrasapasarATaller;
        private DevExpress.XtraEditors.CheckEdit ChkSeleccionarTodos;
        private DevExpress.XtraEditors.SplitContainerControl SplitAlarmas;
        internal DevExpress.XtraNavBar.NavBarControl BarControl;
        private DevExpress.XtraNavBar.NavBarItem BarItem_Nuevo;
        private DevExpress.XtraNavBar.NavBarItem BarItem_Modificar;
        private DevExpress.XtraNavBar.NavBarItem BarItem_Eliminar;
        private DevExpress.XtraNavBar.NavBarItem BarItem_Exportar;
        private DevExpress.XtraNavBar.NavBarItem BarItem_Salir;
        private DevExpress.XtraGrid.GridControl GridAlarmas;
        private DevExpress.XtraGrid.Views.Grid.GridView gvAlarmas;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        public DevExpress.Utils.ImageCollection ImgCollectionMenu;
        public DevExpress.Utils.ImageCollection ImgCollectionItems;
        private Base.Pnl_Acciones BTimgs = new Base.Pnl_Acciones();
        #region Windows Forms Designer generated code

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Alarmas_Revisiones));
            this.PanelInferior = new DevExpress.XtraEditors.PanelControl();
            this.BtTrasapasarATaller = new DevExpress.XtraEditors.SimpleButton();
            this.ChkSeleccionarTodos = new DevExpress.XtraEditors.CheckEdit();
            this.SplitAlarmas = new DevExpress.XtraEditors.SplitContainerControl();
            this.BarControl = new DevExpress.XtraNavBar.NavBarControl();
            this.BarItem_Nuevo = new DevExpress.XtraNavBar.NavBarItem();
            this.BarItem_Modificar = new DevExpress.XtraNavBar.NavBarItem();
            this.BarItem_Eliminar = new DevExpress.XtraNavBar.NavBarItem();
            this.BarItem_Exportar = new DevExpress.XtraNavBar.NavBarItem();
            this.BarItem_Salir = new DevExpress.XtraNavBar.NavBarItem();
            this.GridAlarmas = new DevExpress.XtraGrid.GridControl();
            this.gvAlarmas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ImgCollectionMenu = new DevExpress.Utils.ImageCollection(this.components);
            this.ImgCollectionItems = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.PanelInferior)).BeginInit();
            this.PanelInferior.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChkSeleccionarTodos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SplitAlarmas)).BeginInit();
            this.SplitAlarmas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BarControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridAlarmas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAlarmas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgCollectionMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgCollectionItems)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelInferior
            // 
            this.PanelInferior.Controls.Add(this.BtTrasapasarATaller);
            this.PanelInferior.Controls.Add(this.ChkSeleccionarTodos);
            this.PanelInferior.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelInferior.Location = new System.Drawing.Point(0, 625);
            this.PanelInferior.Name = "PanelInferior";
            this.PanelInferior.Size = new System.Drawing.Size(1269, 42);
            this.PanelInferior.TabIndex = 130;
            // 
            // BtTrasapasarATaller
            // 
            this.BtTrasapasarATaller.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtTrasapasarATaller.Image = ((System.Drawing.Image)(resources.GetObject("BtTrasapasarATaller.Image")));
            this.BtTrasapasarATaller.Location = new System.Drawing.Point(1114, 7);
            this.BtTrasapasarATaller.Name = "BtTrasapasarATaller";
            this.BtTrasapasarATaller.Size = new System.Drawing.Size(150, 23);
            this.BtTrasapasarATaller.TabIndex = 1;
            this.BtTrasapasarATaller.Tag = "tTraspasarTaller";
            this.BtTrasapasarATaller.Text = "tTraspasarTaller";
            this.BtTrasapasarATaller.Click += new System.EventHandler(this.BtTrasapasarATaller_Click);
            // 
            // ChkSeleccionarTodos
            // 
            this.ChkSeleccionarTodos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ChkSeleccionarTodos.Location = new System.Drawing.Point(952, 10);
            this.ChkSeleccionarTodos.Name = "ChkSeleccionarTodos";
            this.ChkSeleccionarTodos.Properties.Caption = "tSeleccionarTodos";
            this.ChkSeleccionarTodos.Size = new System.Drawing.Size(156, 19);
            this.ChkSeleccionarTodos.TabIndex = 0;
            this.ChkSeleccionarTodos.Tag = "tSeleccionarTodos";
            this.ChkSeleccionarTodos.CheckedChanged += new System.EventHandler(this.ChkSeleccionarTodos_CheckedChanged);
            // 
            // SplitAlarmas
            // 
            this.SplitAlarmas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SplitAlarmas.Location = new System.Drawing.Point(0, 0);
            this.SplitAlarmas.Name = "SplitAlarmas";
            // 
            // SplitAlarmas.Panel1
            // 
            this.SplitAlarmas.Panel1.Controls.Add(this.BarControl);
            this.SplitAlarmas.Panel1.Text = "Panel1";
            // 
            // SplitAlarmas.Panel2
            // 
            this.SplitAlarmas.Panel2.Controls.Add(this.GridAlarmas);
            this.SplitAlarmas.Panel2.Text = "Panel2";
            this.SplitAlarmas.Size = new System.Drawing.Size(1269, 625);
            this.SplitAlarmas.SplitterPosition = 46;
            this.SplitAlarmas.TabIndex = 131;
            this.SplitAlarmas.Text = "splitContainerControl1";
            // 
            // BarControl
            // 
            this.BarControl.ActiveGroup = null;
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
            this.BarControl.Size = new System.Drawing.Size(46, 625);
            this.BarControl.TabIndex = 3;
            this.BarControl.Text = "navBarControl1";
            this.BarControl.View = new DevExpress.XtraNavBar.ViewInfo.StandardSkinNavigationPaneViewInfoRegistrator("Office 2013");
            // 
            // BarItem_Nuevo
            // 
            this.BarItem_Nuevo.Caption = "tCrearNuevo";
            this.BarItem_Nuevo.Name = "BarItem_Nuevo";
            this.BarItem_Nuevo.SmallImageIndex = 0;
            this.BarItem_Nuevo.Tag = "tCrearNuevo";
            // 
            // BarItem_Modificar
            // 
            this.BarItem_Modificar.Caption = "tModificar";
            this.BarItem_Modificar.Name = "BarItem_Modificar";
            this.BarItem_Modificar.SmallImageIndex = 1;
            this.BarItem_Modificar.Tag = "tModificar";
            // 
            // BarItem_Eliminar
            // 
            this.BarItem_Eliminar.Caption = "tEliminar";
            this.BarItem_Eliminar.Name = "BarItem_Eliminar";
            this.BarItem_Eliminar.SmallImageIndex = 2;
            this.BarItem_Eliminar.Tag = "tEliminar";
            // 
            // BarItem_Exportar
            // 
            this.BarItem_Exportar.Caption = "tExportar";
            this.BarItem_Exportar.Name = "BarItem_Exportar";
            this.BarItem_Exportar.SmallImageIndex = 3;
            this.BarItem_Exportar.Tag = "tExportar";
            // 
            // BarItem_Salir
            // 
            this.BarItem_Salir.Caption = "tSalir";
            this.BarItem_Salir.Name = "BarItem_Salir";
            this.BarItem_Salir.SmallImageIndex = 4;
            this.BarItem_Salir.Tag = "tSalir";
            // 
            // GridAlarmas
            // 
            this.GridAlarmas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridAlarmas.Location = new System.Drawing.Point(0, 0);
            this.GridAlarmas.MainView = this.gvAlarmas;
            this.GridAlarmas.Name = "GridAlarmas";
            this.GridAlarmas.Size = new System.Drawing.Size(1218, 625);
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
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.GridAlarmas;
            this.gridView1.Name = "gridView1";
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
            // Frm_Alarmas_Revisiones
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1269, 667);
            this.Controls.Add(this.SplitAlarmas);
            this.Controls.Add(this.PanelInferior);
            this.Name = "Frm_Alarmas_Revisiones";
            this.Tag = "tRevisionComponentesVehiculo";
            this.Text = "tRevisionComponentesVehiculo";
            this.Load += new System.EventHandler(this.Frm_Alarmas_Revisiones_Load);
            this.Shown += new System.EventHandler(this.Frm_Alarmas_Revisiones_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.PanelInferior)).EndInit();
            this.PanelInferior.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ChkSeleccionarTodos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SplitAlarmas)).EndInit();
            this.SplitAlarmas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.BarControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridAlarmas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAlarmas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgCollectionMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgCollectionItems)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
