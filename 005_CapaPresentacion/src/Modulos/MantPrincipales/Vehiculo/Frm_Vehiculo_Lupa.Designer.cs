namespace Capa_Presentacion.Modulos.MantPrincipales.Vehiculo
{
    partial class Frm_Vehiculo_Lupa
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Vehiculo_Lupa));
            this.GridVehiculos = new DevExpress.XtraGrid.GridControl();
            this.gvVehiculos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ImgList = new DevExpress.Utils.ImageCollection(this.components);
            this.ImgColumnas = new DevExpress.Utils.ImageCollection(this.components);
            this.BtMostrarColaboradores = new DevExpress.XtraEditors.SimpleButton();
            this.BtMostrarPropios = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.GridVehiculos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVehiculos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgColumnas)).BeginInit();
            this.SuspendLayout();
            // 
            // GridVehiculos
            // 
            this.GridVehiculos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridVehiculos.Location = new System.Drawing.Point(0, 0);
            this.GridVehiculos.MainView = this.gvVehiculos;
            this.GridVehiculos.Name = "GridVehiculos";
            this.GridVehiculos.Size = new System.Drawing.Size(1020, 500);
            this.GridVehiculos.TabIndex = 603;
            this.GridVehiculos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvVehiculos});
            // 
            // gvVehiculos
            // 
            this.gvVehiculos.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.gvVehiculos.GridControl = this.GridVehiculos;
            this.gvVehiculos.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvVehiculos.Name = "gvVehiculos";
            this.gvVehiculos.OptionsBehavior.Editable = false;
            this.gvVehiculos.OptionsCustomization.AllowGroup = false;
            this.gvVehiculos.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvVehiculos.OptionsView.ShowAutoFilterRow = true;
            this.gvVehiculos.OptionsView.ShowGroupPanel = false;
            this.gvVehiculos.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gvVehiculos_MouseDown);
            this.gvVehiculos.RowCountChanged += new System.EventHandler(this.gvVehiculos_RowCountChanged);
            // 
            // ImgList
            // 
            this.ImgList.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgList.ImageStream")));
            this.ImgList.Images.SetKeyName(0, "bullet_go.png");
            // 
            // ImgColumnas
            // 
            this.ImgColumnas.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgColumnas.ImageStream")));
            this.ImgColumnas.Images.SetKeyName(0, "2_icons8_ok_16px.png");
            this.ImgColumnas.Images.SetKeyName(1, "3_icons8_cancel_16px.png");
            this.ImgColumnas.Images.SetKeyName(2, "icons8_calendar_plus_16px.png");
            this.ImgColumnas.Images.SetKeyName(3, "bullet_go.png");
            this.ImgColumnas.Images.SetKeyName(4, "bullet_go.png");
            this.ImgColumnas.Images.SetKeyName(5, "bullet_go.png");
            this.ImgColumnas.Images.SetKeyName(6, "bullet_go.png");
            this.ImgColumnas.Images.SetKeyName(7, "bullet_go.png");
            this.ImgColumnas.Images.SetKeyName(8, "bullet_go.png");
            this.ImgColumnas.Images.SetKeyName(9, "icons8_collaborator_male_16px.png");
            // 
            // BtMostrarColaboradores
            // 
            this.BtMostrarColaboradores.Appearance.BackColor = System.Drawing.Color.DarkOrange;
            this.BtMostrarColaboradores.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtMostrarColaboradores.Appearance.Options.UseBackColor = true;
            this.BtMostrarColaboradores.Appearance.Options.UseForeColor = true;
            this.BtMostrarColaboradores.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtMostrarColaboradores.ImageOptions.Image")));
            this.BtMostrarColaboradores.Location = new System.Drawing.Point(156, 3);
            this.BtMostrarColaboradores.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtMostrarColaboradores.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtMostrarColaboradores.Margin = new System.Windows.Forms.Padding(1);
            this.BtMostrarColaboradores.Name = "BtMostrarColaboradores";
            this.BtMostrarColaboradores.Size = new System.Drawing.Size(149, 24);
            this.BtMostrarColaboradores.TabIndex = 525;
            this.BtMostrarColaboradores.Tag = "tMostrarColaboradores";
            this.BtMostrarColaboradores.Text = "tMostrarColaboradores";
            this.BtMostrarColaboradores.Click += new System.EventHandler(this.BtMostrarColaboradores_Click);
            // 
            // BtMostrarPropios
            // 
            this.BtMostrarPropios.Appearance.BackColor = System.Drawing.Color.DarkOrange;
            this.BtMostrarPropios.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtMostrarPropios.Appearance.Options.UseBackColor = true;
            this.BtMostrarPropios.Appearance.Options.UseForeColor = true;
            this.BtMostrarPropios.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtMostrarPropios.ImageOptions.Image")));
            this.BtMostrarPropios.Location = new System.Drawing.Point(3, 3);
            this.BtMostrarPropios.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtMostrarPropios.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtMostrarPropios.Margin = new System.Windows.Forms.Padding(1);
            this.BtMostrarPropios.Name = "BtMostrarPropios";
            this.BtMostrarPropios.Size = new System.Drawing.Size(149, 24);
            this.BtMostrarPropios.TabIndex = 524;
            this.BtMostrarPropios.Tag = "tMostrarPropios";
            this.BtMostrarPropios.Text = "tMostrarPropios";
            this.BtMostrarPropios.Click += new System.EventHandler(this.BtMostrarPropios_Click);
            // 
            // Frm_Vehiculo_Lupa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1020, 500);
            this.Controls.Add(this.BtMostrarColaboradores);
            this.Controls.Add(this.BtMostrarPropios);
            this.Controls.Add(this.GridVehiculos);
            this.KeyPreview = true;
            this.Name = "Frm_Vehiculo_Lupa";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "tBuscarVehiculo";
            this.Text = "tBuscarVehiculo";
            this.Shown += new System.EventHandler(this.Frm_Vehiculo_Lupa_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Frm_Vehiculo_Lupa_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.GridVehiculos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVehiculos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgColumnas)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl GridVehiculos;
        private DevExpress.XtraGrid.Views.Grid.GridView gvVehiculos;
        private DevExpress.Utils.ImageCollection ImgList;
        protected DevExpress.Utils.ImageCollection ImgColumnas;
        private DevExpress.XtraEditors.SimpleButton BtMostrarPropios;
        private DevExpress.XtraEditors.SimpleButton BtMostrarColaboradores;

    }
}
