namespace Capa_Presentacion.Modulos.Trafico.Compass
{
    partial class Frm_EnvioFinder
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_EnvioFinder));
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.GridServicios = new DevExpress.XtraGrid.GridControl();
            this.gvServicios = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BtFechaAnterior = new DevExpress.XtraEditors.SimpleButton();
            this.BtFechaPosterior = new DevExpress.XtraEditors.SimpleButton();
            this.ImgServicioTipo = new DevExpress.Utils.ImageCollection(this.components);
            this.TxtFecha = new DevExpress.XtraEditors.DateEdit();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.GridServicios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvServicios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgServicioTipo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties.CalendarTimeProperties)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(66, 11);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(33, 13);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Tag = "tFecha";
            this.labelControl2.Text = "tFecha";
            // 
            // GridServicios
            // 
            this.GridServicios.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridServicios.Location = new System.Drawing.Point(0, 37);
            this.GridServicios.MainView = this.gvServicios;
            this.GridServicios.Name = "GridServicios";
            this.GridServicios.Size = new System.Drawing.Size(917, 393);
            this.GridServicios.TabIndex = 1;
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
            this.gvServicios.DoubleClick += new System.EventHandler(this.gvServicio_DoubleClick);
            // 
            // BtFechaAnterior
            // 
            this.BtFechaAnterior.Appearance.BackColor = System.Drawing.Color.FromArgb(148, 187, 29);
            this.BtFechaAnterior.Appearance.Options.UseBackColor = true;
            this.BtFechaAnterior.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtFechaAnterior.ImageOptions.Image")));
            this.BtFechaAnterior.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtFechaAnterior.Location = new System.Drawing.Point(113, 9);
            this.BtFechaAnterior.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtFechaAnterior.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtFechaAnterior.Margin = new System.Windows.Forms.Padding(0);
            this.BtFechaAnterior.Name = "BtFechaAnterior";
            this.BtFechaAnterior.Size = new System.Drawing.Size(22, 20);
            this.BtFechaAnterior.TabIndex = 3;
            this.BtFechaAnterior.Click += new System.EventHandler(this.BtFechaAnterior_Click);
            // 
            // BtFechaPosterior
            // 
            this.BtFechaPosterior.Appearance.BackColor = System.Drawing.Color.FromArgb(148, 187, 29);
            this.BtFechaPosterior.Appearance.Options.UseBackColor = true;
            this.BtFechaPosterior.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtFechaPosterior.ImageOptions.Image")));
            this.BtFechaPosterior.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtFechaPosterior.Location = new System.Drawing.Point(247, 9);
            this.BtFechaPosterior.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtFechaPosterior.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtFechaPosterior.Margin = new System.Windows.Forms.Padding(0);
            this.BtFechaPosterior.Name = "BtFechaPosterior";
            this.BtFechaPosterior.Size = new System.Drawing.Size(22, 20);
            this.BtFechaPosterior.TabIndex = 4;
            this.BtFechaPosterior.Click += new System.EventHandler(this.BtFechaPosterior_Click);
            // 
            // ImgServicioTipo
            // 
            this.ImgServicioTipo.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgServicioTipo.ImageStream")));
            this.ImgServicioTipo.Images.SetKeyName(0, "carpeta_amarilla.png");
            this.ImgServicioTipo.Images.SetKeyName(1, "carpeta_verde.png");
            this.ImgServicioTipo.Images.SetKeyName(2, "internacional32.png");
            this.ImgServicioTipo.Images.SetKeyName(3, "send_email.png");
            this.ImgServicioTipo.Images.SetKeyName(4, "copy_to_clipboard_16px.png");
            // 
            // TxtFecha
            // 
            this.TxtFecha.EditValue = null;
            this.TxtFecha.Location = new System.Drawing.Point(138, 9);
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
            this.TxtFecha.TabIndex = 2;
            this.TxtFecha.EditValueChanged += new System.EventHandler(this.TxtFecha_EditValueChanged);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.LightGray;
            this.panel1.Controls.Add(this.labelControl1);
            this.panel1.Controls.Add(this.labelControl2);
            this.panel1.Controls.Add(this.TxtFecha);
            this.panel1.Controls.Add(this.BtFechaPosterior);
            this.panel1.Controls.Add(this.BtFechaAnterior);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(917, 37);
            this.panel1.TabIndex = 0;
            // 
            // labelControl1
            // 
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl1.ImageOptions.Image")));
            this.labelControl1.Location = new System.Drawing.Point(12, 2);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(32, 32);
            this.labelControl1.TabIndex = 0;
            // 
            // Frm_EnvioFinder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(917, 430);
            this.Controls.Add(this.GridServicios);
            this.Controls.Add(this.panel1);
            this.Name = "Frm_EnvioFinder";
            this.Tag = "tEnviarLocalizacion";
            this.Text = "tEnviarLocalizacion";
            this.Load += new System.EventHandler(this.Frm_EnvioFinder_Load);
            ((System.ComponentModel.ISupportInitialize)(this.GridServicios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvServicios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgServicioTipo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraGrid.GridControl GridServicios;
        private DevExpress.XtraGrid.Views.Grid.GridView gvServicios;
        private DevExpress.XtraEditors.SimpleButton BtFechaAnterior;
        private DevExpress.XtraEditors.SimpleButton BtFechaPosterior;
        private DevExpress.Utils.ImageCollection ImgServicioTipo;
        private DevExpress.XtraEditors.DateEdit TxtFecha;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
    }
}
