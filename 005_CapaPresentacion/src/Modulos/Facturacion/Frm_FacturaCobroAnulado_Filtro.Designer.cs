namespace Capa_Presentacion.Modulos.Facturacion
{
    partial class Frm_FacturaCobroAnulado_Filtro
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_FacturaCobroAnulado_Filtro));
            this.TxtUsuarioAnulacion = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFechaFinAnulacion = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFechaIniAnulacion = new DevExpress.XtraEditors.DateEdit();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.TxtCodFactura = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFechaFin = new DevExpress.XtraEditors.DateEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFechaIni = new DevExpress.XtraEditors.DateEdit();
            this.BtLimpiarFiltros = new DevExpress.XtraEditors.SimpleButton();
            this.lbNumRegistros = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.BtMostrar = new DevExpress.XtraEditors.SimpleButton();
            this.TxtImporteMin = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.TxtImporteMax = new Capa_Presentacion.UserControls.Uc_TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.TxtUsuarioAnulacion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFinAnulacion.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFinAnulacion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIniAnulacion.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIniAnulacion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodFactura.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporteMin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporteMax.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // TxtUsuarioAnulacion
            // 
            this.TxtUsuarioAnulacion.Activar = true;
            this.TxtUsuarioAnulacion.EnterMoveNextControl = true;
            this.TxtUsuarioAnulacion.Location = new System.Drawing.Point(214, 116);
            this.TxtUsuarioAnulacion.Name = "TxtUsuarioAnulacion";
            this.TxtUsuarioAnulacion.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtUsuarioAnulacion.Properties.Appearance.Options.UseBackColor = true;
            this.TxtUsuarioAnulacion.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtUsuarioAnulacion.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtUsuarioAnulacion.Properties.Mask.BeepOnError = true;
            this.TxtUsuarioAnulacion.Size = new System.Drawing.Size(204, 20);
            this.TxtUsuarioAnulacion.TabIndex = 6;
            this.TxtUsuarioAnulacion.Leave += new System.EventHandler(this.TxtCampo_Leave);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(85, 119);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(86, 13);
            this.labelControl3.TabIndex = 5;
            this.labelControl3.Tag = "tUsuarioAnulacion";
            this.labelControl3.Text = "tUsuarioAnulacion";
            // 
            // TxtFechaFinAnulacion
            // 
            this.TxtFechaFinAnulacion.EditValue = null;
            this.TxtFechaFinAnulacion.Location = new System.Drawing.Point(320, 90);
            this.TxtFechaFinAnulacion.Name = "TxtFechaFinAnulacion";
            this.TxtFechaFinAnulacion.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaFinAnulacion.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFechaFinAnulacion.Properties.Mask.BeepOnError = true;
            this.TxtFechaFinAnulacion.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.TxtFechaFinAnulacion.Size = new System.Drawing.Size(98, 20);
            this.TxtFechaFinAnulacion.TabIndex = 4;
            this.TxtFechaFinAnulacion.Leave += new System.EventHandler(this.TxtCampo_Leave);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(85, 93);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(79, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Tag = "tFechaAnulacion";
            this.labelControl2.Text = "tFechaAnulacion";
            // 
            // TxtFechaIniAnulacion
            // 
            this.TxtFechaIniAnulacion.EditValue = null;
            this.TxtFechaIniAnulacion.Location = new System.Drawing.Point(214, 90);
            this.TxtFechaIniAnulacion.Name = "TxtFechaIniAnulacion";
            this.TxtFechaIniAnulacion.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaIniAnulacion.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFechaIniAnulacion.Properties.Mask.BeepOnError = true;
            this.TxtFechaIniAnulacion.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.TxtFechaIniAnulacion.Size = new System.Drawing.Size(98, 20);
            this.TxtFechaIniAnulacion.TabIndex = 3;
            this.TxtFechaIniAnulacion.Leave += new System.EventHandler(this.TxtCampo_Leave);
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
            this.panelControl2.Size = new System.Drawing.Size(70, 329);
            this.panelControl2.TabIndex = 0;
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
            this.labelControl16.TabIndex = 0;
            // 
            // TxtCodFactura
            // 
            this.TxtCodFactura.Activar = true;
            this.TxtCodFactura.EnterMoveNextControl = true;
            this.TxtCodFactura.Location = new System.Drawing.Point(214, 194);
            this.TxtCodFactura.Name = "TxtCodFactura";
            this.TxtCodFactura.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodFactura.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodFactura.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodFactura.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodFactura.Properties.Mask.BeepOnError = true;
            this.TxtCodFactura.Size = new System.Drawing.Size(204, 20);
            this.TxtCodFactura.TabIndex = 14;
            this.TxtCodFactura.Leave += new System.EventHandler(this.TxtCampo_Leave);
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(85, 197);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(60, 13);
            this.labelControl10.TabIndex = 13;
            this.labelControl10.Tag = "tCodFactura";
            this.labelControl10.Text = "tCodFactura";
            // 
            // TxtFechaFin
            // 
            this.TxtFechaFin.EditValue = null;
            this.TxtFechaFin.Location = new System.Drawing.Point(320, 142);
            this.TxtFechaFin.Name = "TxtFechaFin";
            this.TxtFechaFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaFin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFechaFin.Properties.Mask.BeepOnError = true;
            this.TxtFechaFin.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.TxtFechaFin.Size = new System.Drawing.Size(98, 20);
            this.TxtFechaFin.TabIndex = 9;
            this.TxtFechaFin.Leave += new System.EventHandler(this.TxtCampo_Leave);
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(85, 145);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(62, 13);
            this.labelControl15.TabIndex = 7;
            this.labelControl15.Tag = "tFechaCobro";
            this.labelControl15.Text = "tFechaCobro";
            // 
            // TxtFechaIni
            // 
            this.TxtFechaIni.EditValue = null;
            this.TxtFechaIni.Location = new System.Drawing.Point(214, 142);
            this.TxtFechaIni.Name = "TxtFechaIni";
            this.TxtFechaIni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaIni.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFechaIni.Properties.Mask.BeepOnError = true;
            this.TxtFechaIni.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.TxtFechaIni.Size = new System.Drawing.Size(98, 20);
            this.TxtFechaIni.TabIndex = 8;
            this.TxtFechaIni.Leave += new System.EventHandler(this.TxtCampo_Leave);
            // 
            // BtLimpiarFiltros
            // 
            this.BtLimpiarFiltros.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtLimpiarFiltros.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.BtLimpiarFiltros.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtLimpiarFiltros.Appearance.Options.UseBackColor = true;
            this.BtLimpiarFiltros.Appearance.Options.UseFont = true;
            this.BtLimpiarFiltros.Appearance.Options.UseForeColor = true;
            this.BtLimpiarFiltros.Location = new System.Drawing.Point(85, 248);
            this.BtLimpiarFiltros.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtLimpiarFiltros.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtLimpiarFiltros.Name = "BtLimpiarFiltros";
            this.BtLimpiarFiltros.Size = new System.Drawing.Size(139, 27);
            this.BtLimpiarFiltros.TabIndex = 16;
            this.BtLimpiarFiltros.Tag = "tLimpiar";
            this.BtLimpiarFiltros.Text = "tLimpiar";
            this.BtLimpiarFiltros.Click += new System.EventHandler(this.BtLimpiarFiltros_Click);
            // 
            // lbNumRegistros
            // 
            this.lbNumRegistros.Appearance.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbNumRegistros.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.lbNumRegistros.Appearance.Options.UseFont = true;
            this.lbNumRegistros.Appearance.Options.UseForeColor = true;
            this.lbNumRegistros.Location = new System.Drawing.Point(309, 281);
            this.lbNumRegistros.Name = "lbNumRegistros";
            this.lbNumRegistros.Size = new System.Drawing.Size(64, 37);
            this.lbNumRegistros.TabIndex = 0;
            this.lbNumRegistros.Text = "0000";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 20F);
            this.labelControl6.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Appearance.Options.UseForeColor = true;
            this.labelControl6.Location = new System.Drawing.Point(85, 281);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(165, 37);
            this.labelControl6.TabIndex = 17;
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
            this.labelControl1.Size = new System.Drawing.Size(218, 37);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Tag = "tLocalizadorCobros";
            this.labelControl1.Text = "tLocalizadorCobros";
            // 
            // BtMostrar
            // 
            this.BtMostrar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtMostrar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.BtMostrar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtMostrar.Appearance.Options.UseBackColor = true;
            this.BtMostrar.Appearance.Options.UseFont = true;
            this.BtMostrar.Appearance.Options.UseForeColor = true;
            this.BtMostrar.Location = new System.Drawing.Point(232, 248);
            this.BtMostrar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtMostrar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtMostrar.Name = "BtMostrar";
            this.BtMostrar.Size = new System.Drawing.Size(139, 27);
            this.BtMostrar.TabIndex = 15;
            this.BtMostrar.Tag = "tMostrar";
            this.BtMostrar.Text = "tMostrar";
            this.BtMostrar.Click += new System.EventHandler(this.BtMostrar_Click);
            // 
            // TxtImporteMin
            // 
            this.TxtImporteMin.Activar = true;
            this.TxtImporteMin.EnterMoveNextControl = true;
            this.TxtImporteMin.Location = new System.Drawing.Point(214, 168);
            this.TxtImporteMin.Name = "TxtImporteMin";
            this.TxtImporteMin.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtImporteMin.Properties.Appearance.Options.UseBackColor = true;
            this.TxtImporteMin.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtImporteMin.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtImporteMin.Properties.Mask.BeepOnError = true;
            this.TxtImporteMin.Size = new System.Drawing.Size(98, 20);
            this.TxtImporteMin.TabIndex = 11;
            this.TxtImporteMin.Leave += new System.EventHandler(this.TxtCampo_Leave);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(85, 171);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(42, 13);
            this.labelControl4.TabIndex = 10;
            this.labelControl4.Tag = "tImporte";
            this.labelControl4.Text = "tImporte";
            // 
            // TxtImporteMax
            // 
            this.TxtImporteMax.Activar = true;
            this.TxtImporteMax.EnterMoveNextControl = true;
            this.TxtImporteMax.Location = new System.Drawing.Point(320, 168);
            this.TxtImporteMax.Name = "TxtImporteMax";
            this.TxtImporteMax.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtImporteMax.Properties.Appearance.Options.UseBackColor = true;
            this.TxtImporteMax.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtImporteMax.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtImporteMax.Properties.Mask.BeepOnError = true;
            this.TxtImporteMax.Size = new System.Drawing.Size(98, 20);
            this.TxtImporteMax.TabIndex = 12;
            this.TxtImporteMax.Leave += new System.EventHandler(this.TxtCampo_Leave);
            // 
            // Frm_FacturaCobroAnulado_Filtro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(441, 329);
            this.Controls.Add(this.TxtImporteMax);
            this.Controls.Add(this.TxtImporteMin);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.TxtUsuarioAnulacion);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.TxtFechaFinAnulacion);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.TxtFechaIniAnulacion);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.TxtCodFactura);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.TxtFechaFin);
            this.Controls.Add(this.labelControl15);
            this.Controls.Add(this.TxtFechaIni);
            this.Controls.Add(this.BtLimpiarFiltros);
            this.Controls.Add(this.lbNumRegistros);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.BtMostrar);
            this.Name = "Frm_FacturaCobroAnulado_Filtro";
            this.Tag = "tFiltro";
            this.Text = "tFiltro";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_FacturaCobroAnulado_Filtro_FormClosing);
            this.Load += new System.EventHandler(this.Frm_FacturaCobroAnulado_Filtro_Load);
            ((System.ComponentModel.ISupportInitialize)(this.TxtUsuarioAnulacion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFinAnulacion.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFinAnulacion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIniAnulacion.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIniAnulacion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodFactura.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporteMin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporteMax.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        public Capa_Presentacion.UserControls.Uc_TextBox TxtUsuarioAnulacion;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        public DevExpress.XtraEditors.DateEdit TxtFechaFinAnulacion;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        public DevExpress.XtraEditors.DateEdit TxtFechaIniAnulacion;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtCodFactura;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        public DevExpress.XtraEditors.DateEdit TxtFechaFin;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        public DevExpress.XtraEditors.DateEdit TxtFechaIni;
        private DevExpress.XtraEditors.SimpleButton BtLimpiarFiltros;
        private DevExpress.XtraEditors.LabelControl lbNumRegistros;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton BtMostrar;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtImporteMin;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtImporteMax;
    }
}
