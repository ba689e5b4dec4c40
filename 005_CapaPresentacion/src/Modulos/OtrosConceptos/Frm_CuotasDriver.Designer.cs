namespace Capa_Presentacion.Modulos.OtrosConceptos
{
    partial class Frm_CuotasDriver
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_CuotasDriver));
            this.TxtFechaIni = new DevExpress.XtraEditors.DateEdit();
            this.TxtFechaFin = new DevExpress.XtraEditors.DateEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.gridConceptos = new DevExpress.XtraGrid.GridControl();
            this.gvConceptos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BtFacturar = new DevExpress.XtraEditors.SimpleButton();
            this.ProgressBar = new System.Windows.Forms.ProgressBar();
            this.LblProgressBar = new DevExpress.XtraEditors.LabelControl();
            this.PnlProgressBar = new System.Windows.Forms.Panel();
            this.TxtTotal = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.TxtTotalLocaliza = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.TxtTotalAlarm = new DevExpress.XtraEditors.TextEdit();
            this.BtExportar = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.TxtTotalVTC = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridConceptos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvConceptos)).BeginInit();
            this.PnlProgressBar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTotalLocaliza.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTotalAlarm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTotalVTC.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // TxtFechaIni
            // 
            this.TxtFechaIni.EditValue = null;
            this.TxtFechaIni.Location = new System.Drawing.Point(70, 9);
            this.TxtFechaIni.Name = "TxtFechaIni";
            this.TxtFechaIni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaIni.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaIni.Size = new System.Drawing.Size(100, 20);
            this.TxtFechaIni.TabIndex = 0;
            this.TxtFechaIni.EditValueChanged += new System.EventHandler(this.TxtFechaIni_EditValueChanged);
            // 
            // TxtFechaFin
            // 
            this.TxtFechaFin.EditValue = null;
            this.TxtFechaFin.Location = new System.Drawing.Point(176, 9);
            this.TxtFechaFin.Name = "TxtFechaFin";
            this.TxtFechaFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaFin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaFin.Size = new System.Drawing.Size(100, 20);
            this.TxtFechaFin.TabIndex = 1;
            this.TxtFechaFin.EditValueChanged += new System.EventHandler(this.TxtFechaFin_EditValueChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(40, 13);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Tag = "tPeriodo";
            this.labelControl1.Text = "tPeriodo";
            // 
            // gridConceptos
            // 
            this.gridConceptos.Location = new System.Drawing.Point(12, 35);
            this.gridConceptos.MainView = this.gvConceptos;
            this.gridConceptos.Name = "gridConceptos";
            this.gridConceptos.Size = new System.Drawing.Size(1359, 505);
            this.gridConceptos.TabIndex = 93;
            this.gridConceptos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvConceptos});
            // 
            // gvConceptos
            // 
            this.gvConceptos.Appearance.EvenRow.Options.UseImage = true;
            this.gvConceptos.Appearance.SelectedRow.Options.UseImage = true;
            this.gvConceptos.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvConceptos.GridControl = this.gridConceptos;
            this.gvConceptos.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvConceptos.Name = "gvConceptos";
            this.gvConceptos.OptionsBehavior.Editable = false;
            this.gvConceptos.OptionsCustomization.AllowGroup = false;
            this.gvConceptos.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvConceptos.OptionsView.ShowAutoFilterRow = true;
            this.gvConceptos.OptionsView.ShowGroupPanel = false;
            // 
            // BtFacturar
            // 
            this.BtFacturar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtFacturar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtFacturar.Appearance.Options.UseBackColor = true;
            this.BtFacturar.Appearance.Options.UseForeColor = true;
            this.BtFacturar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtFacturar.ImageOptions.Image")));
            this.BtFacturar.Location = new System.Drawing.Point(12, 546);
            this.BtFacturar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtFacturar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtFacturar.Name = "BtFacturar";
            this.BtFacturar.Size = new System.Drawing.Size(155, 24);
            this.BtFacturar.TabIndex = 676;
            this.BtFacturar.Tag = "Añadir Conceptos Extra";
            this.BtFacturar.Text = "Añadir Conceptos Extra";
            this.BtFacturar.Click += new System.EventHandler(this.BtFacturar_Click);
            // 
            // ProgressBar
            // 
            this.ProgressBar.Location = new System.Drawing.Point(3, 18);
            this.ProgressBar.Name = "ProgressBar";
            this.ProgressBar.Size = new System.Drawing.Size(1353, 23);
            this.ProgressBar.TabIndex = 677;
            // 
            // LblProgressBar
            // 
            this.LblProgressBar.Location = new System.Drawing.Point(689, 3);
            this.LblProgressBar.Name = "LblProgressBar";
            this.LblProgressBar.Size = new System.Drawing.Size(34, 13);
            this.LblProgressBar.TabIndex = 678;
            this.LblProgressBar.Text = "XX / XX";
            // 
            // PnlProgressBar
            // 
            this.PnlProgressBar.Controls.Add(this.ProgressBar);
            this.PnlProgressBar.Controls.Add(this.LblProgressBar);
            this.PnlProgressBar.Location = new System.Drawing.Point(12, 592);
            this.PnlProgressBar.Name = "PnlProgressBar";
            this.PnlProgressBar.Size = new System.Drawing.Size(1359, 44);
            this.PnlProgressBar.TabIndex = 679;
            this.PnlProgressBar.Visible = false;
            // 
            // TxtTotal
            // 
            this.TxtTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtTotal.Location = new System.Drawing.Point(953, 567);
            this.TxtTotal.Name = "TxtTotal";
            this.TxtTotal.Size = new System.Drawing.Size(100, 20);
            this.TxtTotal.TabIndex = 680;
            // 
            // labelControl2
            // 
            this.labelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl2.Location = new System.Drawing.Point(953, 548);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(56, 13);
            this.labelControl2.TabIndex = 681;
            this.labelControl2.Text = "Total Driver";
            // 
            // labelControl3
            // 
            this.labelControl3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl3.Location = new System.Drawing.Point(1059, 548);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(64, 13);
            this.labelControl3.TabIndex = 683;
            this.labelControl3.Text = "Total Localiza";
            // 
            // TxtTotalLocaliza
            // 
            this.TxtTotalLocaliza.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtTotalLocaliza.Location = new System.Drawing.Point(1059, 567);
            this.TxtTotalLocaliza.Name = "TxtTotalLocaliza";
            this.TxtTotalLocaliza.Size = new System.Drawing.Size(100, 20);
            this.TxtTotalLocaliza.TabIndex = 682;
            // 
            // labelControl4
            // 
            this.labelControl4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl4.Location = new System.Drawing.Point(1165, 548);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(54, 13);
            this.labelControl4.TabIndex = 685;
            this.labelControl4.Text = "Total Alarm";
            // 
            // TxtTotalAlarm
            // 
            this.TxtTotalAlarm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtTotalAlarm.Location = new System.Drawing.Point(1165, 567);
            this.TxtTotalAlarm.Name = "TxtTotalAlarm";
            this.TxtTotalAlarm.Size = new System.Drawing.Size(100, 20);
            this.TxtTotalAlarm.TabIndex = 684;
            // 
            // BtExportar
            // 
            this.BtExportar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtExportar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtExportar.Appearance.Options.UseBackColor = true;
            this.BtExportar.Appearance.Options.UseForeColor = true;
            this.BtExportar.Location = new System.Drawing.Point(1271, 7);
            this.BtExportar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtExportar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtExportar.Name = "BtExportar";
            this.BtExportar.Size = new System.Drawing.Size(100, 24);
            this.BtExportar.TabIndex = 686;
            this.BtExportar.Tag = "Exportar";
            this.BtExportar.Text = "Exportar";
            this.BtExportar.Click += new System.EventHandler(this.BtExportar_Click);
            // 
            // labelControl5
            // 
            this.labelControl5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl5.Location = new System.Drawing.Point(1271, 548);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(46, 13);
            this.labelControl5.TabIndex = 688;
            this.labelControl5.Text = "Total VTC";
            // 
            // TxtTotalVTC
            // 
            this.TxtTotalVTC.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtTotalVTC.Location = new System.Drawing.Point(1271, 567);
            this.TxtTotalVTC.Name = "TxtTotalVTC";
            this.TxtTotalVTC.Size = new System.Drawing.Size(100, 20);
            this.TxtTotalVTC.TabIndex = 687;
            // 
            // Frm_CuotasDriver
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1378, 649);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.TxtTotalVTC);
            this.Controls.Add(this.BtExportar);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.TxtTotalAlarm);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.TxtTotalLocaliza);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.TxtTotal);
            this.Controls.Add(this.BtFacturar);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.TxtFechaIni);
            this.Controls.Add(this.gridConceptos);
            this.Controls.Add(this.PnlProgressBar);
            this.Controls.Add(this.TxtFechaFin);
            this.Name = "Frm_CuotasDriver";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Cuotas Extras";
            this.Load += new System.EventHandler(this.Frm_CuotasDriver_Load);
            this.Shown += new System.EventHandler(this.Frm_CuotasDriver_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridConceptos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvConceptos)).EndInit();
            this.PnlProgressBar.ResumeLayout(false);
            this.PnlProgressBar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTotalLocaliza.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTotalAlarm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTotalVTC.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.DateEdit TxtFechaIni;
        private DevExpress.XtraEditors.DateEdit TxtFechaFin;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraGrid.GridControl gridConceptos;
        private DevExpress.XtraGrid.Views.Grid.GridView gvConceptos;
        private DevExpress.XtraEditors.SimpleButton BtFacturar;
        private System.Windows.Forms.ProgressBar ProgressBar;
        private DevExpress.XtraEditors.LabelControl LblProgressBar;
        private System.Windows.Forms.Panel PnlProgressBar;
        private DevExpress.XtraEditors.TextEdit TxtTotal;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit TxtTotalLocaliza;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit TxtTotalAlarm;
        private DevExpress.XtraEditors.SimpleButton BtExportar;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit TxtTotalVTC;
    }
}
