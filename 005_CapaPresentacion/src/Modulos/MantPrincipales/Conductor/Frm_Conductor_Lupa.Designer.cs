namespace Capa_Presentacion.Modulos.MantPrincipales.Conductor
{
    partial class Frm_Conductor_Lupa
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Conductor_Lupa));
            this.GridConductores = new DevExpress.XtraGrid.GridControl();
            this.gvConductores = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.imgList = new DevExpress.Utils.ImageCollection(this.components);
            this.ImgColumnas = new DevExpress.Utils.ImageCollection(this.components);
            this.BtDiasTrabajados = new DevExpress.XtraEditors.SimpleButton();
            this.BtMostrarColaboradores = new DevExpress.XtraEditors.SimpleButton();
            this.BtMostrarPropios = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.GridConductores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvConductores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgColumnas)).BeginInit();
            this.SuspendLayout();
            // 
            // GridConductores
            // 
            this.GridConductores.Location = new System.Drawing.Point(1, 32);
            this.GridConductores.MainView = this.gvConductores;
            this.GridConductores.Name = "GridConductores";
            this.GridConductores.Size = new System.Drawing.Size(849, 285);
            this.GridConductores.TabIndex = 602;
            this.GridConductores.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvConductores});
            this.GridConductores.DoubleClick += new System.EventHandler(this.GridConductores_DoubleClick);
            // 
            // gvConductores
            // 
            this.gvConductores.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvConductores.GridControl = this.GridConductores;
            this.gvConductores.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvConductores.Name = "gvConductores";
            this.gvConductores.OptionsBehavior.Editable = false;
            this.gvConductores.OptionsCustomization.AllowGroup = false;
            this.gvConductores.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvConductores.OptionsView.ShowAutoFilterRow = true;
            this.gvConductores.OptionsView.ShowGroupPanel = false;
            this.gvConductores.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gvConductores_MouseDown);
            this.gvConductores.RowCountChanged += new System.EventHandler(this.gvConductores_RowCountChanged);
            // 
            // imgList
            // 
            this.imgList.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imgList.ImageStream")));
            this.imgList.Images.SetKeyName(0, "pageEmployees.Icon.png");
            this.imgList.Images.SetKeyName(1, "pageRealEstate.Icon.png");
            // 
            // ImgColumnas
            // 
            this.ImgColumnas.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgColumnas.ImageStream")));
            this.ImgColumnas.Images.SetKeyName(0, "2_icons8_ok_16px.png");
            this.ImgColumnas.Images.SetKeyName(1, "3_icons8_cancel_16px.png");
            this.ImgColumnas.Images.SetKeyName(2, "icons8_collaborator_male_16px.png");
            this.ImgColumnas.Images.SetKeyName(3, "icons8_conference_16px.png");
            this.ImgColumnas.Images.SetKeyName(4, "icons8_calendar_plus_16px.png");
            // 
            // BtDiasTrabajados
            // 
            this.BtDiasTrabajados.Appearance.BackColor = System.Drawing.Color.DarkOrange;
            this.BtDiasTrabajados.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtDiasTrabajados.Appearance.Options.UseBackColor = true;
            this.BtDiasTrabajados.Appearance.Options.UseForeColor = true;
            this.BtDiasTrabajados.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtDiasTrabajados.ImageOptions.Image")));
            this.BtDiasTrabajados.Location = new System.Drawing.Point(4, 3);
            this.BtDiasTrabajados.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtDiasTrabajados.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtDiasTrabajados.Name = "BtDiasTrabajados";
            this.BtDiasTrabajados.Size = new System.Drawing.Size(126, 24);
            this.BtDiasTrabajados.TabIndex = 603;
            this.BtDiasTrabajados.Tag = "tDiasTrabajados";
            this.BtDiasTrabajados.Text = "tDiasTrabajados";
            this.BtDiasTrabajados.Click += new System.EventHandler(this.BtDiasTrabajados_Click);
            // 
            // BtMostrarColaboradores
            // 
            this.BtMostrarColaboradores.Appearance.BackColor = System.Drawing.Color.DarkOrange;
            this.BtMostrarColaboradores.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtMostrarColaboradores.Appearance.Options.UseBackColor = true;
            this.BtMostrarColaboradores.Appearance.Options.UseForeColor = true;
            this.BtMostrarColaboradores.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtMostrarColaboradores.ImageOptions.Image")));
            this.BtMostrarColaboradores.Location = new System.Drawing.Point(287, 3);
            this.BtMostrarColaboradores.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtMostrarColaboradores.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtMostrarColaboradores.Margin = new System.Windows.Forms.Padding(1);
            this.BtMostrarColaboradores.Name = "BtMostrarColaboradores";
            this.BtMostrarColaboradores.Size = new System.Drawing.Size(149, 24);
            this.BtMostrarColaboradores.TabIndex = 605;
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
            this.BtMostrarPropios.Location = new System.Drawing.Point(134, 3);
            this.BtMostrarPropios.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtMostrarPropios.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtMostrarPropios.Margin = new System.Windows.Forms.Padding(1);
            this.BtMostrarPropios.Name = "BtMostrarPropios";
            this.BtMostrarPropios.Size = new System.Drawing.Size(149, 24);
            this.BtMostrarPropios.TabIndex = 604;
            this.BtMostrarPropios.Tag = "tMostrarPropios";
            this.BtMostrarPropios.Text = "tMostrarPropios";
            this.BtMostrarPropios.Click += new System.EventHandler(this.BtMostrarPropios_Click);
            // 
            // Frm_Conductor_Lupa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(851, 315);
            this.Controls.Add(this.BtMostrarColaboradores);
            this.Controls.Add(this.BtMostrarPropios);
            this.Controls.Add(this.BtDiasTrabajados);
            this.Controls.Add(this.GridConductores);
            this.KeyPreview = true;
            this.Name = "Frm_Conductor_Lupa";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "tBuscarConductor";
            this.Text = "tBuscarConductor";
            this.Load += new System.EventHandler(this.Frm_Conductor_Lupa_Load);
            this.Shown += new System.EventHandler(this.Frm_Conductor_Lupa_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Frm_Conductor_Lupa_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.GridConductores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvConductores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgColumnas)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl GridConductores;
        private DevExpress.XtraGrid.Views.Grid.GridView gvConductores;
        private DevExpress.Utils.ImageCollection imgList;
        protected DevExpress.Utils.ImageCollection ImgColumnas;
        private DevExpress.XtraEditors.SimpleButton BtDiasTrabajados;
        private DevExpress.XtraEditors.SimpleButton BtMostrarColaboradores;
        private DevExpress.XtraEditors.SimpleButton BtMostrarPropios;
    }
}
