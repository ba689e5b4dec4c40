namespace Capa_Presentacion.Modulos.Facturacion
{
    partial class Frm_Factura_Colaborador_Filtro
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Factura_Colaborador_Filtro));
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.BtBuscarCliente = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFechaFin = new DevExpress.XtraEditors.DateEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFechaIni = new DevExpress.XtraEditors.DateEdit();
            this.BtLimpiarFiltros = new DevExpress.XtraEditors.SimpleButton();
            this.lbNumRegistros = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.BtMostrar = new DevExpress.XtraEditors.SimpleButton();
            this.ImgList = new DevExpress.Utils.ImageCollection(this.components);
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.TxtCodRemesa = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtImporteMax = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtImporteMin = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodFactura = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtDesCliente = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodCliente = new Capa_Presentacion.UserControls.Uc_TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodRemesa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporteMax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporteMin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodFactura.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodCliente.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(85, 165);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(42, 13);
            this.labelControl4.TabIndex = 16;
            this.labelControl4.Tag = "tRemesa";
            this.labelControl4.Text = "tRemesa";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(85, 139);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(42, 13);
            this.labelControl2.TabIndex = 11;
            this.labelControl2.Tag = "tImporte";
            this.labelControl2.Text = "tImporte";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(85, 113);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(60, 13);
            this.labelControl10.TabIndex = 9;
            this.labelControl10.Tag = "tCodFactura";
            this.labelControl10.Text = "tCodFactura";
            // 
            // BtBuscarCliente
            // 
            this.BtBuscarCliente.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarCliente.Appearance.Options.UseBackColor = true;
            this.BtBuscarCliente.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarCliente.ImageOptions.Image")));
            this.BtBuscarCliente.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarCliente.Location = new System.Drawing.Point(577, 84);
            this.BtBuscarCliente.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarCliente.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarCliente.Name = "BtBuscarCliente";
            this.BtBuscarCliente.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarCliente.TabIndex = 8;
            this.BtBuscarCliente.TabStop = false;
            this.BtBuscarCliente.Text = "simpleButton1";
            this.BtBuscarCliente.Click += new System.EventHandler(this.BtBuscarCliente_Click);
            // 
            // labelControl25
            // 
            this.labelControl25.Location = new System.Drawing.Point(85, 87);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(63, 13);
            this.labelControl25.TabIndex = 5;
            this.labelControl25.Tag = "tColaborador";
            this.labelControl25.Text = "tColaborador";
            // 
            // TxtFechaFin
            // 
            this.TxtFechaFin.EditValue = null;
            this.TxtFechaFin.Location = new System.Drawing.Point(306, 58);
            this.TxtFechaFin.Name = "TxtFechaFin";
            this.TxtFechaFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaFin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFechaFin.Properties.Mask.BeepOnError = true;
            this.TxtFechaFin.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.TxtFechaFin.Size = new System.Drawing.Size(100, 20);
            this.TxtFechaFin.TabIndex = 4;
            this.TxtFechaFin.EditValueChanged += new System.EventHandler(this.TxtFechaFin_EditValueChanged);
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(85, 61);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(40, 13);
            this.labelControl15.TabIndex = 2;
            this.labelControl15.Tag = "tPeriodo";
            this.labelControl15.Text = "tPeriodo";
            // 
            // TxtFechaIni
            // 
            this.TxtFechaIni.EditValue = null;
            this.TxtFechaIni.Location = new System.Drawing.Point(200, 58);
            this.TxtFechaIni.Name = "TxtFechaIni";
            this.TxtFechaIni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaIni.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFechaIni.Properties.Mask.BeepOnError = true;
            this.TxtFechaIni.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.TxtFechaIni.Size = new System.Drawing.Size(100, 20);
            this.TxtFechaIni.TabIndex = 3;
            this.TxtFechaIni.EditValueChanged += new System.EventHandler(this.TxtFechaIni_EditValueChanged);
            // 
            // BtLimpiarFiltros
            // 
            this.BtLimpiarFiltros.Appearance.BackColor = System.Drawing.Color.FromArgb(0, 114, 198);
            this.BtLimpiarFiltros.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.BtLimpiarFiltros.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtLimpiarFiltros.Appearance.Options.UseBackColor = true;
            this.BtLimpiarFiltros.Appearance.Options.UseFont = true;
            this.BtLimpiarFiltros.Appearance.Options.UseForeColor = true;
            this.BtLimpiarFiltros.Location = new System.Drawing.Point(85, 225);
            this.BtLimpiarFiltros.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtLimpiarFiltros.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtLimpiarFiltros.Name = "BtLimpiarFiltros";
            this.BtLimpiarFiltros.Size = new System.Drawing.Size(141, 27);
            this.BtLimpiarFiltros.TabIndex = 19;
            this.BtLimpiarFiltros.Tag = "tLimpiar";
            this.BtLimpiarFiltros.Text = "tLimpiar";
            this.BtLimpiarFiltros.Click += new System.EventHandler(this.BtLimpiarFiltros_Click);
            // 
            // lbNumRegistros
            // 
            this.lbNumRegistros.Appearance.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbNumRegistros.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 114, 198);
            this.lbNumRegistros.Appearance.Options.UseFont = true;
            this.lbNumRegistros.Appearance.Options.UseForeColor = true;
            this.lbNumRegistros.Location = new System.Drawing.Point(309, 258);
            this.lbNumRegistros.Name = "lbNumRegistros";
            this.lbNumRegistros.Size = new System.Drawing.Size(64, 37);
            this.lbNumRegistros.TabIndex = 21;
            this.lbNumRegistros.Text = "0000";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 20F);
            this.labelControl6.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Appearance.Options.UseForeColor = true;
            this.labelControl6.Location = new System.Drawing.Point(85, 258);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(165, 37);
            this.labelControl6.TabIndex = 20;
            this.labelControl6.Tag = "tNumRegistros";
            this.labelControl6.Text = "tNumRegistros";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 20F);
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(85, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(229, 37);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Tag = "tLocalizadorFacturas";
            this.labelControl1.Text = "tLocalizadorFacturas";
            // 
            // BtMostrar
            // 
            this.BtMostrar.Appearance.BackColor = System.Drawing.Color.FromArgb(0, 114, 198);
            this.BtMostrar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.BtMostrar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtMostrar.Appearance.Options.UseBackColor = true;
            this.BtMostrar.Appearance.Options.UseFont = true;
            this.BtMostrar.Appearance.Options.UseForeColor = true;
            this.BtMostrar.Location = new System.Drawing.Point(232, 225);
            this.BtMostrar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtMostrar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtMostrar.Name = "BtMostrar";
            this.BtMostrar.Size = new System.Drawing.Size(141, 27);
            this.BtMostrar.TabIndex = 18;
            this.BtMostrar.Tag = "tMostrar";
            this.BtMostrar.Text = "tMostrar";
            this.BtMostrar.Click += new System.EventHandler(this.BtMostrar_Click);
            // 
            // ImgList
            // 
            this.ImgList.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgList.ImageStream")));
            this.ImgList.InsertGalleryImage("next_16x16.png", "images/arrows/next_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/arrows/next_16x16.png"), 0);
            this.ImgList.Images.SetKeyName(0, "next_16x16.png");
            // 
            // panelControl2
            // 
            this.panelControl2.Appearance.BackColor = System.Drawing.Color.DarkGray;
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.labelControl16);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(70, 306);
            this.panelControl2.TabIndex = 548;
            // 
            // labelControl16
            // 
            this.labelControl16.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl16.Appearance.Image")));
            this.labelControl16.Appearance.Options.UseImage = true;
            this.labelControl16.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl16.ImageOptions.Alignment = System.Drawing.ContentAlignment.TopCenter;
            this.labelControl16.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl16.ImageOptions.Image")));
            this.labelControl16.Location = new System.Drawing.Point(1, -6);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(64, 64);
            this.labelControl16.TabIndex = 683;
            // 
            // TxtCodRemesa
            // 
            this.TxtCodRemesa.Activar = true;
            this.TxtCodRemesa.EnterMoveNextControl = true;
            this.TxtCodRemesa.Location = new System.Drawing.Point(200, 162);
            this.TxtCodRemesa.Name = "TxtCodRemesa";
            this.TxtCodRemesa.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodRemesa.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodRemesa.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodRemesa.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodRemesa.Properties.Mask.BeepOnError = true;
            this.TxtCodRemesa.Size = new System.Drawing.Size(206, 20);
            this.TxtCodRemesa.TabIndex = 17;
            this.TxtCodRemesa.Leave += new System.EventHandler(this.TxtCodRemesa_Leave);
            // 
            // TxtImporteMax
            // 
            this.TxtImporteMax.Activar = true;
            this.TxtImporteMax.EnterMoveNextControl = true;
            this.TxtImporteMax.Location = new System.Drawing.Point(306, 136);
            this.TxtImporteMax.Name = "TxtImporteMax";
            this.TxtImporteMax.Properties.AllowFocused = false;
            this.TxtImporteMax.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtImporteMax.Properties.Appearance.Options.UseBackColor = true;
            this.TxtImporteMax.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtImporteMax.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtImporteMax.Size = new System.Drawing.Size(100, 20);
            this.TxtImporteMax.TabIndex = 13;
            this.TxtImporteMax.Leave += new System.EventHandler(this.TxtImporteMax_Leave);
            // 
            // TxtImporteMin
            // 
            this.TxtImporteMin.Activar = true;
            this.TxtImporteMin.EnterMoveNextControl = true;
            this.TxtImporteMin.Location = new System.Drawing.Point(200, 136);
            this.TxtImporteMin.Name = "TxtImporteMin";
            this.TxtImporteMin.Properties.AllowFocused = false;
            this.TxtImporteMin.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtImporteMin.Properties.Appearance.Options.UseBackColor = true;
            this.TxtImporteMin.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtImporteMin.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtImporteMin.Size = new System.Drawing.Size(100, 20);
            this.TxtImporteMin.TabIndex = 12;
            this.TxtImporteMin.Leave += new System.EventHandler(this.TxtImporteMin_Leave);
            // 
            // TxtCodFactura
            // 
            this.TxtCodFactura.Activar = true;
            this.TxtCodFactura.EnterMoveNextControl = true;
            this.TxtCodFactura.Location = new System.Drawing.Point(200, 110);
            this.TxtCodFactura.Name = "TxtCodFactura";
            this.TxtCodFactura.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodFactura.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodFactura.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodFactura.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodFactura.Properties.Mask.BeepOnError = true;
            this.TxtCodFactura.Size = new System.Drawing.Size(206, 20);
            this.TxtCodFactura.TabIndex = 10;
            this.TxtCodFactura.Leave += new System.EventHandler(this.TxtCodFactura_Leave);
            // 
            // TxtDesCliente
            // 
            this.TxtDesCliente.Activar = true;
            this.TxtDesCliente.CausesValidation = false;
            this.TxtDesCliente.EnterMoveNextControl = true;
            this.TxtDesCliente.Location = new System.Drawing.Point(306, 84);
            this.TxtDesCliente.Name = "TxtDesCliente";
            this.TxtDesCliente.Properties.AllowFocused = false;
            this.TxtDesCliente.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDesCliente.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDesCliente.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDesCliente.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDesCliente.Size = new System.Drawing.Size(265, 20);
            this.TxtDesCliente.TabIndex = 7;
            this.TxtDesCliente.TabStop = false;
            // 
            // TxtCodCliente
            // 
            this.TxtCodCliente.Activar = true;
            this.TxtCodCliente.EnterMoveNextControl = true;
            this.TxtCodCliente.Location = new System.Drawing.Point(200, 84);
            this.TxtCodCliente.Name = "TxtCodCliente";
            this.TxtCodCliente.Properties.AllowFocused = false;
            this.TxtCodCliente.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodCliente.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodCliente.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodCliente.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodCliente.Size = new System.Drawing.Size(100, 20);
            this.TxtCodCliente.TabIndex = 6;
            this.TxtCodCliente.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodCliente_KeyDown);
            this.TxtCodCliente.Leave += new System.EventHandler(this.TxtCodCliente_Leave);
            // 
            // Frm_Factura_Colaborador_Filtro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(602, 306);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.TxtCodRemesa);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.TxtImporteMax);
            this.Controls.Add(this.TxtImporteMin);
            this.Controls.Add(this.TxtCodFactura);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.BtBuscarCliente);
            this.Controls.Add(this.labelControl25);
            this.Controls.Add(this.TxtDesCliente);
            this.Controls.Add(this.TxtCodCliente);
            this.Controls.Add(this.TxtFechaFin);
            this.Controls.Add(this.labelControl15);
            this.Controls.Add(this.TxtFechaIni);
            this.Controls.Add(this.BtLimpiarFiltros);
            this.Controls.Add(this.lbNumRegistros);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.BtMostrar);
            this.Name = "Frm_Factura_Colaborador_Filtro";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "tFacturaColaborador";
            this.Text = "tFacturaColaborador";
            this.Load += new System.EventHandler(this.Frm_Factura_Colaborador_Filtro_Load);
            this.VisibleChanged += new System.EventHandler(this.Frm_Factura_Colaborador_Filtro_VisibleChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Frm_Factura_Colaborador_Filtro_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodRemesa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporteMax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporteMin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodFactura.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodCliente.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public Capa_Presentacion.UserControls.Uc_TextBox TxtCodRemesa;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtImporteMax;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtImporteMin;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtCodFactura;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.SimpleButton BtBuscarCliente;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtDesCliente;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtCodCliente;
        private DevExpress.XtraEditors.DateEdit TxtFechaFin;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.DateEdit TxtFechaIni;
        private DevExpress.XtraEditors.SimpleButton BtLimpiarFiltros;
        private DevExpress.XtraEditors.LabelControl lbNumRegistros;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton BtMostrar;
        private DevExpress.Utils.ImageCollection ImgList;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl16;
    }
}
