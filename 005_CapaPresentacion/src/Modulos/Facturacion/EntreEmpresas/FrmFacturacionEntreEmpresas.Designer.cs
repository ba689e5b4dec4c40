namespace Capa_Presentacion.Modulos.Facturacion.EntreEmpresas
{
    partial class FrmFacturacionEntreEmpresas
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos gestionados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmFacturacionEntreEmpresas));
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.CboEmpresaOrigen = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.CboEmpresaDestino = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFechaIni = new DevExpress.XtraEditors.DateEdit();
            this.TxtFechaFin = new DevExpress.XtraEditors.DateEdit();
            this.ChkMostrarSoloServiciosPendientesDeFacturar = new DevExpress.XtraEditors.CheckEdit();
            this.GridServicios = new DevExpress.XtraGrid.GridControl();
            this.gvServicios = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BtBuscar = new DevExpress.XtraEditors.SimpleButton();
            this.BtExportar = new DevExpress.XtraEditors.SimpleButton();
            this.BtMarcarFacturadoEntreEmpresas = new DevExpress.XtraEditors.SimpleButton();
            this.ImgListTotal = new DevExpress.Utils.ImageCollection(this.components);
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.TxtTotal = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.ChkMarcarTodos = new DevExpress.XtraEditors.CheckEdit();
            this.lblTotal = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.CboEmpresaOrigen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboEmpresaDestino.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkMostrarSoloServiciosPendientesDeFacturar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridServicios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvServicios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkMarcarTodos.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl5.Appearance.Options.UseForeColor = true;
            this.labelControl5.Location = new System.Drawing.Point(106, 12);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(222, 13);
            this.labelControl5.TabIndex = 682;
            this.labelControl5.Tag = "tServiciosRealizadosPorVehiculosDeLaEmpresa";
            this.labelControl5.Text = "tServiciosRealizadosPorVehiculosDeLaEmpresa";
            // 
            // CboEmpresaOrigen
            // 
            this.CboEmpresaOrigen.Location = new System.Drawing.Point(106, 31);
            this.CboEmpresaOrigen.Name = "CboEmpresaOrigen";
            this.CboEmpresaOrigen.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.CboEmpresaOrigen.Properties.Appearance.Options.UseBackColor = true;
            this.CboEmpresaOrigen.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboEmpresaOrigen.Size = new System.Drawing.Size(300, 20);
            this.CboEmpresaOrigen.TabIndex = 683;
            // 
            // CboEmpresaDestino
            // 
            this.CboEmpresaDestino.Location = new System.Drawing.Point(106, 76);
            this.CboEmpresaDestino.Name = "CboEmpresaDestino";
            this.CboEmpresaDestino.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.CboEmpresaDestino.Properties.Appearance.Options.UseBackColor = true;
            this.CboEmpresaDestino.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboEmpresaDestino.Size = new System.Drawing.Size(300, 20);
            this.CboEmpresaDestino.TabIndex = 685;
            this.CboEmpresaDestino.SelectedIndexChanged += new System.EventHandler(this.CboEmpresaDestino_SelectedIndexChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(106, 57);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(114, 13);
            this.labelControl1.TabIndex = 684;
            this.labelControl1.Tag = "tAClientesDeLaEmpresa";
            this.labelControl1.Text = "tAClientesDeLaEmpresa";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Location = new System.Drawing.Point(498, 12);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(149, 13);
            this.labelControl2.TabIndex = 686;
            this.labelControl2.Tag = "tEnElPeriodoComprendidoEntre";
            this.labelControl2.Text = "tEnElPeriodoComprendidoEntre";
            // 
            // TxtFechaIni
            // 
            this.TxtFechaIni.EditValue = null;
            this.TxtFechaIni.Location = new System.Drawing.Point(498, 31);
            this.TxtFechaIni.Name = "TxtFechaIni";
            this.TxtFechaIni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaIni.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFechaIni.Size = new System.Drawing.Size(148, 20);
            this.TxtFechaIni.TabIndex = 687;
            // 
            // TxtFechaFin
            // 
            this.TxtFechaFin.EditValue = null;
            this.TxtFechaFin.Location = new System.Drawing.Point(652, 31);
            this.TxtFechaFin.Name = "TxtFechaFin";
            this.TxtFechaFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaFin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFechaFin.Size = new System.Drawing.Size(146, 20);
            this.TxtFechaFin.TabIndex = 688;
            // 
            // ChkMostrarSoloServiciosPendientesDeFacturar
            // 
            this.ChkMostrarSoloServiciosPendientesDeFacturar.EditValue = true;
            this.ChkMostrarSoloServiciosPendientesDeFacturar.Location = new System.Drawing.Point(496, 57);
            this.ChkMostrarSoloServiciosPendientesDeFacturar.Name = "ChkMostrarSoloServiciosPendientesDeFacturar";
            this.ChkMostrarSoloServiciosPendientesDeFacturar.Properties.Caption = "tMostrarSoloServiciosPendientesDeFacturarEntreEmpresas";
            this.ChkMostrarSoloServiciosPendientesDeFacturar.Size = new System.Drawing.Size(349, 19);
            this.ChkMostrarSoloServiciosPendientesDeFacturar.TabIndex = 689;
            this.ChkMostrarSoloServiciosPendientesDeFacturar.Tag = "tMostrarSoloServiciosPendientesDeFacturarEntreEmpresas";
            // 
            // GridServicios
            // 
            this.GridServicios.Location = new System.Drawing.Point(2, 108);
            this.GridServicios.MainView = this.gvServicios;
            this.GridServicios.Name = "GridServicios";
            this.GridServicios.Size = new System.Drawing.Size(1040, 458);
            this.GridServicios.TabIndex = 690;
            this.GridServicios.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvServicios});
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
            this.gvServicios.ColumnFilterChanged += new System.EventHandler(this.gvServicios_ColumnFilterChanged);
            this.gvServicios.DoubleClick += new System.EventHandler(this.gvServicios_DoubleClick);
            // 
            // BtBuscar
            // 
            this.BtBuscar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtBuscar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtBuscar.Appearance.Options.UseBackColor = true;
            this.BtBuscar.Appearance.Options.UseForeColor = true;
            this.BtBuscar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscar.ImageOptions.Image")));
            this.BtBuscar.Location = new System.Drawing.Point(899, 12);
            this.BtBuscar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscar.Name = "BtBuscar";
            this.BtBuscar.Size = new System.Drawing.Size(132, 23);
            this.BtBuscar.TabIndex = 691;
            this.BtBuscar.Tag = "tBuscar";
            this.BtBuscar.Text = "tBuscar";
            this.BtBuscar.Click += new System.EventHandler(this.BtBuscar_Click);
            // 
            // BtExportar
            // 
            this.BtExportar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtExportar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtExportar.Appearance.Options.UseBackColor = true;
            this.BtExportar.Appearance.Options.UseForeColor = true;
            this.BtExportar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtExportar.ImageOptions.Image")));
            this.BtExportar.Location = new System.Drawing.Point(899, 41);
            this.BtExportar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtExportar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtExportar.Name = "BtExportar";
            this.BtExportar.Size = new System.Drawing.Size(132, 23);
            this.BtExportar.TabIndex = 692;
            this.BtExportar.Tag = "tExportar";
            this.BtExportar.Text = "tExportar";
            this.BtExportar.Click += new System.EventHandler(this.BtExportar_Click);
            // 
            // BtMarcarFacturadoEntreEmpresas
            // 
            this.BtMarcarFacturadoEntreEmpresas.Appearance.BackColor = System.Drawing.Color.DarkOrange;
            this.BtMarcarFacturadoEntreEmpresas.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtMarcarFacturadoEntreEmpresas.Appearance.Options.UseBackColor = true;
            this.BtMarcarFacturadoEntreEmpresas.Appearance.Options.UseForeColor = true;
            this.BtMarcarFacturadoEntreEmpresas.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtMarcarFacturadoEntreEmpresas.ImageOptions.Image")));
            this.BtMarcarFacturadoEntreEmpresas.Location = new System.Drawing.Point(810, 605);
            this.BtMarcarFacturadoEntreEmpresas.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtMarcarFacturadoEntreEmpresas.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtMarcarFacturadoEntreEmpresas.Name = "BtMarcarFacturadoEntreEmpresas";
            this.BtMarcarFacturadoEntreEmpresas.Size = new System.Drawing.Size(221, 23);
            this.BtMarcarFacturadoEntreEmpresas.TabIndex = 693;
            this.BtMarcarFacturadoEntreEmpresas.Tag = "tMarcarComoLiquidados";
            this.BtMarcarFacturadoEntreEmpresas.Text = "tMarcarComoLiquidados";
            this.BtMarcarFacturadoEntreEmpresas.Click += new System.EventHandler(this.BtMarcarFacturadoEntreEmpresas_Click);
            // 
            // ImgListTotal
            // 
            this.ImgListTotal.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgListTotal.ImageStream")));
            this.ImgListTotal.Images.SetKeyName(0, "lineas32.png");
            this.ImgListTotal.Images.SetKeyName(1, "opened_folder_16px.png");
            this.ImgListTotal.Images.SetKeyName(2, "icons8_padlock_16px_1.png");
            this.ImgListTotal.Images.SetKeyName(3, "magnifying_glass.png");
            this.ImgListTotal.Images.SetKeyName(4, "users3.png");
            this.ImgListTotal.Images.SetKeyName(5, "icons8_pencil_drawing_16px.png");
            this.ImgListTotal.Images.SetKeyName(6, "rutas32.png");
            this.ImgListTotal.Images.SetKeyName(7, "internacional32.png");
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = ((object)(resources.GetObject("pictureEdit1.EditValue")));
            this.pictureEdit1.Location = new System.Drawing.Point(14, 12);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Size = new System.Drawing.Size(57, 47);
            this.pictureEdit1.TabIndex = 694;
            // 
            // pictureEdit2
            // 
            this.pictureEdit2.EditValue = ((object)(resources.GetObject("pictureEdit2.EditValue")));
            this.pictureEdit2.Location = new System.Drawing.Point(435, 12);
            this.pictureEdit2.Name = "pictureEdit2";
            this.pictureEdit2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit2.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit2.Size = new System.Drawing.Size(57, 47);
            this.pictureEdit2.TabIndex = 695;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(879, 575);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 13);
            this.label1.TabIndex = 696;
            this.label1.Tag = "tTotal";
            this.label1.Text = "tTotal";
            // 
            // TxtTotal
            // 
            this.TxtTotal.Activar = true;
            this.TxtTotal.EnterMoveNextControl = true;
            this.TxtTotal.Location = new System.Drawing.Point(922, 572);
            this.TxtTotal.Name = "TxtTotal";
            this.TxtTotal.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtTotal.Properties.Appearance.Options.UseBackColor = true;
            this.TxtTotal.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtTotal.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtTotal.Properties.Mask.BeepOnError = true;
            this.TxtTotal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TxtTotal.Size = new System.Drawing.Size(109, 20);
            this.TxtTotal.TabIndex = 697;
            // 
            // ChkMarcarTodos
            // 
            this.ChkMarcarTodos.Location = new System.Drawing.Point(16, 83);
            this.ChkMarcarTodos.Name = "ChkMarcarTodos";
            this.ChkMarcarTodos.Properties.Caption = "tTodos";
            this.ChkMarcarTodos.Size = new System.Drawing.Size(75, 19);
            this.ChkMarcarTodos.TabIndex = 698;
            this.ChkMarcarTodos.Tag = "tTodos";
            this.ChkMarcarTodos.CheckedChanged += new System.EventHandler(this.ChkMarcarTodos_CheckedChanged);
            // 
            // lblTotal
            // 
            this.lblTotal.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.lblTotal.Appearance.Options.UseFont = true;
            this.lblTotal.Location = new System.Drawing.Point(210, 605);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(118, 18);
            this.lblTotal.TabIndex = 700;
            this.lblTotal.Tag = "countConceptos";
            this.lblTotal.Text = "countConceptos";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Location = new System.Drawing.Point(13, 606);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(172, 17);
            this.labelControl3.TabIndex = 699;
            this.labelControl3.Tag = "tTotalRegistrosMarcados";
            this.labelControl3.Text = "tTotalRegistrosMarcados";
            // 
            // FrmFacturacionEntreEmpresas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1043, 631);
            this.Controls.Add(this.lblTotal);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.ChkMarcarTodos);
            this.Controls.Add(this.TxtTotal);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pictureEdit2);
            this.Controls.Add(this.pictureEdit1);
            this.Controls.Add(this.BtMarcarFacturadoEntreEmpresas);
            this.Controls.Add(this.BtExportar);
            this.Controls.Add(this.BtBuscar);
            this.Controls.Add(this.GridServicios);
            this.Controls.Add(this.ChkMostrarSoloServiciosPendientesDeFacturar);
            this.Controls.Add(this.TxtFechaFin);
            this.Controls.Add(this.TxtFechaIni);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.CboEmpresaDestino);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.CboEmpresaOrigen);
            this.Controls.Add(this.labelControl5);
            this.Name = "FrmFacturacionEntreEmpresas";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "tFacturacionEntreEmpresas";
            this.Text = "tFacturacionEntreEmpresas";
            this.Load += new System.EventHandler(this.FrmFacturacionEntreEmpresas_Load);
            ((System.ComponentModel.ISupportInitialize)(this.CboEmpresaOrigen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboEmpresaDestino.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkMostrarSoloServiciosPendientesDeFacturar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridServicios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvServicios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkMarcarTodos.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.ImageComboBoxEdit CboEmpresaOrigen;
        private DevExpress.XtraEditors.ImageComboBoxEdit CboEmpresaDestino;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.DateEdit TxtFechaIni;
        private DevExpress.XtraEditors.DateEdit TxtFechaFin;
        private DevExpress.XtraEditors.CheckEdit ChkMostrarSoloServiciosPendientesDeFacturar;
        private DevExpress.XtraGrid.GridControl GridServicios;
        private DevExpress.XtraGrid.Views.Grid.GridView gvServicios;
        private DevExpress.XtraEditors.SimpleButton BtBuscar;
        private DevExpress.XtraEditors.SimpleButton BtExportar;
        private DevExpress.XtraEditors.SimpleButton BtMarcarFacturadoEntreEmpresas;

        private DevExpress.Utils.ImageCollection ImgListTotal;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.PictureEdit pictureEdit2;
        private System.Windows.Forms.Label label1;
        public UserControls.Uc_TextBox TxtTotal;
        private DevExpress.XtraEditors.CheckEdit ChkMarcarTodos;
        private DevExpress.XtraEditors.LabelControl lblTotal;
        private DevExpress.XtraEditors.LabelControl labelControl3;



    }
}
