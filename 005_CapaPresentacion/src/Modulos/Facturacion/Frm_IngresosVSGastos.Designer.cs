namespace Capa_Presentacion.Modulos.Facturacion
{
    partial class Frm_IngresosVSGastos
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_IngresosVSGastos));
            this.spreadsheetIngresosVSGastos = new DevExpress.XtraSpreadsheet.SpreadsheetControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.BtAgruparPorProveedor = new DevExpress.XtraEditors.SimpleButton();
            this.BtAgruparPorGastos = new DevExpress.XtraEditors.SimpleButton();
            this.TxtFechaFin = new DevExpress.XtraEditors.DateEdit();
            this.TxtFechaIni = new DevExpress.XtraEditors.DateEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.BtExportar = new DevExpress.XtraEditors.SimpleButton();
            this.pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // spreadsheetIngresosVSGastos
            // 
            this.spreadsheetIngresosVSGastos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spreadsheetIngresosVSGastos.Location = new System.Drawing.Point(0, 43);
            this.spreadsheetIngresosVSGastos.Name = "spreadsheetIngresosVSGastos";
            this.spreadsheetIngresosVSGastos.Options.Culture = new System.Globalization.CultureInfo("es-ES");
            this.spreadsheetIngresosVSGastos.Options.Export.Csv.Culture = new System.Globalization.CultureInfo("");
            this.spreadsheetIngresosVSGastos.Options.Export.Txt.Culture = new System.Globalization.CultureInfo("");
            this.spreadsheetIngresosVSGastos.Options.Export.Txt.ValueSeparator = ',';
            this.spreadsheetIngresosVSGastos.Options.Import.Csv.Culture = new System.Globalization.CultureInfo("");
            this.spreadsheetIngresosVSGastos.Options.Import.Csv.Encoding = ((System.Text.Encoding)(resources.GetObject("spreadsheetIngresosVSGastos.Options.Import.Csv.Encoding")));
            this.spreadsheetIngresosVSGastos.Options.Import.Txt.Culture = new System.Globalization.CultureInfo("");
            this.spreadsheetIngresosVSGastos.Options.Import.Txt.Encoding = ((System.Text.Encoding)(resources.GetObject("spreadsheetIngresosVSGastos.Options.Import.Txt.Encoding")));
            this.spreadsheetIngresosVSGastos.Options.TabSelector.Visibility = DevExpress.XtraSpreadsheet.SpreadsheetElementVisibility.Hidden;
            this.spreadsheetIngresosVSGastos.Size = new System.Drawing.Size(1267, 571);
            this.spreadsheetIngresosVSGastos.TabIndex = 3;
            this.spreadsheetIngresosVSGastos.Text = "spreadsheetControl1";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.DimGray;
            this.panel1.Controls.Add(this.BtAgruparPorProveedor);
            this.panel1.Controls.Add(this.BtAgruparPorGastos);
            this.panel1.Controls.Add(this.TxtFechaFin);
            this.panel1.Controls.Add(this.TxtFechaIni);
            this.panel1.Controls.Add(this.labelControl1);
            this.panel1.Controls.Add(this.BtExportar);
            this.panel1.Controls.Add(this.pictureEdit2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1267, 43);
            this.panel1.TabIndex = 4;
            // 
            // BtAgruparPorProveedor
            // 
            this.BtAgruparPorProveedor.Appearance.BackColor = System.Drawing.Color.DarkOrange;
            this.BtAgruparPorProveedor.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAgruparPorProveedor.Appearance.Options.UseBackColor = true;
            this.BtAgruparPorProveedor.Appearance.Options.UseForeColor = true;
            this.BtAgruparPorProveedor.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAgruparPorProveedor.ImageOptions.Image")));
            this.BtAgruparPorProveedor.Location = new System.Drawing.Point(532, 9);
            this.BtAgruparPorProveedor.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAgruparPorProveedor.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAgruparPorProveedor.Name = "BtAgruparPorProveedor";
            this.BtAgruparPorProveedor.Size = new System.Drawing.Size(155, 24);
            this.BtAgruparPorProveedor.TabIndex = 700;
            this.BtAgruparPorProveedor.Tag = "tAgruparPorProveedor";
            this.BtAgruparPorProveedor.Text = "tAgruparPorProveedor";
            this.BtAgruparPorProveedor.Click += new System.EventHandler(this.BtAgruparPorProveedor_Click);
            // 
            // BtAgruparPorGastos
            // 
            this.BtAgruparPorGastos.Appearance.BackColor = System.Drawing.Color.DarkOrange;
            this.BtAgruparPorGastos.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAgruparPorGastos.Appearance.Options.UseBackColor = true;
            this.BtAgruparPorGastos.Appearance.Options.UseForeColor = true;
            this.BtAgruparPorGastos.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAgruparPorGastos.ImageOptions.Image")));
            this.BtAgruparPorGastos.Location = new System.Drawing.Point(383, 9);
            this.BtAgruparPorGastos.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAgruparPorGastos.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAgruparPorGastos.Name = "BtAgruparPorGastos";
            this.BtAgruparPorGastos.Size = new System.Drawing.Size(143, 24);
            this.BtAgruparPorGastos.TabIndex = 699;
            this.BtAgruparPorGastos.Tag = "tAgruparPorGastos";
            this.BtAgruparPorGastos.Text = "tAgruparPorGastos";
            this.BtAgruparPorGastos.Click += new System.EventHandler(this.BtAgruparPorGastos_Click);
            // 
            // TxtFechaFin
            // 
            this.TxtFechaFin.EditValue = null;
            this.TxtFechaFin.Location = new System.Drawing.Point(243, 11);
            this.TxtFechaFin.Name = "TxtFechaFin";
            this.TxtFechaFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaFin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaFin.Size = new System.Drawing.Size(100, 20);
            this.TxtFechaFin.TabIndex = 552;
            this.TxtFechaFin.DateTimeChanged += new System.EventHandler(this.TxtFechaIni_DateTimeChanged);
            // 
            // TxtFechaIni
            // 
            this.TxtFechaIni.EditValue = null;
            this.TxtFechaIni.Location = new System.Drawing.Point(137, 11);
            this.TxtFechaIni.Name = "TxtFechaIni";
            this.TxtFechaIni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaIni.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaIni.Size = new System.Drawing.Size(100, 20);
            this.TxtFechaIni.TabIndex = 551;
            this.TxtFechaIni.DateTimeChanged += new System.EventHandler(this.TxtFechaIni_DateTimeChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(66, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(47, 16);
            this.labelControl1.TabIndex = 550;
            this.labelControl1.Tag = "tPeriodo";
            this.labelControl1.Text = "tPeriodo";
            // 
            // BtExportar
            // 
            this.BtExportar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtExportar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtExportar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtExportar.Appearance.Options.UseBackColor = true;
            this.BtExportar.Appearance.Options.UseForeColor = true;
            this.BtExportar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtExportar.ImageOptions.Image")));
            this.BtExportar.Location = new System.Drawing.Point(1137, 9);
            this.BtExportar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtExportar.Margin = new System.Windows.Forms.Padding(0);
            this.BtExportar.Name = "BtExportar";
            this.BtExportar.Size = new System.Drawing.Size(121, 24);
            this.BtExportar.TabIndex = 549;
            this.BtExportar.Tag = "tExportar";
            this.BtExportar.Text = "tExportar";
            this.BtExportar.Click += new System.EventHandler(this.BtExportar_Click);
            // 
            // pictureEdit2
            // 
            this.pictureEdit2.EditValue = resources.GetObject("pictureEdit2.EditValue");
            this.pictureEdit2.Location = new System.Drawing.Point(12, 5);
            this.pictureEdit2.Name = "pictureEdit2";
            this.pictureEdit2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit2.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit2.Size = new System.Drawing.Size(32, 32);
            this.pictureEdit2.TabIndex = 545;
            // 
            // Frm_IngresosVSGastos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1267, 614);
            this.Controls.Add(this.spreadsheetIngresosVSGastos);
            this.Controls.Add(this.panel1);
            this.Name = "Frm_IngresosVSGastos";
            this.Tag = "tIngresosVSGastos";
            this.Text = "tIngresosVSGastos";
            this.Shown += new System.EventHandler(this.Frm_IngresosVSGastos_Shown);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraSpreadsheet.SpreadsheetControl spreadsheetIngresosVSGastos;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.PictureEdit pictureEdit2;
        private DevExpress.XtraEditors.DateEdit TxtFechaFin;
        private DevExpress.XtraEditors.DateEdit TxtFechaIni;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton BtExportar;
        private DevExpress.XtraEditors.SimpleButton BtAgruparPorProveedor;
        private DevExpress.XtraEditors.SimpleButton BtAgruparPorGastos;
    }
}
