namespace Capa_Presentacion.Modulos.MantPrincipales.Conductor
{
    partial class Frm_PublicarNominas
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

        #region Código generado por el Diseñador de Windows Forms
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_PublicarNominas));
            this.TxtRutaPDF = new DevExpress.XtraEditors.TextEdit();
            this.BtSeleccionarArchivo = new DevExpress.XtraEditors.SimpleButton();
            this.PnlSuperiorPDF = new System.Windows.Forms.Panel();
            this.BtBuscarCategoria = new DevExpress.XtraEditors.SimpleButton();
            this.TxtDesCategoria = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.TxtCodCategoria = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFechaPublicacion = new DevExpress.XtraEditors.DateEdit();
            this.TxtDescripcion = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.CmbMes = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.CmbAno = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.PanelConductores = new System.Windows.Forms.Panel();
            this.GridConductores = new DevExpress.XtraGrid.GridControl();
            this.gvConductores = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.PanelBotones = new System.Windows.Forms.Panel();
            this.LblProgreso = new DevExpress.XtraEditors.LabelControl();
            this.BarProgreso = new System.Windows.Forms.ProgressBar();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.PDFViewer = new DevExpress.XtraPdfViewer.PdfViewer();
            this.imgList = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.TxtRutaPDF.Properties)).BeginInit();
            this.PnlSuperiorPDF.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesCategoria.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodCategoria.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaPublicacion.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaPublicacion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbMes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbAno.Properties)).BeginInit();
            this.PanelConductores.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridConductores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvConductores)).BeginInit();
            this.PanelBotones.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgList)).BeginInit();
            this.SuspendLayout();
            // 
            // TxtRutaPDF
            // 
            this.TxtRutaPDF.Location = new System.Drawing.Point(54, 18);
            this.TxtRutaPDF.Name = "TxtRutaPDF";
            this.TxtRutaPDF.Size = new System.Drawing.Size(275, 20);
            this.TxtRutaPDF.TabIndex = 1;
            this.TxtRutaPDF.TabStop = false;
            // 
            // BtSeleccionarArchivo
            // 
            this.BtSeleccionarArchivo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtSeleccionarArchivo.ImageOptions.Image")));
            this.BtSeleccionarArchivo.Location = new System.Drawing.Point(335, 17);
            this.BtSeleccionarArchivo.Name = "BtSeleccionarArchivo";
            this.BtSeleccionarArchivo.Size = new System.Drawing.Size(127, 23);
            this.BtSeleccionarArchivo.TabIndex = 2;
            this.BtSeleccionarArchivo.Tag = "tSeleccionarPDF";
            this.BtSeleccionarArchivo.Text = "tSeleccionarPDF";
            this.BtSeleccionarArchivo.Click += new System.EventHandler(this.BtSeleccionarArchivo_Click);
            // 
            // PnlSuperiorPDF
            // 
            this.PnlSuperiorPDF.Controls.Add(this.BtBuscarCategoria);
            this.PnlSuperiorPDF.Controls.Add(this.TxtDesCategoria);
            this.PnlSuperiorPDF.Controls.Add(this.labelControl9);
            this.PnlSuperiorPDF.Controls.Add(this.TxtCodCategoria);
            this.PnlSuperiorPDF.Controls.Add(this.labelControl3);
            this.PnlSuperiorPDF.Controls.Add(this.TxtFechaPublicacion);
            this.PnlSuperiorPDF.Controls.Add(this.TxtDescripcion);
            this.PnlSuperiorPDF.Controls.Add(this.labelControl2);
            this.PnlSuperiorPDF.Controls.Add(this.CmbMes);
            this.PnlSuperiorPDF.Controls.Add(this.CmbAno);
            this.PnlSuperiorPDF.Controls.Add(this.labelControl1);
            this.PnlSuperiorPDF.Controls.Add(this.TxtRutaPDF);
            this.PnlSuperiorPDF.Controls.Add(this.BtSeleccionarArchivo);
            this.PnlSuperiorPDF.Dock = System.Windows.Forms.DockStyle.Top;
            this.PnlSuperiorPDF.Location = new System.Drawing.Point(0, 0);
            this.PnlSuperiorPDF.Name = "PnlSuperiorPDF";
            this.PnlSuperiorPDF.Size = new System.Drawing.Size(1154, 66);
            this.PnlSuperiorPDF.TabIndex = 0;
            // 
            // BtBuscarCategoria
            // 
            this.BtBuscarCategoria.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.BtBuscarCategoria.Appearance.Options.UseBackColor = true;
            this.BtBuscarCategoria.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarCategoria.ImageOptions.Image")));
            this.BtBuscarCategoria.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarCategoria.Location = new System.Drawing.Point(922, 38);
            this.BtBuscarCategoria.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarCategoria.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarCategoria.Name = "BtBuscarCategoria";
            this.BtBuscarCategoria.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarCategoria.TabIndex = 10;
            this.BtBuscarCategoria.Click += new System.EventHandler(this.BtBuscarCategoria_Click);
            // 
            // TxtDesCategoria
            // 
            this.TxtDesCategoria.Activar = true;
            this.TxtDesCategoria.EnterMoveNextControl = true;
            this.TxtDesCategoria.Location = new System.Drawing.Point(653, 38);
            this.TxtDesCategoria.Name = "TxtDesCategoria";
            this.TxtDesCategoria.Properties.AllowFocused = false;
            this.TxtDesCategoria.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDesCategoria.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDesCategoria.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDesCategoria.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDesCategoria.Size = new System.Drawing.Size(265, 20);
            this.TxtDesCategoria.TabIndex = 9;
            this.TxtDesCategoria.TabStop = false;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(503, 41);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(51, 13);
            this.labelControl9.TabIndex = 7;
            this.labelControl9.Tag = "tCategoria";
            this.labelControl9.Text = "tCategoria";
            // 
            // TxtCodCategoria
            // 
            this.TxtCodCategoria.Activar = true;
            this.TxtCodCategoria.EnterMoveNextControl = true;
            this.TxtCodCategoria.Location = new System.Drawing.Point(591, 38);
            this.TxtCodCategoria.Name = "TxtCodCategoria";
            this.TxtCodCategoria.Properties.AllowFocused = false;
            this.TxtCodCategoria.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodCategoria.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodCategoria.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodCategoria.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodCategoria.Properties.MaxLength = 9;
            this.TxtCodCategoria.Size = new System.Drawing.Size(56, 20);
            this.TxtCodCategoria.TabIndex = 8;
            this.TxtCodCategoria.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodCategoria_KeyDown);
            this.TxtCodCategoria.Leave += new System.EventHandler(this.TxtCodCategoria_Leave);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(958, 41);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(85, 13);
            this.labelControl3.TabIndex = 11;
            this.labelControl3.Tag = "tFechaPublicacion";
            this.labelControl3.Text = "tFechaPublicacion";
            // 
            // TxtFechaPublicacion
            // 
            this.TxtFechaPublicacion.EditValue = null;
            this.TxtFechaPublicacion.Location = new System.Drawing.Point(1051, 38);
            this.TxtFechaPublicacion.Name = "TxtFechaPublicacion";
            this.TxtFechaPublicacion.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaPublicacion.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaPublicacion.Size = new System.Drawing.Size(91, 20);
            this.TxtFechaPublicacion.TabIndex = 12;
            // 
            // TxtDescripcion
            // 
            this.TxtDescripcion.Location = new System.Drawing.Point(591, 12);
            this.TxtDescripcion.Name = "TxtDescripcion";
            this.TxtDescripcion.Size = new System.Drawing.Size(353, 20);
            this.TxtDescripcion.TabIndex = 4;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(503, 15);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(58, 13);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Tag = "tDescripcion";
            this.labelControl2.Text = "tDescripcion";
            // 
            // CmbMes
            // 
            this.CmbMes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CmbMes.Location = new System.Drawing.Point(1051, 12);
            this.CmbMes.Name = "CmbMes";
            this.CmbMes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbMes.Size = new System.Drawing.Size(91, 20);
            this.CmbMes.TabIndex = 6;
            this.CmbMes.Tag = "NO_MOSTRAR_BOTON_LIMPIAR";
            // 
            // CmbAno
            // 
            this.CmbAno.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CmbAno.Location = new System.Drawing.Point(950, 12);
            this.CmbAno.Name = "CmbAno";
            this.CmbAno.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbAno.Size = new System.Drawing.Size(93, 20);
            this.CmbAno.TabIndex = 5;
            this.CmbAno.Tag = "NO_MOSTRAR_BOTON_LIMPIAR";
            // 
            // labelControl1
            // 
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl1.ImageOptions.Image")));
            this.labelControl1.Location = new System.Drawing.Point(12, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(32, 32);
            this.labelControl1.TabIndex = 0;
            // 
            // PanelConductores
            // 
            this.PanelConductores.Controls.Add(this.GridConductores);
            this.PanelConductores.Dock = System.Windows.Forms.DockStyle.Left;
            this.PanelConductores.Location = new System.Drawing.Point(0, 66);
            this.PanelConductores.Name = "PanelConductores";
            this.PanelConductores.Size = new System.Drawing.Size(512, 529);
            this.PanelConductores.TabIndex = 25;
            // 
            // GridConductores
            // 
            this.GridConductores.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridConductores.Location = new System.Drawing.Point(0, 0);
            this.GridConductores.MainView = this.gvConductores;
            this.GridConductores.Name = "GridConductores";
            this.GridConductores.Size = new System.Drawing.Size(512, 529);
            this.GridConductores.TabIndex = 0;
            this.GridConductores.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvConductores});
            // 
            // gvConductores
            // 
            this.gvConductores.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvConductores.GridControl = this.GridConductores;
            this.gvConductores.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvConductores.Name = "gvConductores";
            this.gvConductores.OptionsBehavior.Editable = false;
            this.gvConductores.OptionsCustomization.AllowGroup = false;
            this.gvConductores.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvConductores.OptionsView.ShowAutoFilterRow = true;
            this.gvConductores.OptionsView.ShowGroupPanel = false;
            // 
            // PanelBotones
            // 
            this.PanelBotones.Controls.Add(this.LblProgreso);
            this.PanelBotones.Controls.Add(this.BarProgreso);
            this.PanelBotones.Controls.Add(this.BtAceptar);
            this.PanelBotones.Controls.Add(this.BtCancelar);
            this.PanelBotones.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelBotones.Location = new System.Drawing.Point(512, 555);
            this.PanelBotones.Name = "PanelBotones";
            this.PanelBotones.Size = new System.Drawing.Size(642, 40);
            this.PanelBotones.TabIndex = 2;
            // 
            // LblProgreso
            // 
            this.LblProgreso.Location = new System.Drawing.Point(284, 11);
            this.LblProgreso.Name = "LblProgreso";
            this.LblProgreso.Size = new System.Drawing.Size(34, 13);
            this.LblProgreso.TabIndex = 1;
            this.LblProgreso.Text = "XX / XX";
            this.LblProgreso.Visible = false;
            // 
            // BarProgreso
            // 
            this.BarProgreso.Location = new System.Drawing.Point(6, 7);
            this.BarProgreso.Name = "BarProgreso";
            this.BarProgreso.Size = new System.Drawing.Size(272, 23);
            this.BarProgreso.TabIndex = 0;
            this.BarProgreso.Visible = false;
            // 
            // BtAceptar
            // 
            this.BtAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.ImageOptions.Image")));
            this.BtAceptar.Location = new System.Drawing.Point(507, 6);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Margin = new System.Windows.Forms.Padding(1);
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(125, 24);
            this.BtAceptar.TabIndex = 2;
            this.BtAceptar.Tag = "tPublicar";
            this.BtAceptar.Text = "tPublicar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // BtCancelar
            // 
            this.BtCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.ImageOptions.Image")));
            this.BtCancelar.Location = new System.Drawing.Point(405, 6);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Margin = new System.Windows.Forms.Padding(1);
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 3;
            this.BtCancelar.Tag = "tCancelar";
            this.BtCancelar.Text = "tCancelar";
            this.BtCancelar.Click += new System.EventHandler(this.BtCancelar_Click);
            // 
            // PDFViewer
            // 
            this.PDFViewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PDFViewer.Location = new System.Drawing.Point(512, 66);
            this.PDFViewer.Name = "PDFViewer";
            this.PDFViewer.Size = new System.Drawing.Size(642, 489);
            this.PDFViewer.TabIndex = 1;
            // 
            // imgList
            // 
            this.imgList.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imgList.ImageStream")));
            this.imgList.Images.SetKeyName(0, "bullet_go.png");
            this.imgList.Images.SetKeyName(1, "bullet_go.png");
            // 
            // Frm_PublicarNominas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1154, 595);
            this.Controls.Add(this.PDFViewer);
            this.Controls.Add(this.PanelBotones);
            this.Controls.Add(this.PanelConductores);
            this.Controls.Add(this.PnlSuperiorPDF);
            this.Name = "Frm_PublicarNominas";
            this.Tag = "tPublicarNominas";
            this.Text = "tPublicarNominas";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_PublicarNominas_FormClosing);
            this.Load += new System.EventHandler(this.Frm_PublicarNominas_Load);
            this.Shown += new System.EventHandler(this.Frm_PublicarNominas_Shown);
            this.LocationChanged += new System.EventHandler(this.Frm_PublicarNominas_LocationChanged);
            ((System.ComponentModel.ISupportInitialize)(this.TxtRutaPDF.Properties)).EndInit();
            this.PnlSuperiorPDF.ResumeLayout(false);
            this.PnlSuperiorPDF.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesCategoria.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodCategoria.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaPublicacion.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaPublicacion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbMes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbAno.Properties)).EndInit();
            this.PanelConductores.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridConductores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvConductores)).EndInit();
            this.PanelBotones.ResumeLayout(false);
            this.PanelBotones.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgList)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        private DevExpress.XtraEditors.TextEdit TxtRutaPDF;
        private DevExpress.XtraEditors.SimpleButton BtSeleccionarArchivo;
        private System.Windows.Forms.Panel PnlSuperiorPDF;
        private System.Windows.Forms.Panel PanelConductores;
        private DevExpress.XtraGrid.GridControl GridConductores;
        private DevExpress.XtraGrid.Views.Grid.GridView gvConductores;
        private System.Windows.Forms.Panel PanelBotones;
        private DevExpress.XtraPdfViewer.PdfViewer PDFViewer;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.XtraEditors.ImageComboBoxEdit CmbMes;
        private DevExpress.XtraEditors.ImageComboBoxEdit CmbAno;
        private DevExpress.Utils.ImageCollection imgList;
        private DevExpress.XtraEditors.LabelControl LblProgreso;
        private System.Windows.Forms.ProgressBar BarProgreso;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.DateEdit TxtFechaPublicacion;
        private DevExpress.XtraEditors.TextEdit TxtDescripcion;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        public DevExpress.XtraEditors.SimpleButton BtBuscarCategoria;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtDesCategoria;
        public DevExpress.XtraEditors.LabelControl labelControl9;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtCodCategoria;
    }
}
