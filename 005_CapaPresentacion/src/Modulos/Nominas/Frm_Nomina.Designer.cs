namespace Capa_Presentacion.Modulos.Nominas
{
    partial class Frm_Nomina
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Nomina));
            this.BtBuscarConductor = new DevExpress.XtraEditors.SimpleButton();
            this.TxtDesConductor = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.TxtCodConductor = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.CmbAno = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.CmbMes = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.TxtDescripcion = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFechaPublicacion = new DevExpress.XtraEditors.DateEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl38 = new DevExpress.XtraEditors.LabelControl();
            this.GridConceptos = new DevExpress.XtraGrid.GridControl();
            this.gvConceptos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl41 = new DevExpress.XtraEditors.LabelControl();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.BtVerFirma = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.TxtCosteEmpresa = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
            this.PnlCosteEmpresa = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.BtDocumento = new DevExpress.XtraEditors.SimpleButton();
            this.PicLoading = new System.Windows.Forms.PictureBox();
            this.pdfViewer = new DevExpress.XtraPdfViewer.PdfViewer();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesConductor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodConductor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbAno.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbMes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaPublicacion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaPublicacion.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridConceptos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvConceptos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCosteEmpresa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).BeginInit();
            this.PnlCosteEmpresa.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PicLoading)).BeginInit();
            this.SuspendLayout();
            // 
            // BtBuscarConductor
            // 
            this.BtBuscarConductor.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarConductor.Appearance.Options.UseBackColor = true;
            this.BtBuscarConductor.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarConductor.ImageOptions.Image")));
            this.BtBuscarConductor.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarConductor.Location = new System.Drawing.Point(492, 9);
            this.BtBuscarConductor.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarConductor.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarConductor.Name = "BtBuscarConductor";
            this.BtBuscarConductor.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarConductor.TabIndex = 71;
            this.BtBuscarConductor.Text = "simpleButton1";
            this.BtBuscarConductor.Click += new System.EventHandler(this.BtBuscarConductor_Click);
            // 
            // TxtDesConductor
            // 
            this.TxtDesConductor.Activar = true;
            this.TxtDesConductor.EnterMoveNextControl = true;
            this.TxtDesConductor.Location = new System.Drawing.Point(228, 9);
            this.TxtDesConductor.Name = "TxtDesConductor";
            this.TxtDesConductor.Properties.AllowFocused = false;
            this.TxtDesConductor.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDesConductor.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDesConductor.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDesConductor.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDesConductor.Size = new System.Drawing.Size(260, 20);
            this.TxtDesConductor.TabIndex = 73;
            // 
            // labelControl29
            // 
            this.labelControl29.Location = new System.Drawing.Point(19, 12);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(54, 13);
            this.labelControl29.TabIndex = 72;
            this.labelControl29.Tag = "tConductor";
            this.labelControl29.Text = "tConductor";
            // 
            // TxtCodConductor
            // 
            this.TxtCodConductor.Activar = true;
            this.TxtCodConductor.EnterMoveNextControl = true;
            this.TxtCodConductor.Location = new System.Drawing.Point(122, 9);
            this.TxtCodConductor.Name = "TxtCodConductor";
            this.TxtCodConductor.Properties.AllowFocused = false;
            this.TxtCodConductor.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodConductor.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodConductor.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodConductor.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodConductor.Size = new System.Drawing.Size(100, 20);
            this.TxtCodConductor.TabIndex = 70;
            this.TxtCodConductor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodConductor_KeyDown);
            this.TxtCodConductor.Leave += new System.EventHandler(this.TxtCodConductor_Leave);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(19, 38);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(40, 13);
            this.labelControl1.TabIndex = 74;
            this.labelControl1.Tag = "tPeriodo";
            this.labelControl1.Text = "tPeriodo";
            // 
            // CmbAno
            // 
            this.CmbAno.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CmbAno.Location = new System.Drawing.Point(122, 35);
            this.CmbAno.Name = "CmbAno";
            this.CmbAno.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbAno.Size = new System.Drawing.Size(100, 20);
            this.CmbAno.TabIndex = 75;
            // 
            // CmbMes
            // 
            this.CmbMes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CmbMes.Location = new System.Drawing.Point(228, 35);
            this.CmbMes.Name = "CmbMes";
            this.CmbMes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbMes.Size = new System.Drawing.Size(100, 20);
            this.CmbMes.TabIndex = 76;
            // 
            // TxtDescripcion
            // 
            this.TxtDescripcion.Activar = true;
            this.TxtDescripcion.EnterMoveNextControl = true;
            this.TxtDescripcion.Location = new System.Drawing.Point(122, 61);
            this.TxtDescripcion.Name = "TxtDescripcion";
            this.TxtDescripcion.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtDescripcion.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDescripcion.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDescripcion.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDescripcion.Size = new System.Drawing.Size(366, 20);
            this.TxtDescripcion.TabIndex = 77;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(19, 64);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(58, 13);
            this.labelControl2.TabIndex = 78;
            this.labelControl2.Tag = "tDescripcion";
            this.labelControl2.Text = "tDescripcion";
            // 
            // TxtFechaPublicacion
            // 
            this.TxtFechaPublicacion.EditValue = null;
            this.TxtFechaPublicacion.Location = new System.Drawing.Point(122, 87);
            this.TxtFechaPublicacion.Name = "TxtFechaPublicacion";
            this.TxtFechaPublicacion.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaPublicacion.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFechaPublicacion.Properties.Mask.BeepOnError = true;
            this.TxtFechaPublicacion.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.TxtFechaPublicacion.Size = new System.Drawing.Size(100, 20);
            this.TxtFechaPublicacion.TabIndex = 79;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(19, 90);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(85, 13);
            this.labelControl3.TabIndex = 80;
            this.labelControl3.Tag = "tFechaPublicacion";
            this.labelControl3.Text = "tFechaPublicacion";
            // 
            // labelControl38
            // 
            this.labelControl38.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelControl38.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl38.Appearance.Options.UseFont = true;
            this.labelControl38.Appearance.Options.UseForeColor = true;
            this.labelControl38.Location = new System.Drawing.Point(57, 125);
            this.labelControl38.Name = "labelControl38";
            this.labelControl38.Size = new System.Drawing.Size(63, 16);
            this.labelControl38.TabIndex = 607;
            this.labelControl38.Tag = "tConceptos";
            this.labelControl38.Text = "tConceptos";
            this.labelControl38.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Application;
            // 
            // GridConceptos
            // 
            this.GridConceptos.Location = new System.Drawing.Point(19, 151);
            this.GridConceptos.MainView = this.gvConceptos;
            this.GridConceptos.Name = "GridConceptos";
            this.GridConceptos.Size = new System.Drawing.Size(469, 275);
            this.GridConceptos.TabIndex = 606;
            this.GridConceptos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvConceptos});
            // 
            // gvConceptos
            // 
            this.gvConceptos.Appearance.EvenRow.Options.UseImage = true;
            this.gvConceptos.Appearance.SelectedRow.Options.UseImage = true;
            this.gvConceptos.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvConceptos.GridControl = this.GridConceptos;
            this.gvConceptos.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvConceptos.Name = "gvConceptos";
            this.gvConceptos.OptionsBehavior.Editable = false;
            this.gvConceptos.OptionsCustomization.AllowGroup = false;
            this.gvConceptos.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvConceptos.OptionsView.ShowAutoFilterRow = true;
            this.gvConceptos.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl41
            // 
            this.labelControl41.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl41.Appearance.Image")));
            this.labelControl41.Appearance.Options.UseImage = true;
            this.labelControl41.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl41.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl41.ImageOptions.Image")));
            this.labelControl41.Location = new System.Drawing.Point(19, 117);
            this.labelControl41.Name = "labelControl41";
            this.labelControl41.Size = new System.Drawing.Size(32, 32);
            this.labelControl41.TabIndex = 608;
            // 
            // BtAceptar
            // 
            this.BtAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.ImageOptions.Image")));
            this.BtAceptar.Location = new System.Drawing.Point(410, 773);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 612;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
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
            this.BtCancelar.Location = new System.Drawing.Point(304, 773);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 613;
            this.BtCancelar.Tag = "tCancelar";
            this.BtCancelar.Text = "tCancelar";
            this.BtCancelar.Click += new System.EventHandler(this.BtCancelar_Click);
            // 
            // BtVerFirma
            // 
            this.BtVerFirma.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtVerFirma.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(81)))), ((int)(((byte)(181)))));
            this.BtVerFirma.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtVerFirma.Appearance.Options.UseBackColor = true;
            this.BtVerFirma.Appearance.Options.UseForeColor = true;
            this.BtVerFirma.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtVerFirma.ImageOptions.Image")));
            this.BtVerFirma.Location = new System.Drawing.Point(73, 773);
            this.BtVerFirma.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtVerFirma.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtVerFirma.Name = "BtVerFirma";
            this.BtVerFirma.Size = new System.Drawing.Size(105, 24);
            this.BtVerFirma.TabIndex = 614;
            this.BtVerFirma.Tag = "tVerFirma";
            this.BtVerFirma.Text = "tVerFirma";
            this.BtVerFirma.Click += new System.EventHandler(this.BtVerFirma_Click);
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(9, 6);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(73, 13);
            this.labelControl6.TabIndex = 622;
            this.labelControl6.Tag = "tCosteEmpresa";
            this.labelControl6.Text = "tCosteEmpresa";
            // 
            // TxtCosteEmpresa
            // 
            this.TxtCosteEmpresa.Activar = true;
            this.TxtCosteEmpresa.EnterMoveNextControl = true;
            this.TxtCosteEmpresa.Location = new System.Drawing.Point(142, 3);
            this.TxtCosteEmpresa.Name = "TxtCosteEmpresa";
            this.TxtCosteEmpresa.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCosteEmpresa.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCosteEmpresa.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCosteEmpresa.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCosteEmpresa.Size = new System.Drawing.Size(120, 20);
            this.TxtCosteEmpresa.TabIndex = 621;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(19, 454);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(32, 13);
            this.labelControl7.TabIndex = 623;
            this.labelControl7.Tag = "tNotas";
            this.labelControl7.Text = "tNotas";
            // 
            // memoEdit1
            // 
            this.memoEdit1.Location = new System.Drawing.Point(19, 473);
            this.memoEdit1.Name = "memoEdit1";
            this.memoEdit1.Size = new System.Drawing.Size(469, 75);
            this.memoEdit1.TabIndex = 624;
            // 
            // PnlCosteEmpresa
            // 
            this.PnlCosteEmpresa.Controls.Add(this.TxtCosteEmpresa);
            this.PnlCosteEmpresa.Controls.Add(this.labelControl6);
            this.PnlCosteEmpresa.Location = new System.Drawing.Point(226, 432);
            this.PnlCosteEmpresa.Name = "PnlCosteEmpresa";
            this.PnlCosteEmpresa.Size = new System.Drawing.Size(274, 34);
            this.PnlCosteEmpresa.TabIndex = 625;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.BtDocumento);
            this.panel1.Controls.Add(this.labelControl29);
            this.panel1.Controls.Add(this.PnlCosteEmpresa);
            this.panel1.Controls.Add(this.TxtCodConductor);
            this.panel1.Controls.Add(this.memoEdit1);
            this.panel1.Controls.Add(this.TxtDesConductor);
            this.panel1.Controls.Add(this.labelControl7);
            this.panel1.Controls.Add(this.BtBuscarConductor);
            this.panel1.Controls.Add(this.BtVerFirma);
            this.panel1.Controls.Add(this.labelControl1);
            this.panel1.Controls.Add(this.BtAceptar);
            this.panel1.Controls.Add(this.CmbAno);
            this.panel1.Controls.Add(this.BtCancelar);
            this.panel1.Controls.Add(this.CmbMes);
            this.panel1.Controls.Add(this.labelControl38);
            this.panel1.Controls.Add(this.TxtDescripcion);
            this.panel1.Controls.Add(this.GridConceptos);
            this.panel1.Controls.Add(this.labelControl2);
            this.panel1.Controls.Add(this.labelControl41);
            this.panel1.Controls.Add(this.TxtFechaPublicacion);
            this.panel1.Controls.Add(this.labelControl3);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.Location = new System.Drawing.Point(596, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(522, 809);
            this.panel1.TabIndex = 626;
            // 
            // BtDocumento
            // 
            this.BtDocumento.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtDocumento.Appearance.BackColor = System.Drawing.Color.DarkOrange;
            this.BtDocumento.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtDocumento.Appearance.Options.UseBackColor = true;
            this.BtDocumento.Appearance.Options.UseForeColor = true;
            this.BtDocumento.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtDocumento.ImageOptions.Image")));
            this.BtDocumento.Location = new System.Drawing.Point(184, 773);
            this.BtDocumento.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtDocumento.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtDocumento.Name = "BtDocumento";
            this.BtDocumento.Size = new System.Drawing.Size(114, 24);
            this.BtDocumento.TabIndex = 626;
            this.BtDocumento.Tag = "tAnadirNomina";
            this.BtDocumento.Text = "tAnadirNomina";
            this.BtDocumento.Visible = false;
            this.BtDocumento.Click += new System.EventHandler(this.BtDocumento_Click);
            // 
            // PicLoading
            // 
            this.PicLoading.Image = ((System.Drawing.Image)(resources.GetObject("PicLoading.Image")));
            this.PicLoading.Location = new System.Drawing.Point(198, 337);
            this.PicLoading.Name = "PicLoading";
            this.PicLoading.Size = new System.Drawing.Size(133, 142);
            this.PicLoading.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.PicLoading.TabIndex = 746;
            this.PicLoading.TabStop = false;
            // 
            // pdfViewer
            // 
            this.pdfViewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pdfViewer.Location = new System.Drawing.Point(0, 0);
            this.pdfViewer.Name = "pdfViewer";
            this.pdfViewer.Size = new System.Drawing.Size(596, 809);
            this.pdfViewer.TabIndex = 747;
            // 
            // Frm_Nomina
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1118, 809);
            this.Controls.Add(this.pdfViewer);
            this.Controls.Add(this.PicLoading);
            this.Controls.Add(this.panel1);
            this.Name = "Frm_Nomina";
            this.Tag = "tNomina";
            this.Text = "tNomina";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Frm_Nomina_FormClosed);
            this.Load += new System.EventHandler(this.Frm_Nomina_Load);
            this.Shown += new System.EventHandler(this.Frm_Nomina_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesConductor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodConductor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbAno.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbMes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaPublicacion.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaPublicacion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridConceptos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvConceptos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCosteEmpresa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).EndInit();
            this.PnlCosteEmpresa.ResumeLayout(false);
            this.PnlCosteEmpresa.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PicLoading)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton BtBuscarConductor;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtDesConductor;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtCodConductor;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ImageComboBoxEdit CmbAno;
        private DevExpress.XtraEditors.ImageComboBoxEdit CmbMes;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtDescripcion;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        public DevExpress.XtraEditors.DateEdit TxtFechaPublicacion;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl38;
        private DevExpress.XtraGrid.GridControl GridConceptos;
        private DevExpress.XtraGrid.Views.Grid.GridView gvConceptos;
        private DevExpress.XtraEditors.LabelControl labelControl41;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.XtraEditors.SimpleButton BtVerFirma;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtCosteEmpresa;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.MemoEdit memoEdit1;
        private System.Windows.Forms.Panel PnlCosteEmpresa;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox PicLoading;
        private DevExpress.XtraPdfViewer.PdfViewer pdfViewer;
        private DevExpress.XtraEditors.SimpleButton BtDocumento;
    }
}
