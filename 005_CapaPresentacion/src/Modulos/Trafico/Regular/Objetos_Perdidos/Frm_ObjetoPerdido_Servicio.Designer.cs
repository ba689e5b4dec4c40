namespace Capa_Presentacion.Modulos.Trafico.Regular.Objetos_Perdidos
{
    partial class Frm_ObjetoPerdido_Servicio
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_ObjetoPerdido_Servicio));
            this.BtAnadirServicio = new DevExpress.XtraEditors.SimpleButton();
            this.BtFechaAnterior = new DevExpress.XtraEditors.SimpleButton();
            this.TxtFecha = new DevExpress.XtraEditors.DateEdit();
            this.BtSiguienteFecha = new DevExpress.XtraEditors.SimpleButton();
            this.gridServicio = new DevExpress.XtraGrid.GridControl();
            this.gvServicio = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.ImgListTotal = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridServicio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvServicio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).BeginInit();
            this.SuspendLayout();
            // 
            // BtAnadirServicio
            // 
            this.BtAnadirServicio.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAnadirServicio.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAnadirServicio.ImageOptions.Image")));
            this.BtAnadirServicio.Location = new System.Drawing.Point(900, 541);
            this.BtAnadirServicio.Name = "BtAnadirServicio";
            this.BtAnadirServicio.Size = new System.Drawing.Size(121, 23);
            this.BtAnadirServicio.TabIndex = 5;
            this.BtAnadirServicio.Tag = "tAnadir";
            this.BtAnadirServicio.Text = "tAnadir";
            this.BtAnadirServicio.Click += new System.EventHandler(this.BtAnadirServicio_Click);
            // 
            // BtFechaAnterior
            // 
            this.BtFechaAnterior.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtFechaAnterior.Appearance.Options.UseBackColor = true;
            this.BtFechaAnterior.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtFechaAnterior.ImageOptions.Image")));
            this.BtFechaAnterior.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtFechaAnterior.Location = new System.Drawing.Point(59, 12);
            this.BtFechaAnterior.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtFechaAnterior.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtFechaAnterior.Margin = new System.Windows.Forms.Padding(0);
            this.BtFechaAnterior.Name = "BtFechaAnterior";
            this.BtFechaAnterior.Size = new System.Drawing.Size(22, 20);
            this.BtFechaAnterior.TabIndex = 3;
            this.BtFechaAnterior.Click += new System.EventHandler(this.BtFechaAnterior_Click);
            // 
            // TxtFecha
            // 
            this.TxtFecha.EditValue = null;
            this.TxtFecha.Location = new System.Drawing.Point(84, 12);
            this.TxtFecha.Name = "TxtFecha";
            this.TxtFecha.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtFecha.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtFecha.Properties.Appearance.Options.UseBackColor = true;
            this.TxtFecha.Properties.Appearance.Options.UseFont = true;
            this.TxtFecha.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFecha.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFecha.Size = new System.Drawing.Size(106, 20);
            this.TxtFecha.TabIndex = 1;
            this.TxtFecha.EditValueChanged += new System.EventHandler(this.TxtFecha_EditValueChanged);
            // 
            // BtSiguienteFecha
            // 
            this.BtSiguienteFecha.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtSiguienteFecha.Appearance.Options.UseBackColor = true;
            this.BtSiguienteFecha.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtSiguienteFecha.ImageOptions.Image")));
            this.BtSiguienteFecha.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtSiguienteFecha.Location = new System.Drawing.Point(193, 12);
            this.BtSiguienteFecha.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtSiguienteFecha.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtSiguienteFecha.Margin = new System.Windows.Forms.Padding(0);
            this.BtSiguienteFecha.Name = "BtSiguienteFecha";
            this.BtSiguienteFecha.Size = new System.Drawing.Size(22, 20);
            this.BtSiguienteFecha.TabIndex = 2;
            this.BtSiguienteFecha.Click += new System.EventHandler(this.BtSiguienteFecha_Click);
            // 
            // gridServicio
            // 
            this.gridServicio.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridServicio.Location = new System.Drawing.Point(-1, 46);
            this.gridServicio.MainView = this.gvServicio;
            this.gridServicio.Name = "gridServicio";
            this.gridServicio.Size = new System.Drawing.Size(1036, 480);
            this.gridServicio.TabIndex = 4;
            this.gridServicio.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvServicio,
            this.gridView4});
            // 
            // gvServicio
            // 
            this.gvServicio.Appearance.EvenRow.Options.UseImage = true;
            this.gvServicio.Appearance.SelectedRow.Options.UseImage = true;
            this.gvServicio.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvServicio.GridControl = this.gridServicio;
            this.gvServicio.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvServicio.Name = "gvServicio";
            this.gvServicio.OptionsBehavior.Editable = false;
            this.gvServicio.OptionsCustomization.AllowGroup = false;
            this.gvServicio.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvServicio.OptionsView.ShowAutoFilterRow = true;
            this.gvServicio.OptionsView.ShowGroupPanel = false;
            this.gvServicio.DoubleClick += new System.EventHandler(this.gvServicio_DoubleClick);
            // 
            // gridView4
            // 
            this.gridView4.GridControl = this.gridServicio;
            this.gridView4.Name = "gridView4";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 15);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(33, 13);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Tag = "tFecha";
            this.labelControl2.Text = "tFecha";
            // 
            // ImgListTotal
            // 
            this.ImgListTotal.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgListTotal.ImageStream")));
            this.ImgListTotal.Images.SetKeyName(0, "amarilla");
            this.ImgListTotal.Images.SetKeyName(1, "verde");
            this.ImgListTotal.Images.SetKeyName(2, "azul");
            this.ImgListTotal.Images.SetKeyName(3, "lila");
            // 
            // Frm_ObjetoPerdido_Servicio
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1033, 576);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.gridServicio);
            this.Controls.Add(this.BtFechaAnterior);
            this.Controls.Add(this.TxtFecha);
            this.Controls.Add(this.BtSiguienteFecha);
            this.Controls.Add(this.BtAnadirServicio);
            this.Name = "Frm_ObjetoPerdido_Servicio";
            this.Tag = "tServicios";
            this.Text = "tServicios";
            this.Load += new System.EventHandler(this.Frm_ObjetoPerdido_Servicio_Load);
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridServicio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvServicio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.SimpleButton BtAnadirServicio;
        private DevExpress.XtraEditors.SimpleButton BtFechaAnterior;
        private DevExpress.XtraEditors.DateEdit TxtFecha;
        private DevExpress.XtraEditors.SimpleButton BtSiguienteFecha;
        private DevExpress.XtraGrid.GridControl gridServicio;
        private DevExpress.XtraGrid.Views.Grid.GridView gvServicio;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.Utils.ImageCollection ImgListTotal;
    }
}
