namespace Capa_Presentacion.Modulos.Integraciones.Afterbanks
{
    partial class Frm_Afterbanks_Conexiones
    {
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraGrid.GridControl GridConexiones;

        private DevExpress.XtraGrid.Views.Grid.GridView gvConexiones;

        private DevExpress.XtraEditors.SimpleButton BtEliminar;

        private DevExpress.XtraEditors.SimpleButton BtNuevo;

        private DevExpress.XtraEditors.SimpleButton BtCerrar;

        protected DevExpress.Utils.ImageCollection ImgEnlazado;

        public DevExpress.Utils.ImageCollection ImgAcciones;

        private DevExpress.XtraEditors.LabelControl LblTimer;

        private Capa_Presentacion.UserControls.Uc_LabelProgressBar LpbProgreso;

        private DevExpress.XtraEditors.SimpleButton simpleButton1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Afterbanks_Conexiones));
            this.GridConexiones = new DevExpress.XtraGrid.GridControl();
            this.gvConexiones = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BtEliminar = new DevExpress.XtraEditors.SimpleButton();
            this.BtNuevo = new DevExpress.XtraEditors.SimpleButton();
            this.BtCerrar = new DevExpress.XtraEditors.SimpleButton();
            this.ImgEnlazado = new DevExpress.Utils.ImageCollection(this.components);
            this.ImgAcciones = new DevExpress.Utils.ImageCollection(this.components);
            this.LblTimer = new DevExpress.XtraEditors.LabelControl();
            this.LpbProgreso = new Capa_Presentacion.UserControls.Uc_LabelProgressBar();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.GridConexiones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvConexiones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgEnlazado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgAcciones)).BeginInit();
            this.SuspendLayout();
            // 
            // GridConexiones
            // 
            this.GridConexiones.Location = new System.Drawing.Point(12, 12);
            this.GridConexiones.MainView = this.gvConexiones;
            this.GridConexiones.Name = "GridConexiones";
            this.GridConexiones.Size = new System.Drawing.Size(934, 511);
            this.GridConexiones.TabIndex = 1;
            this.GridConexiones.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvConexiones});
            // 
            // gvConexiones
            // 
            this.gvConexiones.Appearance.EvenRow.Options.UseImage = true;
            this.gvConexiones.Appearance.SelectedRow.Options.UseImage = true;
            this.gvConexiones.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvConexiones.GridControl = this.GridConexiones;
            this.gvConexiones.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvConexiones.Name = "gvConexiones";
            this.gvConexiones.OptionsBehavior.Editable = false;
            this.gvConexiones.OptionsCustomization.AllowGroup = false;
            this.gvConexiones.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvConexiones.OptionsView.ShowAutoFilterRow = true;
            this.gvConexiones.OptionsView.ShowGroupPanel = false;
            this.gvConexiones.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gvConexiones_CustomUnboundColumnData);
            // 
            // BtEliminar
            // 
            this.BtEliminar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtEliminar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtEliminar.ImageOptions.Image")));
            this.BtEliminar.Location = new System.Drawing.Point(666, 527);
            this.BtEliminar.Name = "BtEliminar";
            this.BtEliminar.Size = new System.Drawing.Size(141, 24);
            this.BtEliminar.TabIndex = 6;
            this.BtEliminar.Tag = "tEliminarConexion";
            this.BtEliminar.Text = "tEliminarConexion";
            this.BtEliminar.Click += new System.EventHandler(this.BtEliminar_Click);
            // 
            // BtNuevo
            // 
            this.BtNuevo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtNuevo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtNuevo.ImageOptions.Image")));
            this.BtNuevo.Location = new System.Drawing.Point(813, 527);
            this.BtNuevo.Name = "BtNuevo";
            this.BtNuevo.Size = new System.Drawing.Size(133, 24);
            this.BtNuevo.TabIndex = 4;
            this.BtNuevo.Tag = "tNuevaConexion";
            this.BtNuevo.Text = "tNuevaConexion";
            this.BtNuevo.Click += new System.EventHandler(this.BtNuevo_Click);
            // 
            // BtCerrar
            // 
            this.BtCerrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtCerrar.Appearance.BackColor = System.Drawing.Color.FromArgb(148, 187, 29);
            this.BtCerrar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCerrar.Appearance.Options.UseBackColor = true;
            this.BtCerrar.Appearance.Options.UseForeColor = true;
            this.BtCerrar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCerrar.ImageOptions.Image")));
            this.BtCerrar.Location = new System.Drawing.Point(846, 555);
            this.BtCerrar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCerrar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCerrar.Margin = new System.Windows.Forms.Padding(1);
            this.BtCerrar.Name = "BtCerrar";
            this.BtCerrar.Size = new System.Drawing.Size(100, 24);
            this.BtCerrar.TabIndex = 66;
            this.BtCerrar.Tag = "tCerrar";
            this.BtCerrar.Text = "tCerrar";
            this.BtCerrar.Click += new System.EventHandler(this.BtCerrar_Click);
            // 
            // ImgEnlazado
            // 
            this.ImgEnlazado.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgEnlazado.ImageStream")));
            this.ImgEnlazado.Images.SetKeyName(0, "ok");
            this.ImgEnlazado.Images.SetKeyName(1, "ko");
            this.ImgEnlazado.Images.SetKeyName(2, "desconectado");
            this.ImgEnlazado.Images.SetKeyName(3, "conectado");
            this.ImgEnlazado.Images.SetKeyName(4, "warning");
            // 
            // ImgAcciones
            // 
            this.ImgAcciones.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgAcciones.ImageStream")));
            this.ImgAcciones.Images.SetKeyName(0, "card");
            this.ImgAcciones.Images.SetKeyName(1, "checking");
            // 
            // LblTimer
            // 
            this.LblTimer.Location = new System.Drawing.Point(12, 527);
            this.LblTimer.Name = "LblTimer";
            this.LblTimer.Size = new System.Drawing.Size(28, 13);
            this.LblTimer.TabIndex = 67;
            this.LblTimer.Text = "00:00";
            this.LblTimer.Visible = false;
            // 
            // LpbProgreso
            // 
            this.LpbProgreso.Location = new System.Drawing.Point(12, 557);
            this.LpbProgreso.MaxValue = 0;
            this.LpbProgreso.MinValue = 0;
            this.LpbProgreso.MostrarProgreso = true;
            this.LpbProgreso.MostrarProgresoComoProcentaje = false;
            this.LpbProgreso.Name = "LpbProgreso";
            this.LpbProgreso.Size = new System.Drawing.Size(503, 23);
            this.LpbProgreso.TabIndex = 68;
            this.LpbProgreso.Value = 0;
            this.LpbProgreso.Visible = false;
            // 
            // simpleButton1
            // 
            this.simpleButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton1.Appearance.BackColor = System.Drawing.Color.FromArgb(148, 187, 29);
            this.simpleButton1.Appearance.ForeColor = System.Drawing.Color.White;
            this.simpleButton1.Appearance.Options.UseBackColor = true;
            this.simpleButton1.Appearance.Options.UseForeColor = true;
            this.simpleButton1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton1.ImageOptions.Image")));
            this.simpleButton1.Location = new System.Drawing.Point(560, 555);
            this.simpleButton1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.simpleButton1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton1.Margin = new System.Windows.Forms.Padding(1);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(247, 24);
            this.simpleButton1.TabIndex = 69;
            this.simpleButton1.Tag = "Ejemplo oculto renovar token";
            this.simpleButton1.Text = "Ejemplo oculto renovar token";
            this.simpleButton1.Visible = false;
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // Frm_Afterbanks_Conexiones
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(958, 589);
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.LpbProgreso);
            this.Controls.Add(this.LblTimer);
            this.Controls.Add(this.BtCerrar);
            this.Controls.Add(this.BtEliminar);
            this.Controls.Add(this.BtNuevo);
            this.Controls.Add(this.GridConexiones);
            this.Name = "Frm_Afterbanks_Conexiones";
            this.Tag = "tConciliacionBancaria";
            this.Text = "tConciliacionBancaria";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_Afterbanks_Conexiones_FormClosing);
            this.Shown += new System.EventHandler(this.Frm_Afterbanks_Conexiones_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.GridConexiones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvConexiones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgEnlazado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgAcciones)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
