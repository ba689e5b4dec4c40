namespace Capa_Presentacion.Modulos.Comercial
{
    partial class Frm_PresupuestoReguralizar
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_PresupuestoReguralizar));
            this.GridServicios = new DevExpress.XtraGrid.GridControl();
            this.gvServicios = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.TxtNumDias = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.ImageListEstados = new DevExpress.Utils.ImageCollection();
            this.LbTotalServicios = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.ImageListCliente = new DevExpress.Utils.ImageCollection();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ChkMostrarDiasNegativos = new DevExpress.XtraEditors.CheckEdit();
            this.BtAnularPresupuesto = new DevExpress.XtraEditors.SimpleButton();
            this.BtImprimir = new DevExpress.XtraEditors.SimpleButton();
            this.BtExportar = new DevExpress.XtraEditors.SimpleButton();
            this.BtRechazarPresupuestosCaducados = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.GridServicios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvServicios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNumDias.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImageListEstados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImageListCliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChkMostrarDiasNegativos.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // GridServicios
            // 
            this.GridServicios.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridServicios.Location = new System.Drawing.Point(0, 71);
            this.GridServicios.MainView = this.gvServicios;
            this.GridServicios.Name = "GridServicios";
            this.GridServicios.Size = new System.Drawing.Size(1129, 460);
            this.GridServicios.TabIndex = 18;
            this.GridServicios.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvServicios});
            this.GridServicios.DoubleClick += new System.EventHandler(this.GridServicios_DoubleClick);
            // 
            // gvServicios
            // 
            this.gvServicios.Appearance.EvenRow.Options.UseImage = true;
            this.gvServicios.Appearance.SelectedRow.Options.UseImage = true;
            this.gvServicios.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvServicios.GridControl = this.GridServicios;
            this.gvServicios.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvServicios.Name = "gvServicios";
            this.gvServicios.OptionsBehavior.Editable = false;
            this.gvServicios.OptionsCustomization.AllowGroup = false;
            this.gvServicios.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvServicios.OptionsView.ShowAutoFilterRow = true;
            this.gvServicios.OptionsView.ShowGroupPanel = false;
            this.gvServicios.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvServicios_RowStyle);
            // 
            // TxtNumDias
            // 
            this.TxtNumDias.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.TxtNumDias.Location = new System.Drawing.Point(327, 43);
            this.TxtNumDias.Name = "TxtNumDias";
            this.TxtNumDias.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtNumDias.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.TxtNumDias.Properties.IsFloatValue = false;
            this.TxtNumDias.Properties.Mask.EditMask = "N00";
            this.TxtNumDias.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.TxtNumDias.Size = new System.Drawing.Size(56, 20);
            this.TxtNumDias.TabIndex = 19;
            this.TxtNumDias.EditValueChanged += new System.EventHandler(this.TxtNumDias_EditValueChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(196, 46);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(113, 13);
            this.labelControl1.TabIndex = 20;
            this.labelControl1.Tag = "tNumeroDeDiasDeAviso";
            this.labelControl1.Text = "tNumeroDeDiasDeAviso";
            // 
            // ImageListEstados
            // 
            this.ImageListEstados.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImageListEstados.ImageStream")));
            this.ImageListEstados.Images.SetKeyName(0, "3_icons8_cancel_16px.png");
            this.ImageListEstados.Images.SetKeyName(1, "2_icons8_ok_16px.png");
            // 
            // LbTotalServicios
            // 
            this.LbTotalServicios.Location = new System.Drawing.Point(68, 46);
            this.LbTotalServicios.Name = "LbTotalServicios";
            this.LbTotalServicios.Size = new System.Drawing.Size(70, 13);
            this.LbTotalServicios.TabIndex = 124;
            this.LbTotalServicios.Tag = "tTotalServicios";
            this.LbTotalServicios.Text = "tTotalServicios";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(68, 12);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(129, 13);
            this.labelControl2.TabIndex = 125;
            this.labelControl2.Tag = "MExplicacionRegularizacion";
            this.labelControl2.Text = "MExplicacionRegularizacion";
            // 
            // ImageListCliente
            // 
            this.ImageListCliente.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImageListCliente.ImageStream")));
            this.ImageListCliente.Images.SetKeyName(0, "business_building_16px.png");
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = resources.GetObject("pictureEdit1.EditValue");
            this.pictureEdit1.Location = new System.Drawing.Point(3, 3);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Size = new System.Drawing.Size(57, 47);
            this.pictureEdit1.TabIndex = 673;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ChkMostrarDiasNegativos);
            this.panel1.Controls.Add(this.BtAnularPresupuesto);
            this.panel1.Controls.Add(this.BtImprimir);
            this.panel1.Controls.Add(this.BtExportar);
            this.panel1.Controls.Add(this.BtRechazarPresupuestosCaducados);
            this.panel1.Controls.Add(this.pictureEdit1);
            this.panel1.Controls.Add(this.LbTotalServicios);
            this.panel1.Controls.Add(this.labelControl2);
            this.panel1.Controls.Add(this.labelControl1);
            this.panel1.Controls.Add(this.TxtNumDias);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1129, 71);
            this.panel1.TabIndex = 674;
            // 
            // ChkMostrarDiasNegativos
            // 
            this.ChkMostrarDiasNegativos.Location = new System.Drawing.Point(403, 43);
            this.ChkMostrarDiasNegativos.Name = "ChkMostrarDiasNegativos";
            this.ChkMostrarDiasNegativos.Properties.Caption = "tMostrarItinerariosCaducados";
            this.ChkMostrarDiasNegativos.Size = new System.Drawing.Size(273, 19);
            this.ChkMostrarDiasNegativos.TabIndex = 697;
            this.ChkMostrarDiasNegativos.Tag = "tMostrarItinerariosCaducados";
            this.ChkMostrarDiasNegativos.CheckedChanged += new System.EventHandler(this.ChkMostrarDiasNegativos_CheckedChanged);
            // 
            // BtAnularPresupuesto
            // 
            this.BtAnularPresupuesto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAnularPresupuesto.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.BtAnularPresupuesto.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAnularPresupuesto.Appearance.Options.UseBackColor = true;
            this.BtAnularPresupuesto.Appearance.Options.UseForeColor = true;
            this.BtAnularPresupuesto.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAnularPresupuesto.ImageOptions.Image")));
            this.BtAnularPresupuesto.Location = new System.Drawing.Point(980, 15);
            this.BtAnularPresupuesto.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAnularPresupuesto.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAnularPresupuesto.Name = "BtAnularPresupuesto";
            this.BtAnularPresupuesto.Size = new System.Drawing.Size(137, 24);
            this.BtAnularPresupuesto.TabIndex = 695;
            this.BtAnularPresupuesto.Tag = "tAnularPresupuesto";
            this.BtAnularPresupuesto.Text = "tAnularPresupuesto";
            this.BtAnularPresupuesto.Click += new System.EventHandler(this.BtAnularPresupuesto_Click);
            // 
            // BtImprimir
            // 
            this.BtImprimir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtImprimir.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtImprimir.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtImprimir.Appearance.Options.UseBackColor = true;
            this.BtImprimir.Appearance.Options.UseForeColor = true;
            this.BtImprimir.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtImprimir.ImageOptions.Image")));
            this.BtImprimir.Location = new System.Drawing.Point(856, 15);
            this.BtImprimir.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtImprimir.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtImprimir.Name = "BtImprimir";
            this.BtImprimir.Size = new System.Drawing.Size(118, 24);
            this.BtImprimir.TabIndex = 694;
            this.BtImprimir.Tag = "tImprimir";
            this.BtImprimir.Text = "tImprimir";
            this.BtImprimir.Click += new System.EventHandler(this.BtImprimir_Click);
            // 
            // BtExportar
            // 
            this.BtExportar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtExportar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtExportar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtExportar.Appearance.Options.UseBackColor = true;
            this.BtExportar.Appearance.Options.UseForeColor = true;
            this.BtExportar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtExportar.ImageOptions.Image")));
            this.BtExportar.Location = new System.Drawing.Point(732, 15);
            this.BtExportar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtExportar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtExportar.Name = "BtExportar";
            this.BtExportar.Size = new System.Drawing.Size(118, 23);
            this.BtExportar.TabIndex = 693;
            this.BtExportar.Tag = "tExportar";
            this.BtExportar.Text = "tExportar";
            this.BtExportar.Click += new System.EventHandler(this.BtExportar_Click);
            // 
            // BtRechazarPresupuestosCaducados
            // 
            this.BtRechazarPresupuestosCaducados.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtRechazarPresupuestosCaducados.Appearance.BackColor = System.Drawing.Color.DarkOrange;
            this.BtRechazarPresupuestosCaducados.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtRechazarPresupuestosCaducados.Appearance.Options.UseBackColor = true;
            this.BtRechazarPresupuestosCaducados.Appearance.Options.UseForeColor = true;
            this.BtRechazarPresupuestosCaducados.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtRechazarPresupuestosCaducados.ImageOptions.Image")));
            this.BtRechazarPresupuestosCaducados.Location = new System.Drawing.Point(513, 15);
            this.BtRechazarPresupuestosCaducados.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtRechazarPresupuestosCaducados.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtRechazarPresupuestosCaducados.Name = "BtRechazarPresupuestosCaducados";
            this.BtRechazarPresupuestosCaducados.Size = new System.Drawing.Size(213, 23);
            this.BtRechazarPresupuestosCaducados.TabIndex = 674;
            this.BtRechazarPresupuestosCaducados.Tag = "tRechazarPresupuestosCaducados";
            this.BtRechazarPresupuestosCaducados.Text = "tRechazarPresupuestosRechazados";
            this.BtRechazarPresupuestosCaducados.Click += new System.EventHandler(this.BtRechazarPresupuestosCaducados_Click);
            // 
            // Frm_PresupuestoReguralizar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1129, 531);
            this.Controls.Add(this.GridServicios);
            this.Controls.Add(this.panel1);
            this.Name = "Frm_PresupuestoReguralizar";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "tRegularizacionDePresupuestos";
            this.Text = "tRegularizacionDePresupuestos";
            this.Load += new System.EventHandler(this.Frm_PresupuestoReguralizar_Load);
            ((System.ComponentModel.ISupportInitialize)(this.GridServicios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvServicios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNumDias.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImageListEstados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImageListCliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChkMostrarDiasNegativos.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraGrid.GridControl GridServicios;
        private DevExpress.XtraGrid.Views.Grid.GridView gvServicios;
        private DevExpress.XtraEditors.SpinEdit TxtNumDias;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.Utils.ImageCollection ImageListEstados;
        private DevExpress.XtraEditors.LabelControl LbTotalServicios;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.Utils.ImageCollection ImageListCliente;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.SimpleButton BtRechazarPresupuestosCaducados;
        private DevExpress.XtraEditors.SimpleButton BtExportar;
        private DevExpress.XtraEditors.SimpleButton BtImprimir;
        private DevExpress.XtraEditors.SimpleButton BtAnularPresupuesto;
        private DevExpress.XtraEditors.CheckEdit ChkMostrarDiasNegativos;
    }
}
