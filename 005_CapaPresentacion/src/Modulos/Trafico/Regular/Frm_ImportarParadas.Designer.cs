namespace Capa_Presentacion.Modulos.Trafico.Regular
{
    partial class Frm_ImportarParadas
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_ImportarParadas));
            this.GridParadasRuta = new DevExpress.XtraGrid.GridControl();
            this.gvParadasRuta = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BtImportarTodasParadas = new DevExpress.XtraEditors.SimpleButton();
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.BtBuscarRuta = new DevExpress.XtraEditors.SimpleButton();
            this.TxtDesRuta = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodRuta = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.ImgBotonDerecho = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.GridParadasRuta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvParadasRuta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesRuta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodRuta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBotonDerecho)).BeginInit();
            this.SuspendLayout();
            // 
            // GridParadasRuta
            // 
            this.GridParadasRuta.Location = new System.Drawing.Point(75, 31);
            this.GridParadasRuta.MainView = this.gvParadasRuta;
            this.GridParadasRuta.Name = "GridParadasRuta";
            this.GridParadasRuta.Size = new System.Drawing.Size(642, 516);
            this.GridParadasRuta.TabIndex = 8;
            this.GridParadasRuta.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvParadasRuta});
            this.GridParadasRuta.DoubleClick += new System.EventHandler(this.GridParadasRuta_DoubleClick);
            // 
            // gvParadasRuta
            // 
            this.gvParadasRuta.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvParadasRuta.GridControl = this.GridParadasRuta;
            this.gvParadasRuta.Name = "gvParadasRuta";
            this.gvParadasRuta.OptionsBehavior.Editable = false;
            this.gvParadasRuta.OptionsCustomization.AllowGroup = false;
            this.gvParadasRuta.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvParadasRuta.OptionsView.ShowAutoFilterRow = true;
            this.gvParadasRuta.OptionsView.ShowGroupPanel = false;
            // 
            // BtImportarTodasParadas
            // 
            this.BtImportarTodasParadas.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtImportarTodasParadas.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtImportarTodasParadas.Appearance.Options.UseBackColor = true;
            this.BtImportarTodasParadas.Appearance.Options.UseForeColor = true;
            this.BtImportarTodasParadas.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtImportarTodasParadas.ImageOptions.Image")));
            this.BtImportarTodasParadas.Location = new System.Drawing.Point(536, 553);
            this.BtImportarTodasParadas.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtImportarTodasParadas.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtImportarTodasParadas.Name = "BtImportarTodasParadas";
            this.BtImportarTodasParadas.Size = new System.Drawing.Size(181, 24);
            this.BtImportarTodasParadas.TabIndex = 3;
            this.BtImportarTodasParadas.Tag = "tImportarTodasParadas";
            this.BtImportarTodasParadas.Text = "tImportarTodasParadas";
            this.BtImportarTodasParadas.Click += new System.EventHandler(this.BtImportarTodasParadas_Click);
            // 
            // BtCancelar
            // 
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.ImageOptions.Image")));
            this.BtCancelar.Location = new System.Drawing.Point(430, 553);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 4;
            this.BtCancelar.Tag = "tCancelar";
            this.BtCancelar.Text = "tCancelar";
            this.BtCancelar.Click += new System.EventHandler(this.BtCancelar_Click);
            // 
            // BtBuscarRuta
            // 
            this.BtBuscarRuta.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarRuta.Appearance.Options.UseBackColor = true;
            this.BtBuscarRuta.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarRuta.ImageOptions.Image")));
            this.BtBuscarRuta.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarRuta.Location = new System.Drawing.Point(697, 5);
            this.BtBuscarRuta.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarRuta.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarRuta.Name = "BtBuscarRuta";
            this.BtBuscarRuta.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarRuta.TabIndex = 2;
            this.BtBuscarRuta.Click += new System.EventHandler(this.BtBuscarRuta_Click);
            // 
            // TxtDesRuta
            // 
            this.TxtDesRuta.Activar = true;
            this.TxtDesRuta.Enabled = false;
            this.TxtDesRuta.EnterMoveNextControl = true;
            this.TxtDesRuta.Location = new System.Drawing.Point(236, 5);
            this.TxtDesRuta.Name = "TxtDesRuta";
            this.TxtDesRuta.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDesRuta.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDesRuta.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDesRuta.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDesRuta.Size = new System.Drawing.Size(455, 20);
            this.TxtDesRuta.TabIndex = 1;
            this.TxtDesRuta.EditValueChanged += new System.EventHandler(this.TxtDesRuta_EditValueChanged);
            // 
            // TxtCodRuta
            // 
            this.TxtCodRuta.Activar = true;
            this.TxtCodRuta.EnterMoveNextControl = true;
            this.TxtCodRuta.Location = new System.Drawing.Point(131, 5);
            this.TxtCodRuta.Name = "TxtCodRuta";
            this.TxtCodRuta.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodRuta.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodRuta.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodRuta.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodRuta.Size = new System.Drawing.Size(99, 20);
            this.TxtCodRuta.TabIndex = 0;
            this.TxtCodRuta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodRuta_KeyDown);
            this.TxtCodRuta.Leave += new System.EventHandler(this.TxtCodRuta_Leave);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(75, 8);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(27, 13);
            this.labelControl4.TabIndex = 123;
            this.labelControl4.Tag = "tRuta";
            this.labelControl4.Text = "tRuta";
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = resources.GetObject("pictureEdit1.EditValue");
            this.pictureEdit1.Location = new System.Drawing.Point(12, 8);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Size = new System.Drawing.Size(57, 47);
            this.pictureEdit1.TabIndex = 664;
            // 
            // ImgBotonDerecho
            // 
            this.ImgBotonDerecho.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgBotonDerecho.ImageStream")));
            this.ImgBotonDerecho.Images.SetKeyName(0, "add.png");
            // 
            // Frm_ImportarParadas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(722, 580);
            this.Controls.Add(this.pictureEdit1);
            this.Controls.Add(this.BtBuscarRuta);
            this.Controls.Add(this.TxtDesRuta);
            this.Controls.Add(this.TxtCodRuta);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.BtCancelar);
            this.Controls.Add(this.BtImportarTodasParadas);
            this.Controls.Add(this.GridParadasRuta);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_ImportarParadas";
            this.ShowIcon = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "tImportarParadas";
            this.Text = "tImportarParadas";
            ((System.ComponentModel.ISupportInitialize)(this.GridParadasRuta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvParadasRuta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesRuta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodRuta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgBotonDerecho)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraGrid.GridControl GridParadasRuta;
        private DevExpress.XtraGrid.Views.Grid.GridView gvParadasRuta;
        private DevExpress.XtraEditors.SimpleButton BtImportarTodasParadas;
        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.XtraEditors.SimpleButton BtBuscarRuta;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtDesRuta;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtCodRuta;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        public DevExpress.Utils.ImageCollection ImgBotonDerecho;
    }
}
