namespace Capa_Presentacion.Modulos.MantGenerales
{
    partial class Frm_DepositoGasoil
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_DepositoGasoil));
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.TxtDescripcion = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.TxtCodigo = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.xtraTabControl2 = new DevExpress.XtraTab.XtraTabControl();
            this.TabCargas = new DevExpress.XtraTab.XtraTabPage();
            this.BtModificarCarga = new DevExpress.XtraEditors.SimpleButton();
            this.BtEliminarCarga = new DevExpress.XtraEditors.SimpleButton();
            this.BtAnadirCarga = new DevExpress.XtraEditors.SimpleButton();
            this.GridCargas = new DevExpress.XtraGrid.GridControl();
            this.gvCargas = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodigo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).BeginInit();
            this.xtraTabControl2.SuspendLayout();
            this.TabCargas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridCargas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCargas)).BeginInit();
            this.SuspendLayout();
            // 
            // BtCancelar
            // 
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.ImageOptions.Image")));
            this.BtCancelar.Location = new System.Drawing.Point(538, 472);
            this.BtCancelar.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 3;
            this.BtCancelar.Tag = "tCancelar";
            this.BtCancelar.Text = "tCancelar";
            this.BtCancelar.Click += new System.EventHandler(this.BtCancelar_Click);
            // 
            // BtAceptar
            // 
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.ImageOptions.Image")));
            this.BtAceptar.Location = new System.Drawing.Point(644, 472);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 2;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // TxtDescripcion
            // 
            this.TxtDescripcion.Activar = true;
            this.TxtDescripcion.EnterMoveNextControl = true;
            this.TxtDescripcion.Location = new System.Drawing.Point(215, 47);
            this.TxtDescripcion.Name = "TxtDescripcion";
            this.TxtDescripcion.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtDescripcion.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDescripcion.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDescripcion.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDescripcion.Properties.Mask.BeepOnError = true;
            this.TxtDescripcion.Properties.Mask.EditMask = ".{0,50}";
            this.TxtDescripcion.Properties.Mask.IgnoreMaskBlank = false;
            this.TxtDescripcion.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.TxtDescripcion.Properties.Mask.ShowPlaceHolders = false;
            this.TxtDescripcion.Size = new System.Drawing.Size(369, 20);
            this.TxtDescripcion.TabIndex = 1;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(105, 47);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(58, 13);
            this.labelControl2.TabIndex = 41;
            this.labelControl2.Tag = "tDescripcion";
            this.labelControl2.Text = "tDescripcion";
            // 
            // TxtCodigo
            // 
            this.TxtCodigo.Activar = true;
            this.TxtCodigo.EnterMoveNextControl = true;
            this.TxtCodigo.Location = new System.Drawing.Point(215, 21);
            this.TxtCodigo.Name = "TxtCodigo";
            this.TxtCodigo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodigo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodigo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodigo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodigo.Properties.Mask.BeepOnError = true;
            this.TxtCodigo.Properties.Mask.EditMask = "n0";
            this.TxtCodigo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TxtCodigo.Properties.MaxLength = 9;
            this.TxtCodigo.Size = new System.Drawing.Size(100, 20);
            this.TxtCodigo.TabIndex = 0;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(105, 21);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(37, 13);
            this.labelControl1.TabIndex = 39;
            this.labelControl1.Tag = "tCodigo";
            this.labelControl1.Text = "tCodigo";
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = resources.GetObject("pictureEdit1.EditValue");
            this.pictureEdit1.Location = new System.Drawing.Point(12, 12);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Size = new System.Drawing.Size(57, 47);
            this.pictureEdit1.TabIndex = 673;
            // 
            // xtraTabControl2
            // 
            this.xtraTabControl2.Location = new System.Drawing.Point(12, 85);
            this.xtraTabControl2.Name = "xtraTabControl2";
            this.xtraTabControl2.SelectedTabPage = this.TabCargas;
            this.xtraTabControl2.Size = new System.Drawing.Size(737, 381);
            this.xtraTabControl2.TabIndex = 674;
            this.xtraTabControl2.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.TabCargas});
            // 
            // TabCargas
            // 
            this.TabCargas.Controls.Add(this.BtModificarCarga);
            this.TabCargas.Controls.Add(this.BtEliminarCarga);
            this.TabCargas.Controls.Add(this.BtAnadirCarga);
            this.TabCargas.Controls.Add(this.GridCargas);
            this.TabCargas.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabCargas.ImageOptions.Image")));
            this.TabCargas.Name = "TabCargas";
            this.TabCargas.PageEnabled = false;
            this.TabCargas.Size = new System.Drawing.Size(731, 350);
            this.TabCargas.Tag = "tCargas";
            this.TabCargas.Text = "tCargas";
            // 
            // BtModificarCarga
            // 
            this.BtModificarCarga.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtModificarCarga.ImageOptions.Image")));
            this.BtModificarCarga.Location = new System.Drawing.Point(519, 317);
            this.BtModificarCarga.Name = "BtModificarCarga";
            this.BtModificarCarga.Size = new System.Drawing.Size(96, 23);
            this.BtModificarCarga.TabIndex = 128;
            this.BtModificarCarga.Tag = "tModificar";
            this.BtModificarCarga.Text = "tModificar";
            this.BtModificarCarga.Click += new System.EventHandler(this.BtModificarCarga_Click);
            // 
            // BtEliminarCarga
            // 
            this.BtEliminarCarga.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtEliminarCarga.ImageOptions.Image")));
            this.BtEliminarCarga.Location = new System.Drawing.Point(413, 316);
            this.BtEliminarCarga.Name = "BtEliminarCarga";
            this.BtEliminarCarga.Size = new System.Drawing.Size(100, 24);
            this.BtEliminarCarga.TabIndex = 125;
            this.BtEliminarCarga.Tag = "tEliminar";
            this.BtEliminarCarga.Text = "tEliminar";
            this.BtEliminarCarga.Click += new System.EventHandler(this.BtEliminarCarga_Click);
            // 
            // BtAnadirCarga
            // 
            this.BtAnadirCarga.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAnadirCarga.ImageOptions.Image")));
            this.BtAnadirCarga.Location = new System.Drawing.Point(621, 316);
            this.BtAnadirCarga.Name = "BtAnadirCarga";
            this.BtAnadirCarga.Size = new System.Drawing.Size(100, 24);
            this.BtAnadirCarga.TabIndex = 124;
            this.BtAnadirCarga.Tag = "tAnadir";
            this.BtAnadirCarga.Text = "tAnadir";
            this.BtAnadirCarga.Click += new System.EventHandler(this.BtAnadirCarga_Click);
            // 
            // GridCargas
            // 
            this.GridCargas.Dock = System.Windows.Forms.DockStyle.Top;
            this.GridCargas.Location = new System.Drawing.Point(0, 0);
            this.GridCargas.MainView = this.gvCargas;
            this.GridCargas.Name = "GridCargas";
            this.GridCargas.Size = new System.Drawing.Size(731, 310);
            this.GridCargas.TabIndex = 0;
            this.GridCargas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvCargas});
            this.GridCargas.DoubleClick += new System.EventHandler(this.GridCargas_DoubleClick);
            // 
            // gvCargas
            // 
            this.gvCargas.Appearance.EvenRow.Options.UseImage = true;
            this.gvCargas.Appearance.SelectedRow.Options.UseImage = true;
            this.gvCargas.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvCargas.GridControl = this.GridCargas;
            this.gvCargas.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvCargas.Name = "gvCargas";
            this.gvCargas.OptionsBehavior.Editable = false;
            this.gvCargas.OptionsCustomization.AllowGroup = false;
            this.gvCargas.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvCargas.OptionsView.ShowAutoFilterRow = true;
            this.gvCargas.OptionsView.ShowGroupPanel = false;
            // 
            // Frm_DepositoGasoil
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(752, 507);
            this.Controls.Add(this.xtraTabControl2);
            this.Controls.Add(this.pictureEdit1);
            this.Controls.Add(this.BtCancelar);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.TxtDescripcion);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.TxtCodigo);
            this.Controls.Add(this.labelControl1);
            this.Name = "Frm_DepositoGasoil";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "tDeposito";
            this.Load += new System.EventHandler(this.Frm_DepositoGasoil_Load);
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodigo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).EndInit();
            this.xtraTabControl2.ResumeLayout(false);
            this.TabCargas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridCargas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCargas)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtDescripcion;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtCodigo;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl2;
        private DevExpress.XtraTab.XtraTabPage TabCargas;
        private DevExpress.XtraEditors.SimpleButton BtEliminarCarga;
        private DevExpress.XtraEditors.SimpleButton BtAnadirCarga;
        private DevExpress.XtraGrid.GridControl GridCargas;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCargas;
        private DevExpress.XtraEditors.SimpleButton BtModificarCarga;
    }
}
