namespace Capa_Presentacion.Modulos.MantGenerales
{
    partial class Frm_LineaRegular
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_LineaRegular));
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.LblIdLinea = new DevExpress.XtraEditors.LabelControl();
            this.LblVac = new DevExpress.XtraEditors.LabelControl();
            this.BtBuscarEmpresa = new DevExpress.XtraEditors.SimpleButton();
            this.LblEmpresa = new DevExpress.XtraEditors.LabelControl();
            this.BtFomento = new DevExpress.XtraEditors.SimpleButton();
            this.TxtEmpresaFomentoDesc = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodEmpresaFomento = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtVac = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtIdLinea = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtDescripcion = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodigo = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.GridRutasFomento = new DevExpress.XtraGrid.GridControl();
            this.gvRutasFomento = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BtModificarRutaFomento = new DevExpress.XtraEditors.SimpleButton();
            this.BtEliminarRutaFomento = new DevExpress.XtraEditors.SimpleButton();
            this.BtNuevoRutaFomento = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtEmpresaFomentoDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodEmpresaFomento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtVac.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtIdLinea.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodigo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridRutasFomento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRutasFomento)).BeginInit();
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
            this.BtCancelar.Location = new System.Drawing.Point(539, 432);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 5;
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
            this.BtAceptar.Location = new System.Drawing.Point(645, 432);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 4;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(95, 38);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(58, 13);
            this.labelControl2.TabIndex = 14;
            this.labelControl2.Tag = "tDescripcion";
            this.labelControl2.Text = "tDescripcion";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(95, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(37, 13);
            this.labelControl1.TabIndex = 13;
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
            this.pictureEdit1.TabIndex = 669;
            // 
            // LblIdLinea
            // 
            this.LblIdLinea.Location = new System.Drawing.Point(539, 15);
            this.LblIdLinea.Name = "LblIdLinea";
            this.LblIdLinea.Size = new System.Drawing.Size(39, 13);
            this.LblIdLinea.TabIndex = 671;
            this.LblIdLinea.Tag = "tIdLinea";
            this.LblIdLinea.Text = "tIdLinea";
            this.LblIdLinea.Visible = false;
            // 
            // LblVac
            // 
            this.LblVac.Location = new System.Drawing.Point(95, 67);
            this.LblVac.Name = "LblVac";
            this.LblVac.Size = new System.Drawing.Size(21, 13);
            this.LblVac.TabIndex = 674;
            this.LblVac.Tag = "tVac";
            this.LblVac.Text = "tVac";
            this.LblVac.Visible = false;
            // 
            // BtBuscarEmpresa
            // 
            this.BtBuscarEmpresa.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarEmpresa.Appearance.Options.UseBackColor = true;
            this.BtBuscarEmpresa.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarEmpresa.ImageOptions.Image")));
            this.BtBuscarEmpresa.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarEmpresa.Location = new System.Drawing.Point(725, 89);
            this.BtBuscarEmpresa.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarEmpresa.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarEmpresa.Name = "BtBuscarEmpresa";
            this.BtBuscarEmpresa.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarEmpresa.TabIndex = 676;
            this.BtBuscarEmpresa.TabStop = false;
            this.BtBuscarEmpresa.Text = "31";
            this.BtBuscarEmpresa.Visible = false;
            this.BtBuscarEmpresa.Click += new System.EventHandler(this.BtBuscarEmpresa_Click);
            // 
            // LblEmpresa
            // 
            this.LblEmpresa.Location = new System.Drawing.Point(95, 93);
            this.LblEmpresa.Name = "LblEmpresa";
            this.LblEmpresa.Size = new System.Drawing.Size(87, 13);
            this.LblEmpresa.TabIndex = 677;
            this.LblEmpresa.Tag = "tEmpresaFomento";
            this.LblEmpresa.Text = "tEmpresaFomento";
            this.LblEmpresa.Visible = false;
            // 
            // BtFomento
            // 
            this.BtFomento.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtFomento.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtFomento.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtFomento.Appearance.Options.UseBackColor = true;
            this.BtFomento.Appearance.Options.UseForeColor = true;
            this.BtFomento.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtFomento.Location = new System.Drawing.Point(436, 432);
            this.BtFomento.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtFomento.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtFomento.Name = "BtFomento";
            this.BtFomento.Size = new System.Drawing.Size(97, 24);
            this.BtFomento.TabIndex = 704;
            this.BtFomento.Tag = "tFomento";
            this.BtFomento.Text = "tFomento";
            this.BtFomento.Visible = false;
            this.BtFomento.Click += new System.EventHandler(this.BtFomento_Click);
            // 
            // TxtEmpresaFomentoDesc
            // 
            this.TxtEmpresaFomentoDesc.Activar = true;
            this.TxtEmpresaFomentoDesc.Enabled = false;
            this.TxtEmpresaFomentoDesc.EnterMoveNextControl = true;
            this.TxtEmpresaFomentoDesc.Location = new System.Drawing.Point(304, 90);
            this.TxtEmpresaFomentoDesc.Name = "TxtEmpresaFomentoDesc";
            this.TxtEmpresaFomentoDesc.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtEmpresaFomentoDesc.Properties.Appearance.Options.UseBackColor = true;
            this.TxtEmpresaFomentoDesc.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtEmpresaFomentoDesc.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtEmpresaFomentoDesc.Size = new System.Drawing.Size(415, 20);
            this.TxtEmpresaFomentoDesc.TabIndex = 678;
            this.TxtEmpresaFomentoDesc.Visible = false;
            // 
            // TxtCodEmpresaFomento
            // 
            this.TxtCodEmpresaFomento.Activar = true;
            this.TxtCodEmpresaFomento.EnterMoveNextControl = true;
            this.TxtCodEmpresaFomento.Location = new System.Drawing.Point(205, 90);
            this.TxtCodEmpresaFomento.Name = "TxtCodEmpresaFomento";
            this.TxtCodEmpresaFomento.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodEmpresaFomento.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodEmpresaFomento.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodEmpresaFomento.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodEmpresaFomento.Size = new System.Drawing.Size(93, 20);
            this.TxtCodEmpresaFomento.TabIndex = 675;
            this.TxtCodEmpresaFomento.Visible = false;
            this.TxtCodEmpresaFomento.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodEmpresaFomento_KeyDown);
            this.TxtCodEmpresaFomento.Leave += new System.EventHandler(this.TxtCodEmpresaFomento_Leave);
            // 
            // TxtVac
            // 
            this.TxtVac.Activar = true;
            this.TxtVac.EnterMoveNextControl = true;
            this.TxtVac.Location = new System.Drawing.Point(205, 64);
            this.TxtVac.Name = "TxtVac";
            this.TxtVac.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtVac.Properties.Appearance.Options.UseBackColor = true;
            this.TxtVac.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtVac.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtVac.Properties.Mask.BeepOnError = true;
            this.TxtVac.Properties.Mask.EditMask = ".{0,255}";
            this.TxtVac.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.TxtVac.Properties.MaxLength = 255;
            this.TxtVac.Size = new System.Drawing.Size(540, 20);
            this.TxtVac.TabIndex = 3;
            this.TxtVac.Visible = false;
            // 
            // TxtIdLinea
            // 
            this.TxtIdLinea.Activar = true;
            this.TxtIdLinea.EnterMoveNextControl = true;
            this.TxtIdLinea.Location = new System.Drawing.Point(607, 12);
            this.TxtIdLinea.Name = "TxtIdLinea";
            this.TxtIdLinea.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtIdLinea.Properties.Appearance.Options.UseBackColor = true;
            this.TxtIdLinea.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtIdLinea.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtIdLinea.Properties.Mask.BeepOnError = true;
            this.TxtIdLinea.Properties.Mask.EditMask = ".{0,255}";
            this.TxtIdLinea.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.TxtIdLinea.Properties.MaxLength = 50;
            this.TxtIdLinea.Size = new System.Drawing.Size(139, 20);
            this.TxtIdLinea.TabIndex = 1;
            this.TxtIdLinea.Visible = false;
            // 
            // TxtDescripcion
            // 
            this.TxtDescripcion.Activar = true;
            this.TxtDescripcion.EnterMoveNextControl = true;
            this.TxtDescripcion.Location = new System.Drawing.Point(205, 38);
            this.TxtDescripcion.Name = "TxtDescripcion";
            this.TxtDescripcion.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtDescripcion.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDescripcion.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDescripcion.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDescripcion.Properties.Mask.BeepOnError = true;
            this.TxtDescripcion.Properties.Mask.EditMask = ".{0,255}";
            this.TxtDescripcion.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.TxtDescripcion.Properties.MaxLength = 255;
            this.TxtDescripcion.Size = new System.Drawing.Size(540, 20);
            this.TxtDescripcion.TabIndex = 2;
            // 
            // TxtCodigo
            // 
            this.TxtCodigo.Activar = true;
            this.TxtCodigo.EnterMoveNextControl = true;
            this.TxtCodigo.Location = new System.Drawing.Point(205, 12);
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
            // GridRutasFomento
            // 
            gridLevelNode1.RelationName = "Level1";
            this.GridRutasFomento.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.GridRutasFomento.Location = new System.Drawing.Point(12, 116);
            this.GridRutasFomento.MainView = this.gvRutasFomento;
            this.GridRutasFomento.Name = "GridRutasFomento";
            this.GridRutasFomento.Size = new System.Drawing.Size(733, 261);
            this.GridRutasFomento.TabIndex = 705;
            this.GridRutasFomento.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvRutasFomento});
            this.GridRutasFomento.Visible = false;
            this.GridRutasFomento.DoubleClick += new System.EventHandler(this.GridRutasFomento_DoubleClick);
            // 
            // gvRutasFomento
            // 
            this.gvRutasFomento.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvRutasFomento.GridControl = this.GridRutasFomento;
            this.gvRutasFomento.Name = "gvRutasFomento";
            this.gvRutasFomento.OptionsBehavior.Editable = false;
            this.gvRutasFomento.OptionsCustomization.AllowGroup = false;
            this.gvRutasFomento.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvRutasFomento.OptionsView.ShowAutoFilterRow = true;
            this.gvRutasFomento.OptionsView.ShowGroupPanel = false;
            // 
            // BtModificarRutaFomento
            // 
            this.BtModificarRutaFomento.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtModificarRutaFomento.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtModificarRutaFomento.ImageOptions.Image")));
            this.BtModificarRutaFomento.Location = new System.Drawing.Point(539, 383);
            this.BtModificarRutaFomento.Name = "BtModificarRutaFomento";
            this.BtModificarRutaFomento.Size = new System.Drawing.Size(100, 24);
            this.BtModificarRutaFomento.TabIndex = 707;
            this.BtModificarRutaFomento.Tag = "tModificar";
            this.BtModificarRutaFomento.Text = "tModificar";
            this.BtModificarRutaFomento.Visible = false;
            this.BtModificarRutaFomento.Click += new System.EventHandler(this.BtModificarRutaFomento_Click);
            // 
            // BtEliminarRutaFomento
            // 
            this.BtEliminarRutaFomento.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtEliminarRutaFomento.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtEliminarRutaFomento.ImageOptions.Image")));
            this.BtEliminarRutaFomento.Location = new System.Drawing.Point(433, 383);
            this.BtEliminarRutaFomento.Name = "BtEliminarRutaFomento";
            this.BtEliminarRutaFomento.Size = new System.Drawing.Size(100, 24);
            this.BtEliminarRutaFomento.TabIndex = 708;
            this.BtEliminarRutaFomento.Tag = "tEliminar";
            this.BtEliminarRutaFomento.Text = "tEliminar";
            this.BtEliminarRutaFomento.Visible = false;
            this.BtEliminarRutaFomento.Click += new System.EventHandler(this.BtEliminarRutaFomento_Click);
            // 
            // BtNuevoRutaFomento
            // 
            this.BtNuevoRutaFomento.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtNuevoRutaFomento.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtNuevoRutaFomento.ImageOptions.Image")));
            this.BtNuevoRutaFomento.Location = new System.Drawing.Point(645, 383);
            this.BtNuevoRutaFomento.Name = "BtNuevoRutaFomento";
            this.BtNuevoRutaFomento.Size = new System.Drawing.Size(100, 24);
            this.BtNuevoRutaFomento.TabIndex = 706;
            this.BtNuevoRutaFomento.Tag = "tNuevo";
            this.BtNuevoRutaFomento.Text = "tNuevo";
            this.BtNuevoRutaFomento.Visible = false;
            this.BtNuevoRutaFomento.Click += new System.EventHandler(this.BtNuevoRutaFomento_Click);
            // 
            // Frm_LineaRegular
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(758, 468);
            this.Controls.Add(this.BtModificarRutaFomento);
            this.Controls.Add(this.BtEliminarRutaFomento);
            this.Controls.Add(this.BtNuevoRutaFomento);
            this.Controls.Add(this.GridRutasFomento);
            this.Controls.Add(this.BtFomento);
            this.Controls.Add(this.BtBuscarEmpresa);
            this.Controls.Add(this.TxtEmpresaFomentoDesc);
            this.Controls.Add(this.TxtCodEmpresaFomento);
            this.Controls.Add(this.LblEmpresa);
            this.Controls.Add(this.TxtVac);
            this.Controls.Add(this.LblVac);
            this.Controls.Add(this.TxtIdLinea);
            this.Controls.Add(this.LblIdLinea);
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
            this.Name = "Frm_LineaRegular";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "tLineaRegular";
            this.Text = "tLineaRegular";
            this.Load += new System.EventHandler(this.Frm_LineaRegular_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Frm_LineaRegular_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtEmpresaFomentoDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodEmpresaFomento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtVac.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtIdLinea.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodigo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridRutasFomento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRutasFomento)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        public UserControls.Uc_TextBox TxtDescripcion;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        public UserControls.Uc_TextBox TxtCodigo;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.LabelControl LblIdLinea;
        public UserControls.Uc_TextBox TxtIdLinea;
        public UserControls.Uc_TextBox TxtVac;
        private DevExpress.XtraEditors.LabelControl LblVac;
        private DevExpress.XtraEditors.SimpleButton BtBuscarEmpresa;
        private UserControls.Uc_TextBox TxtEmpresaFomentoDesc;
        private UserControls.Uc_TextBox TxtCodEmpresaFomento;
        private DevExpress.XtraEditors.LabelControl LblEmpresa;
        private DevExpress.XtraEditors.SimpleButton BtFomento;
        private DevExpress.XtraGrid.GridControl GridRutasFomento;
        private DevExpress.XtraGrid.Views.Grid.GridView gvRutasFomento;
        private DevExpress.XtraEditors.SimpleButton BtModificarRutaFomento;
        private DevExpress.XtraEditors.SimpleButton BtEliminarRutaFomento;
        private DevExpress.XtraEditors.SimpleButton BtNuevoRutaFomento;
    }
}
