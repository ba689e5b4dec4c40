namespace Capa_Presentacion.Modulos.MantPrincipales.Vehiculo
{
    partial class Frm_VehiculoRepostaje_Exportar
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_VehiculoRepostaje_Exportar));
            this.TxtFechaFin = new DevExpress.XtraEditors.DateEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFechaIni = new DevExpress.XtraEditors.DateEdit();
            this.BtBuscarVehiculo = new DevExpress.XtraEditors.SimpleButton();
            this.TxtDesVehiculo = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.TxtCodVehiculo = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.BtMostrar = new DevExpress.XtraEditors.SimpleButton();
            this.GridRepostajes = new DevExpress.XtraGrid.GridControl();
            this.gvRepostajes = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BtCerrar = new DevExpress.XtraEditors.SimpleButton();
            this.ImgColumnas = new DevExpress.Utils.ImageCollection(this.components);
            this.BtExportar = new DevExpress.XtraEditors.SimpleButton();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.BtImprimir = new DevExpress.XtraEditors.SimpleButton();
            this.LblWarning = new DevExpress.XtraEditors.LabelControl();
            this.LblWarningTexto = new DevExpress.XtraEditors.LabelControl();
            this.ChkPaginaPorVehiculo = new DevExpress.XtraEditors.CheckEdit();
            this.DropDownButtonImprimir = new DevExpress.XtraEditors.DropDownButton();
            this.ImgPopUpVisualizacion = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesVehiculo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodVehiculo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridRepostajes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRepostajes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgColumnas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkPaginaPorVehiculo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgPopUpVisualizacion)).BeginInit();
            this.SuspendLayout();
            // 
            // TxtFechaFin
            // 
            this.TxtFechaFin.EditValue = null;
            this.TxtFechaFin.Location = new System.Drawing.Point(268, 38);
            this.TxtFechaFin.Name = "TxtFechaFin";
            this.TxtFechaFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaFin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFechaFin.Properties.Mask.BeepOnError = true;
            this.TxtFechaFin.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.TxtFechaFin.Size = new System.Drawing.Size(100, 20);
            this.TxtFechaFin.TabIndex = 575;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(81, 41);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(40, 13);
            this.labelControl15.TabIndex = 579;
            this.labelControl15.Tag = "tPeriodo";
            this.labelControl15.Text = "tPeriodo";
            // 
            // TxtFechaIni
            // 
            this.TxtFechaIni.EditValue = null;
            this.TxtFechaIni.Location = new System.Drawing.Point(162, 38);
            this.TxtFechaIni.Name = "TxtFechaIni";
            this.TxtFechaIni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaIni.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFechaIni.Properties.Mask.BeepOnError = true;
            this.TxtFechaIni.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.TxtFechaIni.Size = new System.Drawing.Size(100, 20);
            this.TxtFechaIni.TabIndex = 574;
            // 
            // BtBuscarVehiculo
            // 
            this.BtBuscarVehiculo.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarVehiculo.Appearance.Options.UseBackColor = true;
            this.BtBuscarVehiculo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarVehiculo.ImageOptions.Image")));
            this.BtBuscarVehiculo.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarVehiculo.Location = new System.Drawing.Point(558, 12);
            this.BtBuscarVehiculo.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarVehiculo.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarVehiculo.Name = "BtBuscarVehiculo";
            this.BtBuscarVehiculo.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarVehiculo.TabIndex = 576;
            this.BtBuscarVehiculo.Text = "simpleButton1";
            this.BtBuscarVehiculo.Click += new System.EventHandler(this.BtBuscarVehiculo_Click);
            // 
            // TxtDesVehiculo
            // 
            this.TxtDesVehiculo.Activar = true;
            this.TxtDesVehiculo.EnterMoveNextControl = true;
            this.TxtDesVehiculo.Location = new System.Drawing.Point(268, 12);
            this.TxtDesVehiculo.Name = "TxtDesVehiculo";
            this.TxtDesVehiculo.Properties.AllowFocused = false;
            this.TxtDesVehiculo.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDesVehiculo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDesVehiculo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDesVehiculo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDesVehiculo.Size = new System.Drawing.Size(284, 20);
            this.TxtDesVehiculo.TabIndex = 577;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(81, 15);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(43, 13);
            this.labelControl9.TabIndex = 578;
            this.labelControl9.Tag = "tVehiculo";
            this.labelControl9.Text = "tVehiculo";
            // 
            // TxtCodVehiculo
            // 
            this.TxtCodVehiculo.Activar = true;
            this.TxtCodVehiculo.EnterMoveNextControl = true;
            this.TxtCodVehiculo.Location = new System.Drawing.Point(162, 12);
            this.TxtCodVehiculo.Name = "TxtCodVehiculo";
            this.TxtCodVehiculo.Properties.AllowFocused = false;
            this.TxtCodVehiculo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodVehiculo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodVehiculo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodVehiculo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodVehiculo.Size = new System.Drawing.Size(100, 20);
            this.TxtCodVehiculo.TabIndex = 573;
            this.TxtCodVehiculo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodVehiculo_KeyDown);
            this.TxtCodVehiculo.Leave += new System.EventHandler(this.TxtCodVehiculo_Leave);
            // 
            // BtMostrar
            // 
            this.BtMostrar.Appearance.BackColor = System.Drawing.Color.FromArgb(0, 114, 198);
            this.BtMostrar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.BtMostrar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtMostrar.Appearance.Options.UseBackColor = true;
            this.BtMostrar.Appearance.Options.UseFont = true;
            this.BtMostrar.Appearance.Options.UseForeColor = true;
            this.BtMostrar.Location = new System.Drawing.Point(876, 12);
            this.BtMostrar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtMostrar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtMostrar.Name = "BtMostrar";
            this.BtMostrar.Size = new System.Drawing.Size(141, 27);
            this.BtMostrar.TabIndex = 580;
            this.BtMostrar.Tag = "tMostrar";
            this.BtMostrar.Text = "tMostrar";
            this.BtMostrar.Click += new System.EventHandler(this.BtMostrar_Click);
            // 
            // GridRepostajes
            // 
            this.GridRepostajes.Location = new System.Drawing.Point(0, 66);
            this.GridRepostajes.MainView = this.gvRepostajes;
            this.GridRepostajes.Name = "GridRepostajes";
            this.GridRepostajes.Size = new System.Drawing.Size(1017, 491);
            this.GridRepostajes.TabIndex = 581;
            this.GridRepostajes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvRepostajes,
            this.gridView4});
            // 
            // gvRepostajes
            // 
            this.gvRepostajes.Appearance.EvenRow.Options.UseImage = true;
            this.gvRepostajes.Appearance.SelectedRow.Options.UseImage = true;
            this.gvRepostajes.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvRepostajes.GridControl = this.GridRepostajes;
            this.gvRepostajes.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvRepostajes.Name = "gvRepostajes";
            this.gvRepostajes.OptionsBehavior.Editable = false;
            this.gvRepostajes.OptionsCustomization.AllowGroup = false;
            this.gvRepostajes.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvRepostajes.OptionsView.ShowAutoFilterRow = true;
            this.gvRepostajes.OptionsView.ShowGroupPanel = false;
            this.gvRepostajes.GroupRowExpanding += new DevExpress.XtraGrid.Views.Base.RowAllowEventHandler(this.gvRepostajes_GroupRowExpanding);
            this.gvRepostajes.DoubleClick += new System.EventHandler(this.gvRepostajes_DoubleClick);
            // 
            // gridView4
            // 
            this.gridView4.GridControl = this.GridRepostajes;
            this.gridView4.Name = "gridView4";
            // 
            // BtCerrar
            // 
            this.BtCerrar.Appearance.BackColor = System.Drawing.Color.FromArgb(148, 187, 29);
            this.BtCerrar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCerrar.Appearance.Options.UseBackColor = true;
            this.BtCerrar.Appearance.Options.UseForeColor = true;
            this.BtCerrar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCerrar.ImageOptions.Image")));
            this.BtCerrar.Location = new System.Drawing.Point(917, 578);
            this.BtCerrar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCerrar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCerrar.Margin = new System.Windows.Forms.Padding(1);
            this.BtCerrar.Name = "BtCerrar";
            this.BtCerrar.Size = new System.Drawing.Size(100, 24);
            this.BtCerrar.TabIndex = 582;
            this.BtCerrar.Tag = "tCerrar";
            this.BtCerrar.Text = "tCerrar";
            this.BtCerrar.Click += new System.EventHandler(this.BtCerrar_Click);
            // 
            // ImgColumnas
            // 
            this.ImgColumnas.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgColumnas.ImageStream")));
            this.ImgColumnas.Images.SetKeyName(0, "signal_flag.png");
            this.ImgColumnas.Images.SetKeyName(1, "check.png");
            this.ImgColumnas.Images.SetKeyName(2, "delete.png");
            this.ImgColumnas.Images.SetKeyName(3, "car_sedan2.png");
            this.ImgColumnas.Images.SetKeyName(4, "worker.png");
            this.ImgColumnas.Images.SetKeyName(5, "notebook2.png");
            this.ImgColumnas.Images.SetKeyName(6, "spreadsheed_chart.png");
            this.ImgColumnas.Images.SetKeyName(7, "sign_warning.png");
            this.ImgColumnas.Images.SetKeyName(8, "invoice_dollar.png");
            this.ImgColumnas.Images.SetKeyName(9, "history2.png");
            this.ImgColumnas.Images.SetKeyName(10, "folder.png");
            this.ImgColumnas.Images.SetKeyName(11, "flame.png");
            this.ImgColumnas.Images.SetKeyName(12, "calendar_31.png");
            this.ImgColumnas.Images.SetKeyName(13, "businessperson2.png");
            this.ImgColumnas.Images.SetKeyName(14, "signal_flag_checkered.png");
            this.ImgColumnas.Images.SetKeyName(15, "money_dollar.png");
            this.ImgColumnas.Images.SetKeyName(16, "bank_building.png");
            this.ImgColumnas.Images.SetKeyName(17, "user_earth.png");
            this.ImgColumnas.Images.SetKeyName(18, "users3.png");
            this.ImgColumnas.Images.SetKeyName(19, "telephone.png");
            this.ImgColumnas.Images.SetKeyName(20, "user.png");
            this.ImgColumnas.Images.SetKeyName(21, "users.png");
            this.ImgColumnas.Images.SetKeyName(22, "money_dollar.png");
            this.ImgColumnas.Images.SetKeyName(23, "money_bill_fire.png");
            this.ImgColumnas.Images.SetKeyName(24, "money_refund.png");
            this.ImgColumnas.Images.SetKeyName(25, "inbox_into.png");
            this.ImgColumnas.Images.SetKeyName(26, "notebook.png");
            this.ImgColumnas.Images.SetKeyName(27, "battery_status5.png");
            this.ImgColumnas.Images.SetKeyName(28, "battery_status2.png");
            // 
            // BtExportar
            // 
            this.BtExportar.Appearance.BackColor = System.Drawing.Color.FromArgb(0, 114, 198);
            this.BtExportar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.BtExportar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtExportar.Appearance.Options.UseBackColor = true;
            this.BtExportar.Appearance.Options.UseFont = true;
            this.BtExportar.Appearance.Options.UseForeColor = true;
            this.BtExportar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtExportar.ImageOptions.Image")));
            this.BtExportar.Location = new System.Drawing.Point(776, 578);
            this.BtExportar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtExportar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtExportar.Name = "BtExportar";
            this.BtExportar.Size = new System.Drawing.Size(113, 24);
            this.BtExportar.TabIndex = 584;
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
            this.pictureEdit1.Size = new System.Drawing.Size(48, 48);
            this.pictureEdit1.TabIndex = 681;
            // 
            // BtImprimir
            // 
            this.BtImprimir.Appearance.BackColor = System.Drawing.Color.FromArgb(0, 114, 198);
            this.BtImprimir.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtImprimir.Appearance.Options.UseBackColor = true;
            this.BtImprimir.Appearance.Options.UseForeColor = true;
            this.BtImprimir.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtImprimir.ImageOptions.Image")));
            this.BtImprimir.Location = new System.Drawing.Point(650, 596);
            this.BtImprimir.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtImprimir.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtImprimir.Name = "BtImprimir";
            this.BtImprimir.Size = new System.Drawing.Size(120, 24);
            this.BtImprimir.TabIndex = 682;
            this.BtImprimir.Tag = "tImprimir";
            this.BtImprimir.Text = "tImprimir";
            this.BtImprimir.Visible = false;
            this.BtImprimir.Click += new System.EventHandler(this.BtImprimir_Click);
            // 
            // LblWarning
            // 
            this.LblWarning.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("LblWarning.Appearance.Image")));
            this.LblWarning.Appearance.Options.UseImage = true;
            this.LblWarning.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LblWarning.Location = new System.Drawing.Point(5, 559);
            this.LblWarning.Name = "LblWarning";
            this.LblWarning.Size = new System.Drawing.Size(20, 20);
            this.LblWarning.TabIndex = 683;
            this.LblWarning.Visible = false;
            // 
            // LblWarningTexto
            // 
            this.LblWarningTexto.Location = new System.Drawing.Point(31, 563);
            this.LblWarningTexto.Name = "LblWarningTexto";
            this.LblWarningTexto.Size = new System.Drawing.Size(471, 13);
            this.LblWarningTexto.TabIndex = 684;
            this.LblWarningTexto.Tag = "tLosRegistrosEnRojoIndicanQueLaMediaDeConsumoSuperaALaMediaDefinidaEnLaFichaDelVehiculo";
            this.LblWarningTexto.Text = "tLosRegistrosEnRojoIndicanQueLaMediaDeConsumoSuperaALaMediaDefinidaEnLaFichaDelVehiculo";
            this.LblWarningTexto.Visible = false;
            // 
            // ChkPaginaPorVehiculo
            // 
            this.ChkPaginaPorVehiculo.Location = new System.Drawing.Point(437, 582);
            this.ChkPaginaPorVehiculo.Name = "ChkPaginaPorVehiculo";
            this.ChkPaginaPorVehiculo.Properties.Caption = "tPartirPaginasPorVehiculo";
            this.ChkPaginaPorVehiculo.Size = new System.Drawing.Size(168, 19);
            this.ChkPaginaPorVehiculo.TabIndex = 685;
            this.ChkPaginaPorVehiculo.Tag = "tPartirPaginasPorVehiculo";
            // 
            // DropDownButtonImprimir
            // 
            this.DropDownButtonImprimir.Appearance.BackColor = System.Drawing.Color.FromArgb(0, 114, 198);
            this.DropDownButtonImprimir.Appearance.ForeColor = System.Drawing.Color.White;
            this.DropDownButtonImprimir.Appearance.Options.UseBackColor = true;
            this.DropDownButtonImprimir.Appearance.Options.UseForeColor = true;
            this.DropDownButtonImprimir.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("DropDownButtonImprimir.ImageOptions.Image")));
            this.DropDownButtonImprimir.ImageOptions.ImageIndex = 3;
            this.DropDownButtonImprimir.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.DropDownButtonImprimir.Location = new System.Drawing.Point(642, 578);
            this.DropDownButtonImprimir.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.DropDownButtonImprimir.LookAndFeel.UseDefaultLookAndFeel = false;
            this.DropDownButtonImprimir.Name = "DropDownButtonImprimir";
            this.DropDownButtonImprimir.Size = new System.Drawing.Size(128, 24);
            this.DropDownButtonImprimir.TabIndex = 700;
            this.DropDownButtonImprimir.Tag = "tImprimir";
            this.DropDownButtonImprimir.Text = "tImprimir";
            this.DropDownButtonImprimir.Click += new System.EventHandler(this.DropDownButtonImprimir_Click);
            // 
            // ImgPopUpVisualizacion
            // 
            this.ImgPopUpVisualizacion.ImageSize = new System.Drawing.Size(32, 32);
            this.ImgPopUpVisualizacion.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgPopUpVisualizacion.ImageStream")));
            this.ImgPopUpVisualizacion.Images.SetKeyName(0, "mail_attachment.png");
            this.ImgPopUpVisualizacion.Images.SetKeyName(1, "document_text.png");
            this.ImgPopUpVisualizacion.Images.SetKeyName(2, "mail_attachment.png");
            this.ImgPopUpVisualizacion.Images.SetKeyName(3, "document_text.png");
            this.ImgPopUpVisualizacion.Images.SetKeyName(4, "mail_attachment.jpg");
            this.ImgPopUpVisualizacion.Images.SetKeyName(5, "document_text.jpg");
            // 
            // Frm_VehiculoRepostaje_Exportar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1023, 608);
            this.Controls.Add(this.DropDownButtonImprimir);
            this.Controls.Add(this.ChkPaginaPorVehiculo);
            this.Controls.Add(this.LblWarningTexto);
            this.Controls.Add(this.LblWarning);
            this.Controls.Add(this.BtImprimir);
            this.Controls.Add(this.pictureEdit1);
            this.Controls.Add(this.BtExportar);
            this.Controls.Add(this.BtCerrar);
            this.Controls.Add(this.GridRepostajes);
            this.Controls.Add(this.BtMostrar);
            this.Controls.Add(this.TxtFechaFin);
            this.Controls.Add(this.labelControl15);
            this.Controls.Add(this.TxtFechaIni);
            this.Controls.Add(this.BtBuscarVehiculo);
            this.Controls.Add(this.TxtDesVehiculo);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.TxtCodVehiculo);
            this.Name = "Frm_VehiculoRepostaje_Exportar";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "tMediasDeConsumo";
            this.Text = "tMediasDeConsumo";
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesVehiculo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodVehiculo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridRepostajes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRepostajes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgColumnas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkPaginaPorVehiculo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgPopUpVisualizacion)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.DateEdit TxtFechaFin;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.DateEdit TxtFechaIni;
        private DevExpress.XtraEditors.SimpleButton BtBuscarVehiculo;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtDesVehiculo;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtCodVehiculo;
        private DevExpress.XtraEditors.SimpleButton BtMostrar;
        private DevExpress.XtraGrid.GridControl GridRepostajes;
        private DevExpress.XtraGrid.Views.Grid.GridView gvRepostajes;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraEditors.SimpleButton BtCerrar;
        public DevExpress.Utils.ImageCollection ImgColumnas;
        private DevExpress.XtraEditors.SimpleButton BtExportar;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.SimpleButton BtImprimir;
        private DevExpress.XtraEditors.LabelControl LblWarning;
        private DevExpress.XtraEditors.LabelControl LblWarningTexto;
        private DevExpress.XtraEditors.CheckEdit ChkPaginaPorVehiculo;
        private DevExpress.XtraEditors.DropDownButton DropDownButtonImprimir;
        private DevExpress.Utils.ImageCollection ImgPopUpVisualizacion;
    }
}
