namespace Capa_Presentacion.Modulos.Gastos
{
    partial class Frm_Gasto_LiquidacionConductor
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Gasto_LiquidacionConductor));
            this.PnlFiltro = new System.Windows.Forms.Panel();
            this.BtBuscarConductores = new DevExpress.XtraEditors.SimpleButton();
            this.BtBuscarConductor = new DevExpress.XtraEditors.SimpleButton();
            this.TxtConductor_Des = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.TxtConductor_Cod = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtFechaFin = new DevExpress.XtraEditors.DateEdit();
            this.TxtFechaIni = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.PnlBotonera = new System.Windows.Forms.Panel();
            this.BtImprimir = new DevExpress.XtraEditors.SimpleButton();
            this.ChkTodos = new DevExpress.XtraEditors.CheckEdit();
            this.TxtTotal = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.BtLiquidar = new DevExpress.XtraEditors.SimpleButton();
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.GridGastos = new DevExpress.XtraGrid.GridControl();
            this.gvGastos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemImageEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.PnlFiltro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtConductor_Des.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtConductor_Cod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties)).BeginInit();
            this.PnlBotonera.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChkTodos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridGastos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGastos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
            this.SuspendLayout();
            // 
            // PnlFiltro
            // 
            this.PnlFiltro.Controls.Add(this.BtBuscarConductores);
            this.PnlFiltro.Controls.Add(this.BtBuscarConductor);
            this.PnlFiltro.Controls.Add(this.TxtConductor_Des);
            this.PnlFiltro.Controls.Add(this.labelControl29);
            this.PnlFiltro.Controls.Add(this.TxtConductor_Cod);
            this.PnlFiltro.Controls.Add(this.TxtFechaFin);
            this.PnlFiltro.Controls.Add(this.TxtFechaIni);
            this.PnlFiltro.Controls.Add(this.labelControl2);
            this.PnlFiltro.Controls.Add(this.labelControl1);
            this.PnlFiltro.Dock = System.Windows.Forms.DockStyle.Top;
            this.PnlFiltro.Location = new System.Drawing.Point(0, 0);
            this.PnlFiltro.Name = "PnlFiltro";
            this.PnlFiltro.Size = new System.Drawing.Size(1165, 54);
            this.PnlFiltro.TabIndex = 0;
            // 
            // BtBuscarConductores
            // 
            this.BtBuscarConductores.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtBuscarConductores.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtBuscarConductores.Appearance.Options.UseBackColor = true;
            this.BtBuscarConductores.Appearance.Options.UseForeColor = true;
            this.BtBuscarConductores.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarConductores.ImageOptions.Image")));
            this.BtBuscarConductores.Location = new System.Drawing.Point(955, 15);
            this.BtBuscarConductores.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarConductores.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarConductores.Name = "BtBuscarConductores";
            this.BtBuscarConductores.Size = new System.Drawing.Size(107, 24);
            this.BtBuscarConductores.TabIndex = 8;
            this.BtBuscarConductores.Tag = "tBuscar";
            this.BtBuscarConductores.Text = "tBuscar";
            this.BtBuscarConductores.Click += new System.EventHandler(this.BtBuscarConductores_Click);
            // 
            // BtBuscarConductor
            // 
            this.BtBuscarConductor.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarConductor.Appearance.Options.UseBackColor = true;
            this.BtBuscarConductor.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarConductor.ImageOptions.Image")));
            this.BtBuscarConductor.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarConductor.Location = new System.Drawing.Point(891, 17);
            this.BtBuscarConductor.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarConductor.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarConductor.Name = "BtBuscarConductor";
            this.BtBuscarConductor.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarConductor.TabIndex = 7;
            this.BtBuscarConductor.Text = "simpleButton1";
            this.BtBuscarConductor.Click += new System.EventHandler(this.BtBuscarConductor_Click);
            // 
            // TxtConductor_Des
            // 
            this.TxtConductor_Des.Activar = true;
            this.TxtConductor_Des.EnterMoveNextControl = true;
            this.TxtConductor_Des.Location = new System.Drawing.Point(597, 17);
            this.TxtConductor_Des.Name = "TxtConductor_Des";
            this.TxtConductor_Des.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtConductor_Des.Properties.Appearance.Options.UseBackColor = true;
            this.TxtConductor_Des.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtConductor_Des.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtConductor_Des.Size = new System.Drawing.Size(288, 20);
            this.TxtConductor_Des.TabIndex = 3;
            this.TxtConductor_Des.TabStop = false;
            // 
            // labelControl29
            // 
            this.labelControl29.Location = new System.Drawing.Point(404, 20);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(54, 13);
            this.labelControl29.TabIndex = 2;
            this.labelControl29.Tag = "tConductor";
            this.labelControl29.Text = "tConductor";
            // 
            // TxtConductor_Cod
            // 
            this.TxtConductor_Cod.Activar = true;
            this.TxtConductor_Cod.EnterMoveNextControl = true;
            this.TxtConductor_Cod.Location = new System.Drawing.Point(486, 17);
            this.TxtConductor_Cod.Name = "TxtConductor_Cod";
            this.TxtConductor_Cod.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtConductor_Cod.Properties.Appearance.Options.UseBackColor = true;
            this.TxtConductor_Cod.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtConductor_Cod.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtConductor_Cod.Size = new System.Drawing.Size(105, 20);
            this.TxtConductor_Cod.TabIndex = 6;
            this.TxtConductor_Cod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtConductor_Cod_KeyDown);
            this.TxtConductor_Cod.Leave += new System.EventHandler(this.TxtConductor_Cod_Leave);
            // 
            // TxtFechaFin
            // 
            this.TxtFechaFin.EditValue = null;
            this.TxtFechaFin.EnterMoveNextControl = true;
            this.TxtFechaFin.Location = new System.Drawing.Point(244, 17);
            this.TxtFechaFin.Name = "TxtFechaFin";
            this.TxtFechaFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaFin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaFin.Size = new System.Drawing.Size(100, 20);
            this.TxtFechaFin.TabIndex = 5;
            this.TxtFechaFin.Leave += new System.EventHandler(this.TxtFechaFin_Leave);
            // 
            // TxtFechaIni
            // 
            this.TxtFechaIni.EditValue = null;
            this.TxtFechaIni.EnterMoveNextControl = true;
            this.TxtFechaIni.Location = new System.Drawing.Point(138, 17);
            this.TxtFechaIni.Name = "TxtFechaIni";
            this.TxtFechaIni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaIni.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaIni.Size = new System.Drawing.Size(100, 20);
            this.TxtFechaIni.TabIndex = 4;
            this.TxtFechaIni.Leave += new System.EventHandler(this.TxtFechaIni_Leave);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(81, 20);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(40, 13);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Tag = "tPeriodo";
            this.labelControl2.Text = "tPeriodo";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl1.Appearance.Image")));
            this.labelControl1.Appearance.Options.UseImage = true;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl1.ImageOptions.Image")));
            this.labelControl1.Location = new System.Drawing.Point(12, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(32, 32);
            this.labelControl1.TabIndex = 0;
            // 
            // PnlBotonera
            // 
            this.PnlBotonera.Controls.Add(this.BtImprimir);
            this.PnlBotonera.Controls.Add(this.ChkTodos);
            this.PnlBotonera.Controls.Add(this.TxtTotal);
            this.PnlBotonera.Controls.Add(this.labelControl3);
            this.PnlBotonera.Controls.Add(this.BtLiquidar);
            this.PnlBotonera.Controls.Add(this.BtCancelar);
            this.PnlBotonera.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PnlBotonera.Location = new System.Drawing.Point(0, 526);
            this.PnlBotonera.Name = "PnlBotonera";
            this.PnlBotonera.Size = new System.Drawing.Size(1165, 72);
            this.PnlBotonera.TabIndex = 2;
            // 
            // BtImprimir
            // 
            this.BtImprimir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtImprimir.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtImprimir.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtImprimir.Appearance.Options.UseBackColor = true;
            this.BtImprimir.Appearance.Options.UseForeColor = true;
            this.BtImprimir.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtImprimir.ImageOptions.Image")));
            this.BtImprimir.Location = new System.Drawing.Point(827, 36);
            this.BtImprimir.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtImprimir.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtImprimir.Name = "BtImprimir";
            this.BtImprimir.Size = new System.Drawing.Size(107, 24);
            this.BtImprimir.TabIndex = 5;
            this.BtImprimir.Tag = "tImprimir";
            this.BtImprimir.Text = "tImprimir";
            this.BtImprimir.Click += new System.EventHandler(this.BtImprimir_Click);
            // 
            // ChkTodos
            // 
            this.ChkTodos.Location = new System.Drawing.Point(22, 7);
            this.ChkTodos.Name = "ChkTodos";
            this.ChkTodos.Properties.Caption = "tTodos";
            this.ChkTodos.Size = new System.Drawing.Size(75, 19);
            this.ChkTodos.TabIndex = 4;
            this.ChkTodos.Tag = "tTodos";
            this.ChkTodos.CheckedChanged += new System.EventHandler(this.ChkTodos_CheckedChanged);
            // 
            // TxtTotal
            // 
            this.TxtTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtTotal.Location = new System.Drawing.Point(1046, 10);
            this.TxtTotal.Name = "TxtTotal";
            this.TxtTotal.Size = new System.Drawing.Size(107, 20);
            this.TxtTotal.TabIndex = 0;
            // 
            // labelControl3
            // 
            this.labelControl3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl3.Location = new System.Drawing.Point(996, 13);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(28, 13);
            this.labelControl3.TabIndex = 3;
            this.labelControl3.Tag = "tTotal";
            this.labelControl3.Text = "tTotal";
            // 
            // BtLiquidar
            // 
            this.BtLiquidar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtLiquidar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtLiquidar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtLiquidar.Appearance.Options.UseBackColor = true;
            this.BtLiquidar.Appearance.Options.UseForeColor = true;
            this.BtLiquidar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtLiquidar.ImageOptions.Image")));
            this.BtLiquidar.Location = new System.Drawing.Point(1046, 36);
            this.BtLiquidar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtLiquidar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtLiquidar.Name = "BtLiquidar";
            this.BtLiquidar.Size = new System.Drawing.Size(107, 24);
            this.BtLiquidar.TabIndex = 1;
            this.BtLiquidar.Tag = "tLiquidar";
            this.BtLiquidar.Text = "tLiquidar";
            this.BtLiquidar.Click += new System.EventHandler(this.BtLiquidar_Click);
            // 
            // BtCancelar
            // 
            this.BtCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.ImageOptions.Image")));
            this.BtCancelar.Location = new System.Drawing.Point(940, 36);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 2;
            this.BtCancelar.Tag = "tCancelar";
            this.BtCancelar.Text = "tCancelar";
            this.BtCancelar.Click += new System.EventHandler(this.BtCancelar_Click);
            // 
            // GridGastos
            // 
            this.GridGastos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridGastos.Location = new System.Drawing.Point(0, 54);
            this.GridGastos.MainView = this.gvGastos;
            this.GridGastos.Name = "GridGastos";
            this.GridGastos.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit2,
            this.repositoryItemPictureEdit2});
            this.GridGastos.Size = new System.Drawing.Size(1165, 472);
            this.GridGastos.TabIndex = 1;
            this.GridGastos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvGastos});
            // 
            // gvGastos
            // 
            this.gvGastos.Appearance.EvenRow.Options.UseImage = true;
            this.gvGastos.Appearance.SelectedRow.Options.UseImage = true;
            this.gvGastos.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvGastos.GridControl = this.GridGastos;
            this.gvGastos.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvGastos.Name = "gvGastos";
            this.gvGastos.OptionsBehavior.Editable = false;
            this.gvGastos.OptionsCustomization.AllowGroup = false;
            this.gvGastos.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvGastos.OptionsView.ShowAutoFilterRow = true;
            this.gvGastos.OptionsView.ShowGroupPanel = false;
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
            // Frm_Gasto_LiquidacionConductor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1165, 598);
            this.Controls.Add(this.GridGastos);
            this.Controls.Add(this.PnlBotonera);
            this.Controls.Add(this.PnlFiltro);
            this.Name = "Frm_Gasto_LiquidacionConductor";
            this.Tag = "tLiquidacion";
            this.Text = "tLiquidacion";
            this.PnlFiltro.ResumeLayout(false);
            this.PnlFiltro.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtConductor_Des.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtConductor_Cod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties)).EndInit();
            this.PnlBotonera.ResumeLayout(false);
            this.PnlBotonera.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChkTodos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridGastos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGastos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel PnlFiltro;
        private DevExpress.XtraEditors.DateEdit TxtFechaFin;
        private DevExpress.XtraEditors.DateEdit TxtFechaIni;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.Panel PnlBotonera;
        private DevExpress.XtraEditors.SimpleButton BtBuscarConductor;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtConductor_Des;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtConductor_Cod;
        private DevExpress.XtraEditors.TextEdit TxtTotal;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SimpleButton BtLiquidar;
        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.XtraGrid.GridControl GridGastos;
        private DevExpress.XtraGrid.Views.Grid.GridView gvGastos;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private DevExpress.XtraEditors.SimpleButton BtBuscarConductores;
        private DevExpress.XtraEditors.SimpleButton BtImprimir;
        private DevExpress.XtraEditors.CheckEdit ChkTodos;
    }
}
