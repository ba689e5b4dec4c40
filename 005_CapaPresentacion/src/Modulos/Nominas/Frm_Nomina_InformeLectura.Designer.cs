namespace Capa_Presentacion.Modulos.Nominas
{
    partial class Frm_Nomina_InformeLectura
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Nomina_InformeLectura));
            this.PnlSuperior = new System.Windows.Forms.Panel();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.CmbHastaAno = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.CmbHastaMes = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.CmbDesdeAno = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.CmbDesdeMes = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.BtBuscar = new DevExpress.XtraEditors.SimpleButton();
            this.BtBuscarConductor = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.TxtDesConductor = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodConductor = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.PnlInferior = new System.Windows.Forms.Panel();
            this.BtImprimir = new DevExpress.XtraEditors.SimpleButton();
            this.GridNominas = new DevExpress.XtraGrid.GridControl();
            this.gvNominas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemImageEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.ImgColumnas = new DevExpress.Utils.ImageCollection(this.components);
            this.PnlSuperior.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CmbHastaAno.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbHastaMes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbDesdeAno.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbDesdeMes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesConductor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodConductor.Properties)).BeginInit();
            this.PnlInferior.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridNominas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvNominas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgColumnas)).BeginInit();
            this.SuspendLayout();
            // 
            // PnlSuperior
            // 
            this.PnlSuperior.Controls.Add(this.labelControl5);
            this.PnlSuperior.Controls.Add(this.CmbHastaAno);
            this.PnlSuperior.Controls.Add(this.CmbHastaMes);
            this.PnlSuperior.Controls.Add(this.labelControl2);
            this.PnlSuperior.Controls.Add(this.CmbDesdeAno);
            this.PnlSuperior.Controls.Add(this.CmbDesdeMes);
            this.PnlSuperior.Controls.Add(this.BtBuscar);
            this.PnlSuperior.Controls.Add(this.BtBuscarConductor);
            this.PnlSuperior.Controls.Add(this.labelControl25);
            this.PnlSuperior.Controls.Add(this.TxtDesConductor);
            this.PnlSuperior.Controls.Add(this.TxtCodConductor);
            this.PnlSuperior.Dock = System.Windows.Forms.DockStyle.Top;
            this.PnlSuperior.Location = new System.Drawing.Point(0, 0);
            this.PnlSuperior.Name = "PnlSuperior";
            this.PnlSuperior.Size = new System.Drawing.Size(1211, 69);
            this.PnlSuperior.TabIndex = 2;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(942, 12);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(32, 13);
            this.labelControl5.TabIndex = 19;
            this.labelControl5.Tag = "tHasta";
            this.labelControl5.Text = "tHasta";
            // 
            // CmbHastaAno
            // 
            this.CmbHastaAno.Location = new System.Drawing.Point(993, 9);
            this.CmbHastaAno.Name = "CmbHastaAno";
            this.CmbHastaAno.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbHastaAno.Size = new System.Drawing.Size(100, 20);
            this.CmbHastaAno.TabIndex = 20;
            this.CmbHastaAno.Tag = "NO_MOSTRAR_BOTON_LIMPIAR";
            // 
            // CmbHastaMes
            // 
            this.CmbHastaMes.Location = new System.Drawing.Point(1099, 9);
            this.CmbHastaMes.Name = "CmbHastaMes";
            this.CmbHastaMes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbHastaMes.Size = new System.Drawing.Size(100, 20);
            this.CmbHastaMes.TabIndex = 21;
            this.CmbHastaMes.Tag = "NO_MOSTRAR_BOTON_LIMPIAR";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(617, 12);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(34, 13);
            this.labelControl2.TabIndex = 16;
            this.labelControl2.Tag = "tDesde";
            this.labelControl2.Text = "tDesde";
            // 
            // CmbDesdeAno
            // 
            this.CmbDesdeAno.Location = new System.Drawing.Point(669, 9);
            this.CmbDesdeAno.Name = "CmbDesdeAno";
            this.CmbDesdeAno.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbDesdeAno.Size = new System.Drawing.Size(100, 20);
            this.CmbDesdeAno.TabIndex = 17;
            this.CmbDesdeAno.Tag = "NO_MOSTRAR_BOTON_LIMPIAR";
            // 
            // CmbDesdeMes
            // 
            this.CmbDesdeMes.Location = new System.Drawing.Point(775, 9);
            this.CmbDesdeMes.Name = "CmbDesdeMes";
            this.CmbDesdeMes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbDesdeMes.Size = new System.Drawing.Size(100, 20);
            this.CmbDesdeMes.TabIndex = 18;
            this.CmbDesdeMes.Tag = "NO_MOSTRAR_BOTON_LIMPIAR";
            // 
            // BtBuscar
            // 
            this.BtBuscar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtBuscar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtBuscar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtBuscar.Appearance.Options.UseBackColor = true;
            this.BtBuscar.Appearance.Options.UseForeColor = true;
            this.BtBuscar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscar.ImageOptions.Image")));
            this.BtBuscar.Location = new System.Drawing.Point(1099, 39);
            this.BtBuscar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscar.Name = "BtBuscar";
            this.BtBuscar.Size = new System.Drawing.Size(100, 24);
            this.BtBuscar.TabIndex = 5;
            this.BtBuscar.Tag = "tBuscar";
            this.BtBuscar.Text = "tBuscar";
            this.BtBuscar.Click += new System.EventHandler(this.BtBuscar_Click);
            // 
            // BtBuscarConductor
            // 
            this.BtBuscarConductor.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.BtBuscarConductor.Appearance.Options.UseBackColor = true;
            this.BtBuscarConductor.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarConductor.ImageOptions.Image")));
            this.BtBuscarConductor.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarConductor.Location = new System.Drawing.Point(542, 9);
            this.BtBuscarConductor.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarConductor.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarConductor.Name = "BtBuscarConductor";
            this.BtBuscarConductor.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarConductor.TabIndex = 2;
            this.BtBuscarConductor.Text = "simpleButton1";
            this.BtBuscarConductor.Click += new System.EventHandler(this.BtBuscarConductor_Click);
            // 
            // labelControl25
            // 
            this.labelControl25.Location = new System.Drawing.Point(12, 12);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(54, 13);
            this.labelControl25.TabIndex = 3;
            this.labelControl25.Tag = "tConductor";
            this.labelControl25.Text = "tConductor";
            // 
            // TxtDesConductor
            // 
            this.TxtDesConductor.Activar = true;
            this.TxtDesConductor.CausesValidation = false;
            this.TxtDesConductor.EnterMoveNextControl = true;
            this.TxtDesConductor.Location = new System.Drawing.Point(200, 9);
            this.TxtDesConductor.Name = "TxtDesConductor";
            this.TxtDesConductor.Properties.AllowFocused = false;
            this.TxtDesConductor.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDesConductor.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDesConductor.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDesConductor.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDesConductor.Size = new System.Drawing.Size(336, 20);
            this.TxtDesConductor.TabIndex = 1;
            // 
            // TxtCodConductor
            // 
            this.TxtCodConductor.Activar = true;
            this.TxtCodConductor.EnterMoveNextControl = true;
            this.TxtCodConductor.Location = new System.Drawing.Point(110, 9);
            this.TxtCodConductor.Name = "TxtCodConductor";
            this.TxtCodConductor.Properties.AllowFocused = false;
            this.TxtCodConductor.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodConductor.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodConductor.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodConductor.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodConductor.Size = new System.Drawing.Size(84, 20);
            this.TxtCodConductor.TabIndex = 0;
            this.TxtCodConductor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodConductor_KeyDown);
            this.TxtCodConductor.Leave += new System.EventHandler(this.TxtCodConductor_Leave);
            // 
            // PnlInferior
            // 
            this.PnlInferior.Controls.Add(this.BtImprimir);
            this.PnlInferior.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PnlInferior.Location = new System.Drawing.Point(0, 539);
            this.PnlInferior.Name = "PnlInferior";
            this.PnlInferior.Size = new System.Drawing.Size(1211, 45);
            this.PnlInferior.TabIndex = 4;
            // 
            // BtImprimir
            // 
            this.BtImprimir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtImprimir.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtImprimir.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtImprimir.Appearance.Options.UseBackColor = true;
            this.BtImprimir.Appearance.Options.UseForeColor = true;
            this.BtImprimir.Location = new System.Drawing.Point(1089, 10);
            this.BtImprimir.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtImprimir.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtImprimir.Name = "BtImprimir";
            this.BtImprimir.Size = new System.Drawing.Size(110, 24);
            this.BtImprimir.TabIndex = 0;
            this.BtImprimir.Tag = "tImprimir";
            this.BtImprimir.Text = "tImprimir";
            this.BtImprimir.Click += new System.EventHandler(this.BtImprimir_Click);
            // 
            // GridNominas
            // 
            this.GridNominas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridNominas.Location = new System.Drawing.Point(0, 69);
            this.GridNominas.MainView = this.gvNominas;
            this.GridNominas.Name = "GridNominas";
            this.GridNominas.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit2,
            this.repositoryItemPictureEdit2});
            this.GridNominas.Size = new System.Drawing.Size(1211, 470);
            this.GridNominas.TabIndex = 5;
            this.GridNominas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvNominas});
            // 
            // gvNominas
            // 
            this.gvNominas.Appearance.EvenRow.Options.UseImage = true;
            this.gvNominas.Appearance.SelectedRow.Options.UseImage = true;
            this.gvNominas.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvNominas.GridControl = this.GridNominas;
            this.gvNominas.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvNominas.Name = "gvNominas";
            this.gvNominas.OptionsBehavior.Editable = false;
            this.gvNominas.OptionsCustomization.AllowGroup = false;
            this.gvNominas.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvNominas.OptionsView.ShowAutoFilterRow = true;
            this.gvNominas.OptionsView.ShowGroupPanel = false;
            this.gvNominas.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gvNominas_CustomUnboundColumnData);
            // 
            // repositoryItemImageEdit2
            // 
            this.repositoryItemImageEdit2.AutoHeight = false;
            this.repositoryItemImageEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageEdit2.Name = "repositoryItemImageEdit2";
            // 
            // repositoryItemPictureEdit2
            // 
            this.repositoryItemPictureEdit2.Name = "repositoryItemPictureEdit2";
            // 
            // ImgColumnas
            // 
            this.ImgColumnas.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgColumnas.ImageStream")));
            this.ImgColumnas.Images.SetKeyName(0, "2_icons8_ok_16px.png");
            this.ImgColumnas.Images.SetKeyName(1, "3_icons8_cancel_16px.png");
            // 
            // Frm_Nomina_InformeLectura
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1211, 584);
            this.Controls.Add(this.GridNominas);
            this.Controls.Add(this.PnlInferior);
            this.Controls.Add(this.PnlSuperior);
            this.Name = "Frm_Nomina_InformeLectura";
            this.Tag = "tInformeLectura";
            this.Text = "tInformeLectura";
            this.PnlSuperior.ResumeLayout(false);
            this.PnlSuperior.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CmbHastaAno.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbHastaMes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbDesdeAno.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbDesdeMes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesConductor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodConductor.Properties)).EndInit();
            this.PnlInferior.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridNominas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvNominas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgColumnas)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel PnlSuperior;
        private DevExpress.XtraEditors.SimpleButton BtBuscarConductor;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtDesConductor;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtCodConductor;
        private DevExpress.XtraEditors.SimpleButton BtBuscar;
        private System.Windows.Forms.Panel PnlInferior;
        private DevExpress.XtraGrid.GridControl GridNominas;
        private DevExpress.XtraGrid.Views.Grid.GridView gvNominas;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private DevExpress.XtraEditors.SimpleButton BtImprimir;
        public DevExpress.Utils.ImageCollection ImgColumnas;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        public DevExpress.XtraEditors.ImageComboBoxEdit CmbHastaAno;
        public DevExpress.XtraEditors.ImageComboBoxEdit CmbHastaMes;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        public DevExpress.XtraEditors.ImageComboBoxEdit CmbDesdeAno;
        public DevExpress.XtraEditors.ImageComboBoxEdit CmbDesdeMes;
    }
}
