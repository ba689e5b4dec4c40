namespace Capa_Presentacion.Modulos.Facturacion.DomiciliacionesSepaCore
{
    partial class Frm_Facturacion_GenerarSepaCore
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Facturacion_GenerarSepaCore));
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.TxtRutaDestino = new DevExpress.XtraEditors.TextEdit();
            this.BtSeleccionarRutaDestino = new DevExpress.XtraEditors.SimpleButton();
            this.TxtFechaCargo = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFechaIni = new DevExpress.XtraEditors.DateEdit();
            this.TxtFechaFin = new DevExpress.XtraEditors.DateEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.GridFacturas = new DevExpress.XtraGrid.GridControl();
            this.gvFacturas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.ChkTodos = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.CboFormaPago = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.ImgEstados = new DevExpress.Utils.ImageCollection(this.components);
            this.CboCuenta = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.ImgListTotal = new DevExpress.Utils.ImageCollection(this.components);
            this.LblErrorCuenta = new DevExpress.XtraEditors.LabelControl();
            this.CboGrupo = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.CboFormaCobro = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.TxtRutaDestino.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaCargo.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaCargo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridFacturas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFacturas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkTodos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboFormaPago.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgEstados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboCuenta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboGrupo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboFormaCobro.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(63, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(86, 13);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Tag = "tDirectorioDestino";
            this.labelControl1.Text = "tDirectorioDestino";
            // 
            // TxtRutaDestino
            // 
            this.TxtRutaDestino.Location = new System.Drawing.Point(164, 12);
            this.TxtRutaDestino.Name = "TxtRutaDestino";
            this.TxtRutaDestino.Size = new System.Drawing.Size(362, 20);
            this.TxtRutaDestino.TabIndex = 2;
            this.TxtRutaDestino.TabStop = false;
            // 
            // BtSeleccionarRutaDestino
            // 
            this.BtSeleccionarRutaDestino.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtSeleccionarRutaDestino.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtSeleccionarRutaDestino.Appearance.Options.UseBackColor = true;
            this.BtSeleccionarRutaDestino.Appearance.Options.UseForeColor = true;
            this.BtSeleccionarRutaDestino.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtSeleccionarRutaDestino.ImageOptions.Image")));
            this.BtSeleccionarRutaDestino.Location = new System.Drawing.Point(530, 10);
            this.BtSeleccionarRutaDestino.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtSeleccionarRutaDestino.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtSeleccionarRutaDestino.Margin = new System.Windows.Forms.Padding(1);
            this.BtSeleccionarRutaDestino.Name = "BtSeleccionarRutaDestino";
            this.BtSeleccionarRutaDestino.Size = new System.Drawing.Size(116, 24);
            this.BtSeleccionarRutaDestino.TabIndex = 3;
            this.BtSeleccionarRutaDestino.Tag = "tSeleccionar";
            this.BtSeleccionarRutaDestino.Text = "tSeleccionar";
            this.BtSeleccionarRutaDestino.Click += new System.EventHandler(this.BtSeleccionarRutaDestino_Click);
            // 
            // TxtFechaCargo
            // 
            this.TxtFechaCargo.EditValue = null;
            this.TxtFechaCargo.Location = new System.Drawing.Point(759, 12);
            this.TxtFechaCargo.Name = "TxtFechaCargo";
            this.TxtFechaCargo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaCargo.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaCargo.Size = new System.Drawing.Size(100, 20);
            this.TxtFechaCargo.TabIndex = 5;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(672, 15);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(62, 13);
            this.labelControl2.TabIndex = 4;
            this.labelControl2.Tag = "tFechaCargo";
            this.labelControl2.Text = "tFechaCargo";
            // 
            // TxtFechaIni
            // 
            this.TxtFechaIni.EditValue = null;
            this.TxtFechaIni.Location = new System.Drawing.Point(241, 91);
            this.TxtFechaIni.Name = "TxtFechaIni";
            this.TxtFechaIni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaIni.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaIni.Properties.EditValueChangedDelay = 300;
            this.TxtFechaIni.Size = new System.Drawing.Size(100, 20);
            this.TxtFechaIni.TabIndex = 13;
            // 
            // TxtFechaFin
            // 
            this.TxtFechaFin.EditValue = null;
            this.TxtFechaFin.Location = new System.Drawing.Point(347, 91);
            this.TxtFechaFin.Name = "TxtFechaFin";
            this.TxtFechaFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaFin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaFin.Properties.EditValueChangedDelay = 300;
            this.TxtFechaFin.Size = new System.Drawing.Size(100, 20);
            this.TxtFechaFin.TabIndex = 14;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(140, 94);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(40, 13);
            this.labelControl3.TabIndex = 12;
            this.labelControl3.Tag = "tPeriodo";
            this.labelControl3.Text = "tPeriodo";
            // 
            // GridFacturas
            // 
            this.GridFacturas.Location = new System.Drawing.Point(12, 116);
            this.GridFacturas.MainView = this.gvFacturas;
            this.GridFacturas.Name = "GridFacturas";
            this.GridFacturas.Size = new System.Drawing.Size(1164, 434);
            this.GridFacturas.TabIndex = 19;
            this.GridFacturas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvFacturas});
            // 
            // gvFacturas
            // 
            this.gvFacturas.Appearance.EvenRow.Options.UseImage = true;
            this.gvFacturas.Appearance.SelectedRow.Options.UseImage = true;
            this.gvFacturas.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvFacturas.GridControl = this.GridFacturas;
            this.gvFacturas.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvFacturas.Name = "gvFacturas";
            this.gvFacturas.OptionsBehavior.Editable = false;
            this.gvFacturas.OptionsCustomization.AllowGroup = false;
            this.gvFacturas.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvFacturas.OptionsView.ShowAutoFilterRow = true;
            this.gvFacturas.OptionsView.ShowGroupPanel = false;
            // 
            // BtCancelar
            // 
            this.BtCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.ImageOptions.Image")));
            this.BtCancelar.Location = new System.Drawing.Point(976, 554);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Margin = new System.Windows.Forms.Padding(1);
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 21;
            this.BtCancelar.Tag = "tCancelar";
            this.BtCancelar.Text = "tCancelar";
            this.BtCancelar.Click += new System.EventHandler(this.BtCancelar_Click);
            // 
            // BtAceptar
            // 
            this.BtAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.ImageOptions.Image")));
            this.BtAceptar.Location = new System.Drawing.Point(1078, 554);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Margin = new System.Windows.Forms.Padding(1);
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 20;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // ChkTodos
            // 
            this.ChkTodos.EditValue = true;
            this.ChkTodos.Location = new System.Drawing.Point(34, 91);
            this.ChkTodos.Name = "ChkTodos";
            this.ChkTodos.Properties.Caption = "tTodos";
            this.ChkTodos.Size = new System.Drawing.Size(75, 19);
            this.ChkTodos.TabIndex = 11;
            this.ChkTodos.Tag = "tTodos";
            this.ChkTodos.CheckedChanged += new System.EventHandler(this.ChkTodos_CheckedChanged);
            // 
            // labelControl4
            // 
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl4.ImageOptions.Image")));
            this.labelControl4.Location = new System.Drawing.Point(12, 12);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(32, 32);
            this.labelControl4.TabIndex = 0;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(783, 94);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(71, 13);
            this.labelControl5.TabIndex = 17;
            this.labelControl5.Tag = "tFormaDePago";
            this.labelControl5.Text = "tFormaDePago";
            // 
            // CboFormaPago
            // 
            this.CboFormaPago.Location = new System.Drawing.Point(861, 91);
            this.CboFormaPago.Name = "CboFormaPago";
            this.CboFormaPago.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboFormaPago.Size = new System.Drawing.Size(237, 20);
            this.CboFormaPago.TabIndex = 18;
            // 
            // ImgEstados
            // 
            this.ImgEstados.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgEstados.ImageStream")));
            this.ImgEstados.Images.SetKeyName(0, "signal_flag.png");
            this.ImgEstados.Images.SetKeyName(1, "money2.png");
            this.ImgEstados.Images.SetKeyName(2, "mail.png");
            this.ImgEstados.Images.SetKeyName(3, "check.png");
            this.ImgEstados.Images.SetKeyName(4, "delete.png");
            this.ImgEstados.Images.SetKeyName(5, "button.png");
            this.ImgEstados.Images.SetKeyName(6, "notebook2.png");
            this.ImgEstados.Images.SetKeyName(7, "flame.png");
            this.ImgEstados.Images.SetKeyName(8, "CIRCULO_VERDE.png");
            this.ImgEstados.Images.SetKeyName(9, "CIRCULO_AMARILLO.png");
            this.ImgEstados.Images.SetKeyName(10, "CIRCULO_ROJO.png");
            this.ImgEstados.Images.SetKeyName(11, "briefcase.png");
            this.ImgEstados.Images.SetKeyName(12, "money_refund.png");
            this.ImgEstados.Images.SetKeyName(13, "notebook.png");
            this.ImgEstados.Images.SetKeyName(14, "calendar_31.png");
            this.ImgEstados.Images.SetKeyName(15, "map_route.png");
            this.ImgEstados.Images.SetKeyName(16, "invoice_dollar.png");
            this.ImgEstados.Images.SetKeyName(17, "mail_attachment.png");
            this.ImgEstados.Images.SetKeyName(18, "document_attachment.png");
            this.ImgEstados.Images.SetKeyName(19, "mail_forward.png");
            this.ImgEstados.Images.SetKeyName(20, "fuel_dispenser.png");
            this.ImgEstados.Images.SetKeyName(21, "sign_warning.png");
            // 
            // CboCuenta
            // 
            this.CboCuenta.Location = new System.Drawing.Point(164, 38);
            this.CboCuenta.Name = "CboCuenta";
            this.CboCuenta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboCuenta.Size = new System.Drawing.Size(362, 20);
            this.CboCuenta.TabIndex = 7;
            this.CboCuenta.Tag = "NO_MOSTRAR_BOTON_LIMPIAR";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(63, 41);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(39, 13);
            this.labelControl6.TabIndex = 6;
            this.labelControl6.Tag = "tCuenta";
            this.labelControl6.Text = "tCuenta";
            // 
            // ImgListTotal
            // 
            this.ImgListTotal.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgListTotal.ImageStream")));
            this.ImgListTotal.Images.SetKeyName(0, "bullet_go.png");
            // 
            // LblErrorCuenta
            // 
            this.LblErrorCuenta.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LblErrorCuenta.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("LblErrorCuenta.ImageOptions.Image")));
            this.LblErrorCuenta.Location = new System.Drawing.Point(530, 38);
            this.LblErrorCuenta.Name = "LblErrorCuenta";
            this.LblErrorCuenta.Size = new System.Drawing.Size(20, 20);
            this.LblErrorCuenta.TabIndex = 8;
            this.LblErrorCuenta.Visible = false;
            // 
            // CboGrupo
            // 
            this.CboGrupo.Location = new System.Drawing.Point(528, 91);
            this.CboGrupo.Name = "CboGrupo";
            this.CboGrupo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboGrupo.Size = new System.Drawing.Size(230, 20);
            this.CboGrupo.TabIndex = 16;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(477, 94);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(33, 13);
            this.labelControl7.TabIndex = 15;
            this.labelControl7.Tag = "tGrupo";
            this.labelControl7.Text = "tGrupo";
            // 
            // CboFormaCobro
            // 
            this.CboFormaCobro.Location = new System.Drawing.Point(759, 39);
            this.CboFormaCobro.Name = "CboFormaCobro";
            this.CboFormaCobro.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboFormaCobro.Size = new System.Drawing.Size(237, 20);
            this.CboFormaCobro.TabIndex = 10;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(672, 42);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(76, 13);
            this.labelControl8.TabIndex = 9;
            this.labelControl8.Tag = "tFormaDeCobro";
            this.labelControl8.Text = "tFormaDeCobro";
            // 
            // Frm_Facturacion_GenerarSepaCore
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1188, 588);
            this.Controls.Add(this.CboFormaCobro);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.CboGrupo);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.LblErrorCuenta);
            this.Controls.Add(this.CboCuenta);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.CboFormaPago);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.ChkTodos);
            this.Controls.Add(this.BtCancelar);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.GridFacturas);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.TxtFechaFin);
            this.Controls.Add(this.TxtFechaIni);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.TxtFechaCargo);
            this.Controls.Add(this.BtSeleccionarRutaDestino);
            this.Controls.Add(this.TxtRutaDestino);
            this.Controls.Add(this.labelControl1);
            this.Name = "Frm_Facturacion_GenerarSepaCore";
            this.Tag = "tSepaCore";
            this.Text = "tSepaCore";
            this.Load += new System.EventHandler(this.Frm_Facturacion_GenerarSepaCore_Load);
            ((System.ComponentModel.ISupportInitialize)(this.TxtRutaDestino.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaCargo.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaCargo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridFacturas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFacturas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkTodos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboFormaPago.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgEstados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboCuenta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboGrupo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboFormaCobro.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit TxtRutaDestino;
        private DevExpress.XtraEditors.SimpleButton BtSeleccionarRutaDestino;
        private DevExpress.XtraEditors.DateEdit TxtFechaCargo;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.DateEdit TxtFechaIni;
        private DevExpress.XtraEditors.DateEdit TxtFechaFin;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraGrid.GridControl GridFacturas;
        private DevExpress.XtraGrid.Views.Grid.GridView gvFacturas;
        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraEditors.CheckEdit ChkTodos;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.ImageComboBoxEdit CboFormaPago;
        public DevExpress.Utils.ImageCollection ImgEstados;
        private DevExpress.XtraEditors.ImageComboBoxEdit CboCuenta;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.Utils.ImageCollection ImgListTotal;
        private DevExpress.XtraEditors.LabelControl LblErrorCuenta;
        private DevExpress.XtraEditors.ImageComboBoxEdit CboGrupo;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.ImageComboBoxEdit CboFormaCobro;
        private DevExpress.XtraEditors.LabelControl labelControl8;
    }
}
