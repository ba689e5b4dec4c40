namespace Capa_Presentacion.Modulos.Dietas
{
    partial class Frm_DietaLiquidacion_Resumen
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_DietaLiquidacion_Resumen));
            this.GridDietas = new DevExpress.XtraGrid.GridControl();
            this.gvDietas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.BtAbrirConductor = new DevExpress.XtraEditors.SimpleButton();
            this.TxtFechaIni = new DevExpress.XtraEditors.DateEdit();
            this.BtBuscarConductor = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.TxtDescConductor = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.BtConsulta = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFechaFin = new DevExpress.XtraEditors.DateEdit();
            this.TxtCodConductor = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.ChkPaginaPorConductor = new DevExpress.XtraEditors.CheckEdit();
            this.BtExportar = new DevExpress.XtraEditors.SimpleButton();
            this.BtImprimir = new DevExpress.XtraEditors.SimpleButton();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.GridDietas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDietas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescConductor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodConductor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChkPaginaPorConductor.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // GridDietas
            // 
            this.GridDietas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridDietas.Location = new System.Drawing.Point(0, 43);
            this.GridDietas.MainView = this.gvDietas;
            this.GridDietas.Name = "GridDietas";
            this.GridDietas.Size = new System.Drawing.Size(1028, 362);
            this.GridDietas.TabIndex = 1;
            this.GridDietas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDietas});
            // 
            // gvDietas
            // 
            this.gvDietas.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvDietas.GridControl = this.GridDietas;
            this.gvDietas.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvDietas.Name = "gvDietas";
            this.gvDietas.OptionsBehavior.Editable = false;
            this.gvDietas.OptionsCustomization.AllowGroup = false;
            this.gvDietas.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvDietas.OptionsView.ShowAutoFilterRow = true;
            this.gvDietas.OptionsView.ShowGroupPanel = false;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.BtAbrirConductor);
            this.panelControl1.Controls.Add(this.TxtFechaIni);
            this.panelControl1.Controls.Add(this.BtBuscarConductor);
            this.panelControl1.Controls.Add(this.labelControl15);
            this.panelControl1.Controls.Add(this.TxtDescConductor);
            this.panelControl1.Controls.Add(this.BtConsulta);
            this.panelControl1.Controls.Add(this.labelControl29);
            this.panelControl1.Controls.Add(this.TxtFechaFin);
            this.panelControl1.Controls.Add(this.TxtCodConductor);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1028, 43);
            this.panelControl1.TabIndex = 0;
            // 
            // BtAbrirConductor
            // 
            this.BtAbrirConductor.Appearance.BackColor = System.Drawing.Color.White;
            this.BtAbrirConductor.Appearance.Options.UseBackColor = true;
            this.BtAbrirConductor.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAbrirConductor.ImageOptions.Image")));
            this.BtAbrirConductor.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtAbrirConductor.Location = new System.Drawing.Point(789, 13);
            this.BtAbrirConductor.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAbrirConductor.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAbrirConductor.Name = "BtAbrirConductor";
            this.BtAbrirConductor.Size = new System.Drawing.Size(20, 20);
            this.BtAbrirConductor.TabIndex = 8;
            this.BtAbrirConductor.Click += new System.EventHandler(this.BtAbrirConductor_Click);
            // 
            // TxtFechaIni
            // 
            this.TxtFechaIni.EditValue = null;
            this.TxtFechaIni.Location = new System.Drawing.Point(106, 13);
            this.TxtFechaIni.Name = "TxtFechaIni";
            this.TxtFechaIni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaIni.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFechaIni.Properties.Mask.BeepOnError = true;
            this.TxtFechaIni.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.TxtFechaIni.Size = new System.Drawing.Size(100, 20);
            this.TxtFechaIni.TabIndex = 2;
            // 
            // BtBuscarConductor
            // 
            this.BtBuscarConductor.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarConductor.Appearance.Options.UseBackColor = true;
            this.BtBuscarConductor.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarConductor.ImageOptions.Image")));
            this.BtBuscarConductor.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarConductor.Location = new System.Drawing.Point(763, 13);
            this.BtBuscarConductor.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarConductor.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarConductor.Name = "BtBuscarConductor";
            this.BtBuscarConductor.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarConductor.TabIndex = 7;
            this.BtBuscarConductor.Text = "simpleButton1";
            this.BtBuscarConductor.Click += new System.EventHandler(this.BtBuscarConductor_Click);
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(54, 17);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(40, 13);
            this.labelControl15.TabIndex = 1;
            this.labelControl15.Tag = "tPeriodo";
            this.labelControl15.Text = "tPeriodo";
            // 
            // TxtDescConductor
            // 
            this.TxtDescConductor.Activar = true;
            this.TxtDescConductor.EnterMoveNextControl = true;
            this.TxtDescConductor.Location = new System.Drawing.Point(518, 13);
            this.TxtDescConductor.Name = "TxtDescConductor";
            this.TxtDescConductor.Properties.AllowFocused = false;
            this.TxtDescConductor.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDescConductor.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDescConductor.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDescConductor.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDescConductor.Size = new System.Drawing.Size(239, 20);
            this.TxtDescConductor.TabIndex = 6;
            // 
            // BtConsulta
            // 
            this.BtConsulta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtConsulta.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtConsulta.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtConsulta.Appearance.Options.UseBackColor = true;
            this.BtConsulta.Appearance.Options.UseForeColor = true;
            this.BtConsulta.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtConsulta.ImageOptions.Image")));
            this.BtConsulta.Location = new System.Drawing.Point(888, 11);
            this.BtConsulta.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtConsulta.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtConsulta.Margin = new System.Windows.Forms.Padding(1);
            this.BtConsulta.Name = "BtConsulta";
            this.BtConsulta.Size = new System.Drawing.Size(130, 24);
            this.BtConsulta.TabIndex = 9;
            this.BtConsulta.Tag = "tConsultar";
            this.BtConsulta.Text = "tConsultar";
            this.BtConsulta.Click += new System.EventHandler(this.BtConsulta_Click);
            // 
            // labelControl29
            // 
            this.labelControl29.Location = new System.Drawing.Point(352, 17);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(54, 13);
            this.labelControl29.TabIndex = 4;
            this.labelControl29.Tag = "tConductor";
            this.labelControl29.Text = "tConductor";
            // 
            // TxtFechaFin
            // 
            this.TxtFechaFin.EditValue = null;
            this.TxtFechaFin.Location = new System.Drawing.Point(212, 13);
            this.TxtFechaFin.Name = "TxtFechaFin";
            this.TxtFechaFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaFin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFechaFin.Properties.Mask.BeepOnError = true;
            this.TxtFechaFin.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.TxtFechaFin.Size = new System.Drawing.Size(100, 20);
            this.TxtFechaFin.TabIndex = 3;
            // 
            // TxtCodConductor
            // 
            this.TxtCodConductor.Activar = true;
            this.TxtCodConductor.EnterMoveNextControl = true;
            this.TxtCodConductor.Location = new System.Drawing.Point(412, 13);
            this.TxtCodConductor.Name = "TxtCodConductor";
            this.TxtCodConductor.Properties.AllowFocused = false;
            this.TxtCodConductor.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodConductor.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodConductor.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodConductor.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodConductor.Size = new System.Drawing.Size(100, 20);
            this.TxtCodConductor.TabIndex = 5;
            this.TxtCodConductor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodConductor_KeyDown);
            this.TxtCodConductor.Leave += new System.EventHandler(this.TxtCodConductor_Leave);
            // 
            // labelControl1
            // 
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl1.ImageOptions.Image")));
            this.labelControl1.Location = new System.Drawing.Point(5, 7);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(32, 32);
            this.labelControl1.TabIndex = 0;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.ChkPaginaPorConductor);
            this.panelControl2.Controls.Add(this.BtExportar);
            this.panelControl2.Controls.Add(this.BtImprimir);
            this.panelControl2.Controls.Add(this.BtAceptar);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Location = new System.Drawing.Point(0, 405);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1028, 45);
            this.panelControl2.TabIndex = 2;
            // 
            // ChkPaginaPorConductor
            // 
            this.ChkPaginaPorConductor.Location = new System.Drawing.Point(276, 14);
            this.ChkPaginaPorConductor.Name = "ChkPaginaPorConductor";
            this.ChkPaginaPorConductor.Properties.Caption = "tPartirPaginasPorConductor";
            this.ChkPaginaPorConductor.Size = new System.Drawing.Size(201, 19);
            this.ChkPaginaPorConductor.TabIndex = 2;
            this.ChkPaginaPorConductor.Tag = "tPartirPaginasPorConductor";
            // 
            // BtExportar
            // 
            this.BtExportar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtExportar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtExportar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtExportar.Appearance.Options.UseBackColor = true;
            this.BtExportar.Appearance.Options.UseForeColor = true;
            this.BtExportar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtExportar.ImageOptions.Image")));
            this.BtExportar.Location = new System.Drawing.Point(10, 11);
            this.BtExportar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtExportar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtExportar.Margin = new System.Windows.Forms.Padding(1);
            this.BtExportar.Name = "BtExportar";
            this.BtExportar.Size = new System.Drawing.Size(130, 24);
            this.BtExportar.TabIndex = 0;
            this.BtExportar.Tag = "tExportar";
            this.BtExportar.Text = "tExportar";
            this.BtExportar.Click += new System.EventHandler(this.BtExportar_Click);
            // 
            // BtImprimir
            // 
            this.BtImprimir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtImprimir.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtImprimir.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtImprimir.Appearance.Options.UseBackColor = true;
            this.BtImprimir.Appearance.Options.UseForeColor = true;
            this.BtImprimir.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtImprimir.ImageOptions.Image")));
            this.BtImprimir.Location = new System.Drawing.Point(142, 11);
            this.BtImprimir.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtImprimir.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtImprimir.Margin = new System.Windows.Forms.Padding(1);
            this.BtImprimir.Name = "BtImprimir";
            this.BtImprimir.Size = new System.Drawing.Size(130, 24);
            this.BtImprimir.TabIndex = 1;
            this.BtImprimir.Tag = "tImprimir";
            this.BtImprimir.Text = "tImprimir";
            this.BtImprimir.Click += new System.EventHandler(this.BtImprimir_Click);
            // 
            // BtAceptar
            // 
            this.BtAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.ImageOptions.Image")));
            this.BtAceptar.Location = new System.Drawing.Point(918, 11);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Margin = new System.Windows.Forms.Padding(1);
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 3;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // Frm_DietaLiquidacion_Resumen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1028, 450);
            this.Controls.Add(this.GridDietas);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.panelControl2);
            this.Name = "Frm_DietaLiquidacion_Resumen";
            this.Tag = "tResumen";
            this.Text = "tResumen";
            this.Load += new System.EventHandler(this.Frm_DietaLiquidacion_Resumen_Load);
            ((System.ComponentModel.ISupportInitialize)(this.GridDietas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDietas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescConductor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodConductor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ChkPaginaPorConductor.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl GridDietas;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDietas;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit TxtFechaIni;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.SimpleButton BtConsulta;
        private DevExpress.XtraEditors.DateEdit TxtFechaFin;
        private DevExpress.XtraEditors.SimpleButton BtExportar;
        private DevExpress.XtraEditors.SimpleButton BtImprimir;
        private DevExpress.XtraEditors.SimpleButton BtAbrirConductor;
        private DevExpress.XtraEditors.SimpleButton BtBuscarConductor;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtDescConductor;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtCodConductor;
        private DevExpress.XtraEditors.CheckEdit ChkPaginaPorConductor;
    }
}
