namespace Capa_Presentacion.Modulos.Trafico.Discrecional
{
    partial class Frm_Discrecional_ClienteContacto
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Discrecional_ClienteContacto));
            this.GridContactos = new DevExpress.XtraGrid.GridControl();
            this.gvConsultaContactos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.ImgListCaracteristicas = new DevExpress.Utils.ImageCollection(this.components);
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.BtCrearContanto = new DevExpress.XtraEditors.SimpleButton();
            this.BtLimpiarContactoDiscre = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.GridContactos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvConsultaContactos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListCaracteristicas)).BeginInit();
            this.SuspendLayout();
            // 
            // GridContactos
            // 
            this.GridContactos.Location = new System.Drawing.Point(12, 12);
            this.GridContactos.MainView = this.gvConsultaContactos;
            this.GridContactos.Name = "GridContactos";
            this.GridContactos.Size = new System.Drawing.Size(712, 361);
            this.GridContactos.TabIndex = 9;
            this.GridContactos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvConsultaContactos});
            this.GridContactos.DoubleClick += new System.EventHandler(this.GridContactos_DoubleClick);
            // 
            // gvConsultaContactos
            // 
            this.gvConsultaContactos.Appearance.EvenRow.Options.UseImage = true;
            this.gvConsultaContactos.Appearance.SelectedRow.Options.UseImage = true;
            this.gvConsultaContactos.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvConsultaContactos.GridControl = this.GridContactos;
            this.gvConsultaContactos.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvConsultaContactos.Name = "gvConsultaContactos";
            this.gvConsultaContactos.OptionsBehavior.Editable = false;
            this.gvConsultaContactos.OptionsCustomization.AllowGroup = false;
            this.gvConsultaContactos.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvConsultaContactos.OptionsView.ShowAutoFilterRow = true;
            this.gvConsultaContactos.OptionsView.ShowGroupPanel = false;
            // 
            // BtAceptar
            // 
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(148, 187, 29);
            this.BtAceptar.Appearance.BorderColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseBorderColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.ImageOptions.Image")));
            this.BtAceptar.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.BtAceptar.Location = new System.Drawing.Point(626, 377);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Margin = new System.Windows.Forms.Padding(1);
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 64;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // ImgListCaracteristicas
            // 
            this.ImgListCaracteristicas.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgListCaracteristicas.ImageStream")));
            this.ImgListCaracteristicas.Images.SetKeyName(0, "delete.png");
            this.ImgListCaracteristicas.Images.SetKeyName(1, "check.png");
            // 
            // BtCancelar
            // 
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(231, 76, 60);
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.ImageOptions.Image")));
            this.BtCancelar.Location = new System.Drawing.Point(522, 377);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 65;
            this.BtCancelar.Tag = "tCancelar";
            this.BtCancelar.Text = "tCancelar";
            this.BtCancelar.Click += new System.EventHandler(this.BtCancelar_Click);
            // 
            // BtCrearContanto
            // 
            this.BtCrearContanto.Appearance.BackColor = System.Drawing.Color.FromArgb(0, 114, 198);
            this.BtCrearContanto.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCrearContanto.Appearance.Options.UseBackColor = true;
            this.BtCrearContanto.Appearance.Options.UseForeColor = true;
            this.BtCrearContanto.Location = new System.Drawing.Point(12, 377);
            this.BtCrearContanto.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCrearContanto.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCrearContanto.Name = "BtCrearContanto";
            this.BtCrearContanto.Size = new System.Drawing.Size(106, 24);
            this.BtCrearContanto.TabIndex = 672;
            this.BtCrearContanto.Tag = "tNuevo";
            this.BtCrearContanto.Text = "tNuevo";
            this.BtCrearContanto.Click += new System.EventHandler(this.BtCrearContanto_Click);
            // 
            // BtLimpiarContactoDiscre
            // 
            this.BtLimpiarContactoDiscre.Appearance.BackColor = System.Drawing.Color.FromArgb(231, 76, 60);
            this.BtLimpiarContactoDiscre.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtLimpiarContactoDiscre.Appearance.Options.UseBackColor = true;
            this.BtLimpiarContactoDiscre.Appearance.Options.UseForeColor = true;
            this.BtLimpiarContactoDiscre.Location = new System.Drawing.Point(124, 377);
            this.BtLimpiarContactoDiscre.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtLimpiarContactoDiscre.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtLimpiarContactoDiscre.Name = "BtLimpiarContactoDiscre";
            this.BtLimpiarContactoDiscre.Size = new System.Drawing.Size(86, 24);
            this.BtLimpiarContactoDiscre.TabIndex = 673;
            this.BtLimpiarContactoDiscre.Tag = "tLimpiar";
            this.BtLimpiarContactoDiscre.Text = "tLimpiar";
            this.BtLimpiarContactoDiscre.Visible = false;
            this.BtLimpiarContactoDiscre.Click += new System.EventHandler(this.BtLimpiarContactoDiscre_Click);
            // 
            // Frm_Discrecional_ClienteContacto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(736, 411);
            this.Controls.Add(this.BtLimpiarContactoDiscre);
            this.Controls.Add(this.BtCrearContanto);
            this.Controls.Add(this.BtCancelar);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.GridContactos);
            this.Name = "Frm_Discrecional_ClienteContacto";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "tContactos";
            this.Text = "tLimpiar";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_Discrecional_ClienteContacto_FormClosing);
            this.Load += new System.EventHandler(this.Frm_Discrecional_ClienteContacto_Load);
            this.Shown += new System.EventHandler(this.Frm_Discrecional_ClienteContacto_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.GridContactos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvConsultaContactos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListCaracteristicas)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraGrid.Views.Grid.GridView gvConsultaContactos;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.Utils.ImageCollection ImgListCaracteristicas;
        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.XtraEditors.SimpleButton BtCrearContanto;
        public DevExpress.XtraGrid.GridControl GridContactos;
        private DevExpress.XtraEditors.SimpleButton BtLimpiarContactoDiscre;
    }
}
