namespace Capa_Presentacion.Modulos.Facturacion.EnlaceContable
{
    partial class Frm_EnlaceContable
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_EnlaceContable));
            this.TxtFechaFin = new DevExpress.XtraEditors.DateEdit();
            this.TxtFechaIni = new DevExpress.XtraEditors.DateEdit();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.BtBuscarCliente = new DevExpress.XtraEditors.SimpleButton();
            this.TxtDesCliente = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodCliente = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.ChkVolverATraspasar = new DevExpress.XtraEditors.CheckEdit();
            this.GridConsulta = new DevExpress.XtraGrid.GridControl();
            this.gvConsulta = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BtBuscar = new DevExpress.XtraEditors.SimpleButton();
            this.BtTraspasar = new DevExpress.XtraEditors.SimpleButton();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.TxtRutaDirectorioEnlaceContable = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.BtRutaDirectorioEnlaceContable = new DevExpress.XtraEditors.SimpleButton();
            this.CboTipoEnlaceVolcano = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.LblTipoEnlaceVolcano = new DevExpress.XtraEditors.LabelControl();
            this.ChkExportarAunqueEstenTraspasados = new DevExpress.XtraEditors.CheckEdit();
            this.BtExportarCsv = new DevExpress.XtraEditors.SimpleButton();
            this.LblNumRegistros = new DevExpress.XtraEditors.LabelControl();
            this.BtImprimir = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkVolverATraspasar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridConsulta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvConsulta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtRutaDirectorioEnlaceContable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboTipoEnlaceVolcano.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkExportarAunqueEstenTraspasados.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // TxtFechaFin
            // 
            this.TxtFechaFin.EditValue = null;
            this.TxtFechaFin.Location = new System.Drawing.Point(311, 12);
            this.TxtFechaFin.Name = "TxtFechaFin";
            this.TxtFechaFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaFin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFechaFin.Size = new System.Drawing.Size(146, 20);
            this.TxtFechaFin.TabIndex = 690;
            // 
            // TxtFechaIni
            // 
            this.TxtFechaIni.EditValue = null;
            this.TxtFechaIni.Location = new System.Drawing.Point(144, 12);
            this.TxtFechaIni.Name = "TxtFechaIni";
            this.TxtFechaIni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaIni.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFechaIni.Size = new System.Drawing.Size(148, 20);
            this.TxtFechaIni.TabIndex = 689;
            // 
            // labelControl25
            // 
            this.labelControl25.Location = new System.Drawing.Point(532, 15);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(37, 13);
            this.labelControl25.TabIndex = 693;
            this.labelControl25.Tag = "tCliente";
            this.labelControl25.Text = "tCliente";
            // 
            // BtBuscarCliente
            // 
            this.BtBuscarCliente.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarCliente.Appearance.Options.UseBackColor = true;
            this.BtBuscarCliente.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarCliente.ImageOptions.Image")));
            this.BtBuscarCliente.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarCliente.Location = new System.Drawing.Point(1011, 13);
            this.BtBuscarCliente.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarCliente.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarCliente.Name = "BtBuscarCliente";
            this.BtBuscarCliente.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarCliente.TabIndex = 694;
            this.BtBuscarCliente.Text = "simpleButton1";
            this.BtBuscarCliente.Click += new System.EventHandler(this.BtBuscarCliente_Click);
            // 
            // TxtDesCliente
            // 
            this.TxtDesCliente.Activar = true;
            this.TxtDesCliente.CausesValidation = false;
            this.TxtDesCliente.EnterMoveNextControl = true;
            this.TxtDesCliente.Location = new System.Drawing.Point(685, 12);
            this.TxtDesCliente.Name = "TxtDesCliente";
            this.TxtDesCliente.Properties.AllowFocused = false;
            this.TxtDesCliente.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDesCliente.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDesCliente.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDesCliente.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDesCliente.Size = new System.Drawing.Size(320, 20);
            this.TxtDesCliente.TabIndex = 692;
            // 
            // TxtCodCliente
            // 
            this.TxtCodCliente.Activar = true;
            this.TxtCodCliente.EnterMoveNextControl = true;
            this.TxtCodCliente.Location = new System.Drawing.Point(603, 12);
            this.TxtCodCliente.Name = "TxtCodCliente";
            this.TxtCodCliente.Properties.AllowFocused = false;
            this.TxtCodCliente.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodCliente.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodCliente.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodCliente.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodCliente.Size = new System.Drawing.Size(76, 20);
            this.TxtCodCliente.TabIndex = 691;
            this.TxtCodCliente.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodCliente_KeyDown);
            this.TxtCodCliente.Leave += new System.EventHandler(this.TxtCodCliente_Leave);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(81, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(40, 13);
            this.labelControl1.TabIndex = 695;
            this.labelControl1.Tag = "tPeriodo";
            this.labelControl1.Text = "tPeriodo";
            // 
            // ChkVolverATraspasar
            // 
            this.ChkVolverATraspasar.Location = new System.Drawing.Point(81, 38);
            this.ChkVolverATraspasar.Name = "ChkVolverATraspasar";
            this.ChkVolverATraspasar.Properties.Caption = "tVolverATraspasarAunqueYaSeEncuentreContabilizada";
            this.ChkVolverATraspasar.Size = new System.Drawing.Size(376, 19);
            this.ChkVolverATraspasar.TabIndex = 696;
            this.ChkVolverATraspasar.Tag = "tVolverATraspasarAunqueYaSeEncuentreContabilizada";
            // 
            // GridConsulta
            // 
            this.GridConsulta.Location = new System.Drawing.Point(5, 92);
            this.GridConsulta.MainView = this.gvConsulta;
            this.GridConsulta.Name = "GridConsulta";
            this.GridConsulta.Size = new System.Drawing.Size(1026, 492);
            this.GridConsulta.TabIndex = 697;
            this.GridConsulta.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvConsulta});
            this.GridConsulta.DataSourceChanged += new System.EventHandler(this.GridConsulta_DataSourceChanged);
            // 
            // gvConsulta
            // 
            this.gvConsulta.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvConsulta.GridControl = this.GridConsulta;
            this.gvConsulta.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvConsulta.Name = "gvConsulta";
            this.gvConsulta.OptionsBehavior.Editable = false;
            this.gvConsulta.OptionsCustomization.AllowGroup = false;
            this.gvConsulta.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvConsulta.OptionsView.ShowAutoFilterRow = true;
            this.gvConsulta.OptionsView.ShowGroupPanel = false;
            // 
            // BtBuscar
            // 
            this.BtBuscar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtBuscar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtBuscar.Appearance.Options.UseBackColor = true;
            this.BtBuscar.Appearance.Options.UseForeColor = true;
            this.BtBuscar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscar.ImageOptions.Image")));
            this.BtBuscar.Location = new System.Drawing.Point(875, 63);
            this.BtBuscar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscar.Name = "BtBuscar";
            this.BtBuscar.Size = new System.Drawing.Size(130, 23);
            this.BtBuscar.TabIndex = 698;
            this.BtBuscar.Tag = "tBuscar";
            this.BtBuscar.Text = "tBuscar";
            this.BtBuscar.Click += new System.EventHandler(this.BtBuscar_Click);
            // 
            // BtTraspasar
            // 
            this.BtTraspasar.Appearance.BackColor = System.Drawing.Color.DarkOrange;
            this.BtTraspasar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtTraspasar.Appearance.Options.UseBackColor = true;
            this.BtTraspasar.Appearance.Options.UseForeColor = true;
            this.BtTraspasar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtTraspasar.ImageOptions.Image")));
            this.BtTraspasar.Location = new System.Drawing.Point(829, 607);
            this.BtTraspasar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtTraspasar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtTraspasar.Name = "BtTraspasar";
            this.BtTraspasar.Size = new System.Drawing.Size(202, 23);
            this.BtTraspasar.TabIndex = 699;
            this.BtTraspasar.Tag = "tTraspasarAContabilidad";
            this.BtTraspasar.Text = "tTraspasarAContabilidad";
            this.BtTraspasar.Click += new System.EventHandler(this.BtTraspasar_Click);
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = resources.GetObject("pictureEdit1.EditValue");
            this.pictureEdit1.Location = new System.Drawing.Point(12, 12);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Size = new System.Drawing.Size(57, 47);
            this.pictureEdit1.TabIndex = 700;
            // 
            // TxtRutaDirectorioEnlaceContable
            // 
            this.TxtRutaDirectorioEnlaceContable.Activar = true;
            this.TxtRutaDirectorioEnlaceContable.EnterMoveNextControl = true;
            this.TxtRutaDirectorioEnlaceContable.Location = new System.Drawing.Point(510, 609);
            this.TxtRutaDirectorioEnlaceContable.Name = "TxtRutaDirectorioEnlaceContable";
            this.TxtRutaDirectorioEnlaceContable.Properties.AllowFocused = false;
            this.TxtRutaDirectorioEnlaceContable.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtRutaDirectorioEnlaceContable.Properties.Appearance.Options.UseBackColor = true;
            this.TxtRutaDirectorioEnlaceContable.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtRutaDirectorioEnlaceContable.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtRutaDirectorioEnlaceContable.Size = new System.Drawing.Size(86, 20);
            this.TxtRutaDirectorioEnlaceContable.TabIndex = 701;
            this.TxtRutaDirectorioEnlaceContable.Visible = false;
            // 
            // BtRutaDirectorioEnlaceContable
            // 
            this.BtRutaDirectorioEnlaceContable.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtRutaDirectorioEnlaceContable.ImageOptions.Image")));
            this.BtRutaDirectorioEnlaceContable.Location = new System.Drawing.Point(602, 608);
            this.BtRutaDirectorioEnlaceContable.Name = "BtRutaDirectorioEnlaceContable";
            this.BtRutaDirectorioEnlaceContable.Size = new System.Drawing.Size(123, 23);
            this.BtRutaDirectorioEnlaceContable.TabIndex = 702;
            this.BtRutaDirectorioEnlaceContable.Tag = "tCambiarDirectorio";
            this.BtRutaDirectorioEnlaceContable.Text = "tCambiarDirectorio";
            this.BtRutaDirectorioEnlaceContable.Visible = false;
            this.BtRutaDirectorioEnlaceContable.Click += new System.EventHandler(this.BtRutaDirectorioEnlaceContable_Click);
            // 
            // CboTipoEnlaceVolcano
            // 
            this.CboTipoEnlaceVolcano.Location = new System.Drawing.Point(603, 37);
            this.CboTipoEnlaceVolcano.Name = "CboTipoEnlaceVolcano";
            this.CboTipoEnlaceVolcano.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboTipoEnlaceVolcano.Size = new System.Drawing.Size(402, 20);
            this.CboTipoEnlaceVolcano.TabIndex = 703;
            this.CboTipoEnlaceVolcano.Visible = false;
            // 
            // LblTipoEnlaceVolcano
            // 
            this.LblTipoEnlaceVolcano.Location = new System.Drawing.Point(532, 40);
            this.LblTipoEnlaceVolcano.Name = "LblTipoEnlaceVolcano";
            this.LblTipoEnlaceVolcano.Size = new System.Drawing.Size(24, 13);
            this.LblTipoEnlaceVolcano.TabIndex = 704;
            this.LblTipoEnlaceVolcano.Tag = "tTipo";
            this.LblTipoEnlaceVolcano.Text = "tTipo";
            this.LblTipoEnlaceVolcano.Visible = false;
            // 
            // ChkExportarAunqueEstenTraspasados
            // 
            this.ChkExportarAunqueEstenTraspasados.Location = new System.Drawing.Point(6, 585);
            this.ChkExportarAunqueEstenTraspasados.Name = "ChkExportarAunqueEstenTraspasados";
            this.ChkExportarAunqueEstenTraspasados.Properties.Caption = "tExportarAunqueYaEstenTraspasados";
            this.ChkExportarAunqueEstenTraspasados.Size = new System.Drawing.Size(292, 19);
            this.ChkExportarAunqueEstenTraspasados.TabIndex = 706;
            this.ChkExportarAunqueEstenTraspasados.Tag = "tExportarAunqueYaEstenTraspasados";
            this.ChkExportarAunqueEstenTraspasados.Visible = false;
            // 
            // BtExportarCsv
            // 
            this.BtExportarCsv.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtExportarCsv.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtExportarCsv.Appearance.Options.UseBackColor = true;
            this.BtExportarCsv.Appearance.Options.UseForeColor = true;
            this.BtExportarCsv.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtExportarCsv.ImageOptions.Image")));
            this.BtExportarCsv.Location = new System.Drawing.Point(5, 607);
            this.BtExportarCsv.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtExportarCsv.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtExportarCsv.Margin = new System.Windows.Forms.Padding(1);
            this.BtExportarCsv.Name = "BtExportarCsv";
            this.BtExportarCsv.Size = new System.Drawing.Size(157, 24);
            this.BtExportarCsv.TabIndex = 705;
            this.BtExportarCsv.Tag = "tBuscarCobros";
            this.BtExportarCsv.Text = "tBuscarCobros";
            this.BtExportarCsv.Visible = false;
            this.BtExportarCsv.VisibleChanged += new System.EventHandler(this.BtExportarCsv_VisibleChanged);
            this.BtExportarCsv.Click += new System.EventHandler(this.BtExportarCsv_Click);
            // 
            // LblNumRegistros
            // 
            this.LblNumRegistros.Appearance.Options.UseTextOptions = true;
            this.LblNumRegistros.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.LblNumRegistros.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LblNumRegistros.Location = new System.Drawing.Point(928, 587);
            this.LblNumRegistros.Name = "LblNumRegistros";
            this.LblNumRegistros.Size = new System.Drawing.Size(103, 13);
            this.LblNumRegistros.TabIndex = 707;
            this.LblNumRegistros.Text = "XX Registros";
            // 
            // BtImprimir
            // 
            this.BtImprimir.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtImprimir.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtImprimir.Appearance.Options.UseBackColor = true;
            this.BtImprimir.Appearance.Options.UseForeColor = true;
            this.BtImprimir.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtImprimir.ImageOptions.Image")));
            this.BtImprimir.Location = new System.Drawing.Point(729, 607);
            this.BtImprimir.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtImprimir.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtImprimir.Margin = new System.Windows.Forms.Padding(1);
            this.BtImprimir.Name = "BtImprimir";
            this.BtImprimir.Size = new System.Drawing.Size(96, 24);
            this.BtImprimir.TabIndex = 708;
            this.BtImprimir.Tag = "tImprimir";
            this.BtImprimir.Text = "tImprimir";
            this.BtImprimir.Click += new System.EventHandler(this.BtImprimir_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(166, 610);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(215, 13);
            this.labelControl2.TabIndex = 709;
            this.labelControl2.Tag = "tSeMostraranCobrosDeFacturasTraspasadas";
            this.labelControl2.Text = "tSeMostraranCobrosDeFacturasTraspasadas";
            this.labelControl2.Visible = false;
            // 
            // Frm_EnlaceContable
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1041, 628);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.BtImprimir);
            this.Controls.Add(this.LblNumRegistros);
            this.Controls.Add(this.ChkExportarAunqueEstenTraspasados);
            this.Controls.Add(this.BtExportarCsv);
            this.Controls.Add(this.LblTipoEnlaceVolcano);
            this.Controls.Add(this.CboTipoEnlaceVolcano);
            this.Controls.Add(this.BtRutaDirectorioEnlaceContable);
            this.Controls.Add(this.TxtRutaDirectorioEnlaceContable);
            this.Controls.Add(this.pictureEdit1);
            this.Controls.Add(this.BtTraspasar);
            this.Controls.Add(this.BtBuscar);
            this.Controls.Add(this.GridConsulta);
            this.Controls.Add(this.ChkVolverATraspasar);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.labelControl25);
            this.Controls.Add(this.BtBuscarCliente);
            this.Controls.Add(this.TxtDesCliente);
            this.Controls.Add(this.TxtCodCliente);
            this.Controls.Add(this.TxtFechaFin);
            this.Controls.Add(this.TxtFechaIni);
            this.Name = "Frm_EnlaceContable";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "tFacturas";
            this.Text = "tFacturas";
            this.Load += new System.EventHandler(this.Frm_EnlaceContable_Load);
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkVolverATraspasar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridConsulta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvConsulta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtRutaDirectorioEnlaceContable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboTipoEnlaceVolcano.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkExportarAunqueEstenTraspasados.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.DateEdit TxtFechaFin;
        private DevExpress.XtraEditors.DateEdit TxtFechaIni;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.SimpleButton BtBuscarCliente;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtDesCliente;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtCodCliente;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.CheckEdit ChkVolverATraspasar;
        private DevExpress.XtraGrid.GridControl GridConsulta;
        private DevExpress.XtraGrid.Views.Grid.GridView gvConsulta;
        private DevExpress.XtraEditors.SimpleButton BtBuscar;
        private DevExpress.XtraEditors.SimpleButton BtTraspasar;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtRutaDirectorioEnlaceContable;
        private DevExpress.XtraEditors.SimpleButton BtRutaDirectorioEnlaceContable;
        private DevExpress.XtraEditors.ImageComboBoxEdit CboTipoEnlaceVolcano;
        private DevExpress.XtraEditors.LabelControl LblTipoEnlaceVolcano;
        private DevExpress.XtraEditors.CheckEdit ChkExportarAunqueEstenTraspasados;
        private DevExpress.XtraEditors.SimpleButton BtExportarCsv;
        private DevExpress.XtraEditors.LabelControl LblNumRegistros;
        private DevExpress.XtraEditors.SimpleButton BtImprimir;
        private DevExpress.XtraEditors.LabelControl labelControl2;
    }
}
