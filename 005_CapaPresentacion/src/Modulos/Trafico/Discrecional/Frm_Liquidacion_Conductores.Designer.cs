namespace Capa_Presentacion.Modulos.Trafico.Discrecional
{
    partial class Frm_Liquidacion_Conductores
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Liquidacion_Conductores));
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.TxtTotal = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.BtBuscarComisionista = new DevExpress.XtraEditors.SimpleButton();
            this.TxtDesConductor = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.TxtCodConductor = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
            this.BtMarcarFacturadoEntreEmpresas = new DevExpress.XtraEditors.SimpleButton();
            this.GridServicios = new DevExpress.XtraGrid.GridControl();
            this.gvServicios = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ChkMostrarSoloServiciosPendientesDeFacturar = new DevExpress.XtraEditors.CheckEdit();
            this.TxtFechaFin = new DevExpress.XtraEditors.DateEdit();
            this.TxtFechaIni = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.BtImprimir = new DevExpress.XtraEditors.SimpleButton();
            this.ImgListTotal = new DevExpress.Utils.ImageCollection();
            this.BtBuscar = new DevExpress.XtraEditors.SimpleButton();
            this.BtExportar = new DevExpress.XtraEditors.SimpleButton();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesConductor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodConductor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridServicios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvServicios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkMostrarSoloServiciosPendientesDeFacturar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(875, 554);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(28, 13);
            this.labelControl1.TabIndex = 14;
            this.labelControl1.Tag = "tTotal";
            this.labelControl1.Text = "tTotal";
            // 
            // TxtTotal
            // 
            this.TxtTotal.Activar = true;
            this.TxtTotal.EnterMoveNextControl = true;
            this.TxtTotal.Location = new System.Drawing.Point(920, 551);
            this.TxtTotal.Name = "TxtTotal";
            this.TxtTotal.Properties.AllowFocused = false;
            this.TxtTotal.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtTotal.Properties.Appearance.Options.UseBackColor = true;
            this.TxtTotal.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtTotal.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtTotal.Size = new System.Drawing.Size(132, 20);
            this.TxtTotal.TabIndex = 15;
            // 
            // BtBuscarComisionista
            // 
            this.BtBuscarComisionista.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.BtBuscarComisionista.Appearance.Options.UseBackColor = true;
            this.BtBuscarComisionista.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarComisionista.ImageOptions.Image")));
            this.BtBuscarComisionista.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarComisionista.Location = new System.Drawing.Point(345, 31);
            this.BtBuscarComisionista.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarComisionista.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarComisionista.Name = "BtBuscarComisionista";
            this.BtBuscarComisionista.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarComisionista.TabIndex = 4;
            this.BtBuscarComisionista.Click += new System.EventHandler(this.BtBuscarComisionista_Click);
            // 
            // TxtDesConductor
            // 
            this.TxtDesConductor.Activar = true;
            this.TxtDesConductor.EnterMoveNextControl = true;
            this.TxtDesConductor.Location = new System.Drawing.Point(139, 31);
            this.TxtDesConductor.Name = "TxtDesConductor";
            this.TxtDesConductor.Properties.AllowFocused = false;
            this.TxtDesConductor.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDesConductor.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDesConductor.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDesConductor.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDesConductor.Size = new System.Drawing.Size(200, 20);
            this.TxtDesConductor.TabIndex = 3;
            // 
            // labelControl29
            // 
            this.labelControl29.Location = new System.Drawing.Point(53, 12);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(54, 13);
            this.labelControl29.TabIndex = 1;
            this.labelControl29.Tag = "tConductor";
            this.labelControl29.Text = "tConductor";
            // 
            // TxtCodConductor
            // 
            this.TxtCodConductor.Activar = true;
            this.TxtCodConductor.EnterMoveNextControl = true;
            this.TxtCodConductor.Location = new System.Drawing.Point(53, 31);
            this.TxtCodConductor.Name = "TxtCodConductor";
            this.TxtCodConductor.Properties.AllowFocused = false;
            this.TxtCodConductor.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodConductor.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodConductor.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodConductor.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodConductor.Size = new System.Drawing.Size(80, 20);
            this.TxtCodConductor.TabIndex = 2;
            this.TxtCodConductor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodConductor_KeyDown);
            this.TxtCodConductor.Leave += new System.EventHandler(this.TxtCodConductor_Leave);
            // 
            // pictureEdit2
            // 
            this.pictureEdit2.EditValue = resources.GetObject("pictureEdit2.EditValue");
            this.pictureEdit2.Location = new System.Drawing.Point(427, 12);
            this.pictureEdit2.Name = "pictureEdit2";
            this.pictureEdit2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit2.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit2.Size = new System.Drawing.Size(35, 35);
            this.pictureEdit2.TabIndex = 5;
            // 
            // BtMarcarFacturadoEntreEmpresas
            // 
            this.BtMarcarFacturadoEntreEmpresas.Appearance.BackColor = System.Drawing.Color.DarkOrange;
            this.BtMarcarFacturadoEntreEmpresas.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtMarcarFacturadoEntreEmpresas.Appearance.Options.UseBackColor = true;
            this.BtMarcarFacturadoEntreEmpresas.Appearance.Options.UseForeColor = true;
            this.BtMarcarFacturadoEntreEmpresas.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtMarcarFacturadoEntreEmpresas.ImageOptions.Image")));
            this.BtMarcarFacturadoEntreEmpresas.Location = new System.Drawing.Point(833, 590);
            this.BtMarcarFacturadoEntreEmpresas.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtMarcarFacturadoEntreEmpresas.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtMarcarFacturadoEntreEmpresas.Name = "BtMarcarFacturadoEntreEmpresas";
            this.BtMarcarFacturadoEntreEmpresas.Size = new System.Drawing.Size(220, 24);
            this.BtMarcarFacturadoEntreEmpresas.TabIndex = 16;
            this.BtMarcarFacturadoEntreEmpresas.Tag = "tMarcarComoLiquidados";
            this.BtMarcarFacturadoEntreEmpresas.Text = "tMarcarComoLiquidados";
            this.BtMarcarFacturadoEntreEmpresas.Click += new System.EventHandler(this.BtMarcarFacturadoEntreEmpresas_Click);
            // 
            // GridServicios
            // 
            this.GridServicios.Location = new System.Drawing.Point(13, 97);
            this.GridServicios.MainView = this.gvServicios;
            this.GridServicios.Name = "GridServicios";
            this.GridServicios.Size = new System.Drawing.Size(1040, 448);
            this.GridServicios.TabIndex = 11;
            this.GridServicios.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvServicios});
            this.GridServicios.DoubleClick += new System.EventHandler(this.GridServicios_DoubleClick);
            // 
            // gvServicios
            // 
            this.gvServicios.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvServicios.GridControl = this.GridServicios;
            this.gvServicios.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvServicios.Name = "gvServicios";
            this.gvServicios.OptionsBehavior.Editable = false;
            this.gvServicios.OptionsCustomization.AllowGroup = false;
            this.gvServicios.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvServicios.OptionsView.ShowAutoFilterRow = true;
            this.gvServicios.OptionsView.ShowGroupPanel = false;
            // 
            // ChkMostrarSoloServiciosPendientesDeFacturar
            // 
            this.ChkMostrarSoloServiciosPendientesDeFacturar.EditValue = true;
            this.ChkMostrarSoloServiciosPendientesDeFacturar.Location = new System.Drawing.Point(13, 67);
            this.ChkMostrarSoloServiciosPendientesDeFacturar.Name = "ChkMostrarSoloServiciosPendientesDeFacturar";
            this.ChkMostrarSoloServiciosPendientesDeFacturar.Properties.Caption = "tMostrarSoloServiciosPendientesDeLiquidar";
            this.ChkMostrarSoloServiciosPendientesDeFacturar.Size = new System.Drawing.Size(349, 19);
            this.ChkMostrarSoloServiciosPendientesDeFacturar.TabIndex = 10;
            this.ChkMostrarSoloServiciosPendientesDeFacturar.Tag = "tMostrarSoloServiciosPendientesDeLiquidar";
            // 
            // TxtFechaFin
            // 
            this.TxtFechaFin.EditValue = null;
            this.TxtFechaFin.Location = new System.Drawing.Point(572, 31);
            this.TxtFechaFin.Name = "TxtFechaFin";
            this.TxtFechaFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaFin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFechaFin.Size = new System.Drawing.Size(97, 20);
            this.TxtFechaFin.TabIndex = 8;
            // 
            // TxtFechaIni
            // 
            this.TxtFechaIni.EditValue = null;
            this.TxtFechaIni.Location = new System.Drawing.Point(468, 31);
            this.TxtFechaIni.Name = "TxtFechaIni";
            this.TxtFechaIni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaIni.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFechaIni.Size = new System.Drawing.Size(98, 20);
            this.TxtFechaIni.TabIndex = 7;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Location = new System.Drawing.Point(468, 12);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(149, 13);
            this.labelControl2.TabIndex = 6;
            this.labelControl2.Tag = "tEnElPeriodoComprendidoEntre";
            this.labelControl2.Text = "tEnElPeriodoComprendidoEntre";
            // 
            // BtImprimir
            // 
            this.BtImprimir.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtImprimir.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtImprimir.Appearance.Options.UseBackColor = true;
            this.BtImprimir.Appearance.Options.UseForeColor = true;
            this.BtImprimir.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtImprimir.ImageOptions.Image")));
            this.BtImprimir.Location = new System.Drawing.Point(147, 590);
            this.BtImprimir.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtImprimir.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtImprimir.Margin = new System.Windows.Forms.Padding(1);
            this.BtImprimir.Name = "BtImprimir";
            this.BtImprimir.Size = new System.Drawing.Size(130, 24);
            this.BtImprimir.TabIndex = 13;
            this.BtImprimir.Tag = "tImprimir";
            this.BtImprimir.Text = "tImprimir";
            this.BtImprimir.Click += new System.EventHandler(this.BtImprimir_Click);
            // 
            // ImgListTotal
            // 
            this.ImgListTotal.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgListTotal.ImageStream")));
            this.ImgListTotal.Images.SetKeyName(0, "discrecional_16px.png");
            this.ImgListTotal.Images.SetKeyName(1, "lineas_16px.png");
            this.ImgListTotal.Images.SetKeyName(2, "pencil_drawing_16px.png");
            this.ImgListTotal.Images.SetKeyName(3, "cancel_16px.png");
            this.ImgListTotal.Images.SetKeyName(4, "check_16px.png");
            this.ImgListTotal.Images.SetKeyName(5, "rutas_16px.png");
            this.ImgListTotal.Images.SetKeyName(6, "internacional_16px.png");
            // 
            // BtBuscar
            // 
            this.BtBuscar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtBuscar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtBuscar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtBuscar.Appearance.Options.UseBackColor = true;
            this.BtBuscar.Appearance.Options.UseForeColor = true;
            this.BtBuscar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscar.ImageOptions.Image")));
            this.BtBuscar.Location = new System.Drawing.Point(922, 12);
            this.BtBuscar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscar.Name = "BtBuscar";
            this.BtBuscar.Size = new System.Drawing.Size(130, 24);
            this.BtBuscar.TabIndex = 9;
            this.BtBuscar.Tag = "tBuscar";
            this.BtBuscar.Text = "tBuscar";
            this.BtBuscar.Click += new System.EventHandler(this.BtBuscar_Click);
            // 
            // BtExportar
            // 
            this.BtExportar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtExportar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtExportar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtExportar.Appearance.Options.UseBackColor = true;
            this.BtExportar.Appearance.Options.UseForeColor = true;
            this.BtExportar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtExportar.ImageOptions.Image")));
            this.BtExportar.Location = new System.Drawing.Point(13, 590);
            this.BtExportar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtExportar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtExportar.Name = "BtExportar";
            this.BtExportar.Size = new System.Drawing.Size(130, 24);
            this.BtExportar.TabIndex = 12;
            this.BtExportar.Tag = "tExportar";
            this.BtExportar.Text = "tExportar";
            this.BtExportar.Click += new System.EventHandler(this.BtExportar_Click);
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = resources.GetObject("pictureEdit1.EditValue");
            this.pictureEdit1.Location = new System.Drawing.Point(12, 12);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Size = new System.Drawing.Size(35, 35);
            this.pictureEdit1.TabIndex = 0;
            // 
            // Frm_Liquidacion_Conductores
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1064, 621);
            this.Controls.Add(this.pictureEdit1);
            this.Controls.Add(this.BtExportar);
            this.Controls.Add(this.BtBuscar);
            this.Controls.Add(this.BtImprimir);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.TxtTotal);
            this.Controls.Add(this.BtBuscarComisionista);
            this.Controls.Add(this.TxtDesConductor);
            this.Controls.Add(this.labelControl29);
            this.Controls.Add(this.TxtCodConductor);
            this.Controls.Add(this.pictureEdit2);
            this.Controls.Add(this.BtMarcarFacturadoEntreEmpresas);
            this.Controls.Add(this.GridServicios);
            this.Controls.Add(this.ChkMostrarSoloServiciosPendientesDeFacturar);
            this.Controls.Add(this.TxtFechaFin);
            this.Controls.Add(this.TxtFechaIni);
            this.Controls.Add(this.labelControl2);
            this.Name = "Frm_Liquidacion_Conductores";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "tLiquidacionConductores";
            this.Text = "tLiquidacionConductores";
            ((System.ComponentModel.ISupportInitialize)(this.TxtTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesConductor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodConductor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridServicios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvServicios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkMostrarSoloServiciosPendientesDeFacturar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl labelControl1;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtTotal;
        private DevExpress.XtraEditors.SimpleButton BtBuscarComisionista;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtDesConductor;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtCodConductor;
        private DevExpress.XtraEditors.PictureEdit pictureEdit2;
        private DevExpress.XtraEditors.SimpleButton BtMarcarFacturadoEntreEmpresas;
        private DevExpress.XtraGrid.GridControl GridServicios;
        private DevExpress.XtraGrid.Views.Grid.GridView gvServicios;
        private DevExpress.XtraEditors.CheckEdit ChkMostrarSoloServiciosPendientesDeFacturar;
        private DevExpress.XtraEditors.DateEdit TxtFechaFin;
        private DevExpress.XtraEditors.DateEdit TxtFechaIni;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton BtImprimir;
        private DevExpress.Utils.ImageCollection ImgListTotal;
        private DevExpress.XtraEditors.SimpleButton BtBuscar;
        private DevExpress.XtraEditors.SimpleButton BtExportar;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
    }
}
