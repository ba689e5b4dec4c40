namespace Capa_Presentacion.Administracion
{
    partial class Frm_Formacion_CrearCompanyMasivo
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Formacion_CrearCompanyMasivo));
            this.GridAlumnos = new DevExpress.XtraGrid.GridControl();
            this.gvAlumnos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.LblMsgError = new DevExpress.XtraEditors.LabelControl();
            this.PnlMsgError = new System.Windows.Forms.Panel();
            this.PnlDropExcel = new System.Windows.Forms.Panel();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.TxtRutaExcel = new DevExpress.XtraEditors.TextEdit();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.ProgressBarCompanys = new Capa_Presentacion.UserControls.DescriptiveProgressBar();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.TabAltaAlumnos = new DevExpress.XtraTab.XtraTabPage();
            this.TabBajaAlumnos = new DevExpress.XtraTab.XtraTabPage();
            this.GridBajaAlumnos = new DevExpress.XtraGrid.GridControl();
            this.gvBajaAlumnos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ProgressBarBaja = new Capa_Presentacion.UserControls.DescriptiveProgressBar();
            this.BtBajaCompany = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.GridAlumnos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAlumnos)).BeginInit();
            this.PnlMsgError.SuspendLayout();
            this.PnlDropExcel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtRutaExcel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.TabAltaAlumnos.SuspendLayout();
            this.TabBajaAlumnos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridBajaAlumnos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBajaAlumnos)).BeginInit();
            this.SuspendLayout();
            // 
            // GridAlumnos
            // 
            this.GridAlumnos.Location = new System.Drawing.Point(6, 3);
            this.GridAlumnos.MainView = this.gvAlumnos;
            this.GridAlumnos.Name = "GridAlumnos";
            this.GridAlumnos.Size = new System.Drawing.Size(761, 350);
            this.GridAlumnos.TabIndex = 523;
            this.GridAlumnos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvAlumnos});
            this.GridAlumnos.DataSourceChanged += new System.EventHandler(this.GridAlumnos_DataSourceChanged);
            // 
            // gvAlumnos
            // 
            this.gvAlumnos.Appearance.EvenRow.Options.UseImage = true;
            this.gvAlumnos.Appearance.SelectedRow.Options.UseImage = true;
            this.gvAlumnos.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvAlumnos.GridControl = this.GridAlumnos;
            this.gvAlumnos.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvAlumnos.Name = "gvAlumnos";
            this.gvAlumnos.OptionsBehavior.Editable = false;
            this.gvAlumnos.OptionsCustomization.AllowGroup = false;
            this.gvAlumnos.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvAlumnos.OptionsView.ShowAutoFilterRow = true;
            this.gvAlumnos.OptionsView.ShowGroupPanel = false;
            this.gvAlumnos.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvAlumnos_RowCellStyle);
            // 
            // labelControl2
            // 
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl2.ImageOptions.Image")));
            this.labelControl2.Location = new System.Drawing.Point(3, 3);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(25, 22);
            this.labelControl2.TabIndex = 686;
            // 
            // LblMsgError
            // 
            this.LblMsgError.Location = new System.Drawing.Point(34, 8);
            this.LblMsgError.Name = "LblMsgError";
            this.LblMsgError.Size = new System.Drawing.Size(501, 13);
            this.LblMsgError.TabIndex = 687;
            this.LblMsgError.Text = "Se muestran en rojo los emails / companys repetidos. Deben ser distintos para poder crear las companys";
            // 
            // PnlMsgError
            // 
            this.PnlMsgError.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.PnlMsgError.Controls.Add(this.labelControl2);
            this.PnlMsgError.Controls.Add(this.LblMsgError);
            this.PnlMsgError.Location = new System.Drawing.Point(6, 359);
            this.PnlMsgError.Name = "PnlMsgError";
            this.PnlMsgError.Size = new System.Drawing.Size(602, 31);
            this.PnlMsgError.TabIndex = 688;
            this.PnlMsgError.Visible = false;
            // 
            // PnlDropExcel
            // 
            this.PnlDropExcel.AllowDrop = true;
            this.PnlDropExcel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PnlDropExcel.Controls.Add(this.labelControl7);
            this.PnlDropExcel.Controls.Add(this.labelControl6);
            this.PnlDropExcel.Controls.Add(this.labelControl5);
            this.PnlDropExcel.Controls.Add(this.simpleButton1);
            this.PnlDropExcel.Controls.Add(this.labelControl4);
            this.PnlDropExcel.Controls.Add(this.TxtRutaExcel);
            this.PnlDropExcel.Location = new System.Drawing.Point(12, 12);
            this.PnlDropExcel.Name = "PnlDropExcel";
            this.PnlDropExcel.Size = new System.Drawing.Size(776, 233);
            this.PnlDropExcel.TabIndex = 689;
            this.PnlDropExcel.DragDrop += new System.Windows.Forms.DragEventHandler(this.PnlDropExcel_DragDrop);
            this.PnlDropExcel.DragOver += new System.Windows.Forms.DragEventHandler(this.PnlDropExcel_DragOver);
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl7.Appearance.Options.UseFont = true;
            this.labelControl7.Location = new System.Drawing.Point(3, 27);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(443, 18);
            this.labelControl7.TabIndex = 689;
            this.labelControl7.Text = "También se puede hacer CTRL C + CTRL V directamente del excel.";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(6, 77);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(266, 13);
            this.labelControl6.TabIndex = 688;
            this.labelControl6.Text = "Ejemplo Excel (sólo 1 columna con el correo electrónico)";
            // 
            // labelControl5
            // 
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl5.ImageOptions.Image")));
            this.labelControl5.Location = new System.Drawing.Point(278, 77);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(361, 146);
            this.labelControl5.TabIndex = 687;
            // 
            // simpleButton1
            // 
            this.simpleButton1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.simpleButton1.Appearance.ForeColor = System.Drawing.Color.White;
            this.simpleButton1.Appearance.Options.UseBackColor = true;
            this.simpleButton1.Appearance.Options.UseForeColor = true;
            this.simpleButton1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton1.ImageOptions.Image")));
            this.simpleButton1.Location = new System.Drawing.Point(661, 49);
            this.simpleButton1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.simpleButton1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton1.Margin = new System.Windows.Forms.Padding(1);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(103, 24);
            this.simpleButton1.TabIndex = 686;
            this.simpleButton1.Tag = "tSeleccionar";
            this.simpleButton1.Text = "tSeleccionar";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Location = new System.Drawing.Point(3, 3);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(361, 18);
            this.labelControl4.TabIndex = 525;
            this.labelControl4.Text = "Selecciona o arrastra en este área el excel de alumnos.";
            // 
            // TxtRutaExcel
            // 
            this.TxtRutaExcel.EditValue = "";
            this.TxtRutaExcel.Location = new System.Drawing.Point(3, 51);
            this.TxtRutaExcel.Name = "TxtRutaExcel";
            this.TxtRutaExcel.Size = new System.Drawing.Size(654, 20);
            this.TxtRutaExcel.TabIndex = 0;
            // 
            // BtAceptar
            // 
            this.BtAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.ImageOptions.Image")));
            this.BtAceptar.Location = new System.Drawing.Point(614, 399);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Margin = new System.Windows.Forms.Padding(1);
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(150, 24);
            this.BtAceptar.TabIndex = 690;
            this.BtAceptar.Tag = "Crear Companys";
            this.BtAceptar.Text = "Crear Companys";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // ProgressBarCompanys
            // 
            this.ProgressBarCompanys.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ProgressBarCompanys.CustomText = null;
            this.ProgressBarCompanys.DisplayStyle = Capa_Presentacion.UserControls.DescriptiveProgressBarDisplayText.Texto;
            this.ProgressBarCompanys.Location = new System.Drawing.Point(6, 400);
            this.ProgressBarCompanys.Name = "ProgressBarCompanys";
            this.ProgressBarCompanys.Size = new System.Drawing.Size(602, 23);
            this.ProgressBarCompanys.TabIndex = 692;
            this.ProgressBarCompanys.Visible = false;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Location = new System.Drawing.Point(12, 251);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.TabAltaAlumnos;
            this.xtraTabControl1.Size = new System.Drawing.Size(776, 458);
            this.xtraTabControl1.TabIndex = 693;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.TabAltaAlumnos,
            this.TabBajaAlumnos});
            // 
            // TabAltaAlumnos
            // 
            this.TabAltaAlumnos.Controls.Add(this.GridAlumnos);
            this.TabAltaAlumnos.Controls.Add(this.ProgressBarCompanys);
            this.TabAltaAlumnos.Controls.Add(this.PnlMsgError);
            this.TabAltaAlumnos.Controls.Add(this.BtAceptar);
            this.TabAltaAlumnos.Name = "TabAltaAlumnos";
            this.TabAltaAlumnos.Size = new System.Drawing.Size(770, 430);
            this.TabAltaAlumnos.Text = "Alta de Alumnos";
            // 
            // TabBajaAlumnos
            // 
            this.TabBajaAlumnos.Controls.Add(this.ProgressBarBaja);
            this.TabBajaAlumnos.Controls.Add(this.BtBajaCompany);
            this.TabBajaAlumnos.Controls.Add(this.GridBajaAlumnos);
            this.TabBajaAlumnos.Name = "TabBajaAlumnos";
            this.TabBajaAlumnos.Size = new System.Drawing.Size(770, 430);
            this.TabBajaAlumnos.Text = "Baja de Alumnos";
            // 
            // GridBajaAlumnos
            // 
            this.GridBajaAlumnos.Location = new System.Drawing.Point(5, 3);
            this.GridBajaAlumnos.MainView = this.gvBajaAlumnos;
            this.GridBajaAlumnos.Name = "GridBajaAlumnos";
            this.GridBajaAlumnos.Size = new System.Drawing.Size(761, 395);
            this.GridBajaAlumnos.TabIndex = 524;
            this.GridBajaAlumnos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvBajaAlumnos});
            // 
            // gvBajaAlumnos
            // 
            this.gvBajaAlumnos.Appearance.EvenRow.Options.UseImage = true;
            this.gvBajaAlumnos.Appearance.SelectedRow.Options.UseImage = true;
            this.gvBajaAlumnos.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvBajaAlumnos.GridControl = this.GridBajaAlumnos;
            this.gvBajaAlumnos.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvBajaAlumnos.Name = "gvBajaAlumnos";
            this.gvBajaAlumnos.OptionsBehavior.Editable = false;
            this.gvBajaAlumnos.OptionsCustomization.AllowGroup = false;
            this.gvBajaAlumnos.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvBajaAlumnos.OptionsView.ShowAutoFilterRow = true;
            this.gvBajaAlumnos.OptionsView.ShowGroupPanel = false;
            // 
            // ProgressBarBaja
            // 
            this.ProgressBarBaja.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ProgressBarBaja.CustomText = null;
            this.ProgressBarBaja.DisplayStyle = Capa_Presentacion.UserControls.DescriptiveProgressBarDisplayText.Texto;
            this.ProgressBarBaja.Location = new System.Drawing.Point(3, 404);
            this.ProgressBarBaja.Name = "ProgressBarBaja";
            this.ProgressBarBaja.Size = new System.Drawing.Size(542, 23);
            this.ProgressBarBaja.TabIndex = 694;
            this.ProgressBarBaja.Visible = false;
            // 
            // BtBajaCompany
            // 
            this.BtBajaCompany.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtBajaCompany.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtBajaCompany.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtBajaCompany.Appearance.Options.UseBackColor = true;
            this.BtBajaCompany.Appearance.Options.UseForeColor = true;
            this.BtBajaCompany.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton2.ImageOptions.Image")));
            this.BtBajaCompany.Location = new System.Drawing.Point(549, 403);
            this.BtBajaCompany.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBajaCompany.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBajaCompany.Margin = new System.Windows.Forms.Padding(1);
            this.BtBajaCompany.Name = "BtBajaCompany";
            this.BtBajaCompany.Size = new System.Drawing.Size(215, 24);
            this.BtBajaCompany.TabIndex = 693;
            this.BtBajaCompany.Tag = "Eliminar companys seleccionadas";
            this.BtBajaCompany.Text = "Eliminar companys seleccionadas";
            this.BtBajaCompany.Click += new System.EventHandler(this.BtBajaCompany_Click);
            // 
            // Frm_Formacion_CrearCompanyMasivo
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 721);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.PnlDropExcel);
            this.KeyPreview = true;
            this.Name = "Frm_Formacion_CrearCompanyMasivo";
            this.Text = "Crear Company FORMACIÓN Masivo";
            this.Load += new System.EventHandler(this.Frm_Formacion_CrearCompanyMasivo_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Frm_Formacion_CrearCompanyMasivo_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.GridAlumnos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAlumnos)).EndInit();
            this.PnlMsgError.ResumeLayout(false);
            this.PnlMsgError.PerformLayout();
            this.PnlDropExcel.ResumeLayout(false);
            this.PnlDropExcel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtRutaExcel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.TabAltaAlumnos.ResumeLayout(false);
            this.TabBajaAlumnos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridBajaAlumnos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBajaAlumnos)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl GridAlumnos;
        private DevExpress.XtraGrid.Views.Grid.GridView gvAlumnos;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl LblMsgError;
        private System.Windows.Forms.Panel PnlMsgError;
        private System.Windows.Forms.Panel PnlDropExcel;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit TxtRutaExcel;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private Capa_Presentacion.UserControls.DescriptiveProgressBar ProgressBarCompanys;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage TabAltaAlumnos;
        private DevExpress.XtraTab.XtraTabPage TabBajaAlumnos;
        private DevExpress.XtraGrid.GridControl GridBajaAlumnos;
        private DevExpress.XtraGrid.Views.Grid.GridView gvBajaAlumnos;
        private Capa_Presentacion.UserControls.DescriptiveProgressBar ProgressBarBaja;
        private DevExpress.XtraEditors.SimpleButton BtBajaCompany;
    }
}
