namespace Capa_Presentacion.Modulos.MantGenerales
{
    using Capa_Presentacion.UserControls;

    partial class Frm_DocumentoCategoria
    {
        /// <summary>
        /// Designer variable used to keep track of non-visual components.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_DocumentoCategoria));
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.ChkCategoriaDriver = new DevExpress.XtraEditors.CheckEdit();
            this.TxtDescripcion = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodigo = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.GridPermisos = new DevExpress.XtraGrid.GridControl();
            this.gvPermisos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.ImgColumnas = new DevExpress.Utils.ImageCollection(this.components);
            this.ChkTodos = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkCategoriaDriver.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodigo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridPermisos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPermisos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgColumnas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkTodos.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // BtCancelar
            // 
            this.BtCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.ImageOptions.Image")));
            this.BtCancelar.Location = new System.Drawing.Point(362, 435);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 9;
            this.BtCancelar.Tag = "tCancelar";
            this.BtCancelar.Text = "tCancelar";
            this.BtCancelar.Click += new System.EventHandler(this.BtCancelar_Click);
            // 
            // BtAceptar
            // 
            this.BtAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.ImageOptions.Image")));
            this.BtAceptar.Location = new System.Drawing.Point(468, 435);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 8;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(100, 38);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(58, 13);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Tag = "tDescripcion";
            this.labelControl2.Text = "tDescripcion";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(100, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(37, 13);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Tag = "tCodigo";
            this.labelControl1.Text = "tCodigo";
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = ((object)(resources.GetObject("pictureEdit1.EditValue")));
            this.pictureEdit1.Location = new System.Drawing.Point(12, 12);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Size = new System.Drawing.Size(57, 47);
            this.pictureEdit1.TabIndex = 0;
            // 
            // ChkCategoriaDriver
            // 
            this.ChkCategoriaDriver.Location = new System.Drawing.Point(210, 64);
            this.ChkCategoriaDriver.Name = "ChkCategoriaDriver";
            this.ChkCategoriaDriver.Properties.Caption = "tCategoriaDedicadaADocumentosDesdeVolcanoDriver";
            this.ChkCategoriaDriver.Size = new System.Drawing.Size(358, 19);
            this.ChkCategoriaDriver.TabIndex = 5;
            this.ChkCategoriaDriver.Tag = "tCategoriaDedicadaADocumentosDesdeVolcanoDriver";
            // 
            // TxtDescripcion
            // 
            this.TxtDescripcion.Activar = true;
            this.TxtDescripcion.EnterMoveNextControl = true;
            this.TxtDescripcion.Location = new System.Drawing.Point(210, 38);
            this.TxtDescripcion.Name = "TxtDescripcion";
            this.TxtDescripcion.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtDescripcion.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDescripcion.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDescripcion.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDescripcion.Properties.Mask.BeepOnError = true;
            this.TxtDescripcion.Properties.Mask.EditMask = ".{0,150}";
            this.TxtDescripcion.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.TxtDescripcion.Properties.MaxLength = 150;
            this.TxtDescripcion.Size = new System.Drawing.Size(358, 20);
            this.TxtDescripcion.TabIndex = 4;
            // 
            // TxtCodigo
            // 
            this.TxtCodigo.Activar = true;
            this.TxtCodigo.EnterMoveNextControl = true;
            this.TxtCodigo.Location = new System.Drawing.Point(210, 12);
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
            this.TxtCodigo.TabIndex = 2;
            // 
            // GridPermisos
            // 
            this.GridPermisos.Location = new System.Drawing.Point(12, 116);
            this.GridPermisos.MainView = this.gvPermisos;
            this.GridPermisos.Name = "GridPermisos";
            this.GridPermisos.Size = new System.Drawing.Size(556, 306);
            this.GridPermisos.TabIndex = 7;
            this.GridPermisos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPermisos});
            // 
            // gvPermisos
            // 
            this.gvPermisos.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.gvPermisos.GridControl = this.GridPermisos;
            this.gvPermisos.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvPermisos.Name = "gvPermisos";
            this.gvPermisos.OptionsBehavior.Editable = false;
            this.gvPermisos.OptionsCustomization.AllowGroup = false;
            this.gvPermisos.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvPermisos.OptionsView.ShowAutoFilterRow = true;
            this.gvPermisos.OptionsView.ShowGroupPanel = false;
            this.gvPermisos.DoubleClick += new System.EventHandler(this.gvPermisos_DoubleClick);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(12, 97);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(46, 13);
            this.labelControl3.TabIndex = 6;
            this.labelControl3.Tag = "tPermisos";
            this.labelControl3.Text = "tPermisos";
            // 
            // ImgColumnas
            // 
            this.ImgColumnas.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgColumnas.ImageStream")));
            this.ImgColumnas.Images.SetKeyName(0, "OK");
            this.ImgColumnas.Images.SetKeyName(1, "KO");
            // 
            // ChkTodos
            // 
            this.ChkTodos.Location = new System.Drawing.Point(12, 437);
            this.ChkTodos.Name = "ChkTodos";
            this.ChkTodos.Properties.Caption = "tTodos";
            this.ChkTodos.Size = new System.Drawing.Size(89, 19);
            this.ChkTodos.TabIndex = 680;
            this.ChkTodos.Tag = "tTodos";
            // 
            // Frm_DocumentoCategoria
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(580, 471);
            this.Controls.Add(this.ChkTodos);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.GridPermisos);
            this.Controls.Add(this.ChkCategoriaDriver);
            this.Controls.Add(this.pictureEdit1);
            this.Controls.Add(this.BtCancelar);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.TxtDescripcion);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.TxtCodigo);
            this.Controls.Add(this.labelControl1);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_DocumentoCategoria";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "tTiposDocumentos";
            this.Text = "tTiposDocumentos";
            this.Load += new System.EventHandler(this.Frm_DocumentoCategoria_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Frm_DocumentoCategoria_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkCategoriaDriver.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodigo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridPermisos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPermisos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgColumnas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkTodos.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        public Uc_TextBox TxtDescripcion;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        public Uc_TextBox TxtCodigo;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.CheckEdit ChkCategoriaDriver;
        private DevExpress.XtraGrid.GridControl GridPermisos;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPermisos;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        protected DevExpress.Utils.ImageCollection ImgColumnas;
        private DevExpress.XtraEditors.CheckEdit ChkTodos;
    }
}
