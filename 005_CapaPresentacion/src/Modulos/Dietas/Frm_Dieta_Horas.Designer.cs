namespace Capa_Presentacion.Modulos.Dietas
{
    partial class Frm_Dieta_Horas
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Dieta_Horas));
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFechaIni = new DevExpress.XtraEditors.DateEdit();
            this.BtBuscarConductor = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFechaFin = new DevExpress.XtraEditors.DateEdit();
            this.spreadsheet = new DevExpress.XtraSpreadsheet.SpreadsheetControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.BtExportar = new DevExpress.XtraEditors.SimpleButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.BtMesSiguiente = new DevExpress.XtraEditors.SimpleButton();
            this.BtMesAnterior = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.ChkCompensarHorasExtra = new DevExpress.XtraEditors.CheckEdit();
            this.TxtCodConductor = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtDescConductor = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.TxtSumTotalDietas = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.TxtTotalDietasServicios = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.TxtTotalHorasJornada = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.TxtImporteTotalHorasExtra = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtTotalDietas = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtTotalHorasExtra = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.ImgColumnas = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties.CalendarTimeProperties)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChkCompensarHorasExtra.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodConductor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescConductor.Properties)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtSumTotalDietas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTotalDietasServicios.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTotalHorasJornada.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporteTotalHorasExtra.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTotalDietas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTotalHorasExtra.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgColumnas)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl15
            // 
            this.labelControl15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl15.Location = new System.Drawing.Point(851, 16);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(33, 13);
            this.labelControl15.TabIndex = 8;
            this.labelControl15.Tag = "tFecha";
            this.labelControl15.Text = "tFecha";
            // 
            // TxtFechaIni
            // 
            this.TxtFechaIni.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtFechaIni.EditValue = null;
            this.TxtFechaIni.Location = new System.Drawing.Point(919, 13);
            this.TxtFechaIni.Name = "TxtFechaIni";
            this.TxtFechaIni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaIni.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFechaIni.Properties.Mask.BeepOnError = true;
            this.TxtFechaIni.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.TxtFechaIni.Size = new System.Drawing.Size(105, 20);
            this.TxtFechaIni.TabIndex = 4;
            this.TxtFechaIni.DateTimeChanged += new System.EventHandler(this.TxtFechaIni_DateTimeChanged);
            // 
            // BtBuscarConductor
            // 
            this.BtBuscarConductor.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.BtBuscarConductor.Appearance.Options.UseBackColor = true;
            this.BtBuscarConductor.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarConductor.ImageOptions.Image")));
            this.BtBuscarConductor.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarConductor.Location = new System.Drawing.Point(525, 13);
            this.BtBuscarConductor.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarConductor.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarConductor.Name = "BtBuscarConductor";
            this.BtBuscarConductor.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarConductor.TabIndex = 0;
            this.BtBuscarConductor.Text = "simpleButton1";
            this.BtBuscarConductor.Click += new System.EventHandler(this.BtBuscarConductor_Click);
            // 
            // labelControl29
            // 
            this.labelControl29.Location = new System.Drawing.Point(51, 16);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(54, 13);
            this.labelControl29.TabIndex = 9;
            this.labelControl29.Tag = "tConductor";
            this.labelControl29.Text = "tConductor";
            // 
            // TxtFechaFin
            // 
            this.TxtFechaFin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtFechaFin.EditValue = null;
            this.TxtFechaFin.Location = new System.Drawing.Point(1030, 13);
            this.TxtFechaFin.Name = "TxtFechaFin";
            this.TxtFechaFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaFin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFechaFin.Properties.Mask.BeepOnError = true;
            this.TxtFechaFin.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.TxtFechaFin.Size = new System.Drawing.Size(105, 20);
            this.TxtFechaFin.TabIndex = 5;
            this.TxtFechaFin.DateTimeChanged += new System.EventHandler(this.TxtFechaFin_DateTimeChanged);
            // 
            // spreadsheet
            // 
            this.spreadsheet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spreadsheet.Location = new System.Drawing.Point(0, 44);
            this.spreadsheet.Name = "spreadsheet";
            this.spreadsheet.Options.Culture = new System.Globalization.CultureInfo("es-ES");
            this.spreadsheet.Options.HorizontalScrollbar.Visibility = DevExpress.XtraSpreadsheet.SpreadsheetScrollbarVisibility.Visible;
            this.spreadsheet.Options.TabSelector.Visibility = DevExpress.XtraSpreadsheet.SpreadsheetElementVisibility.Hidden;
            this.spreadsheet.Size = new System.Drawing.Size(1319, 469);
            this.spreadsheet.TabIndex = 1;
            this.spreadsheet.Text = "spreadsheetControl1";
            this.spreadsheet.DoubleClick += new System.EventHandler(this.spreadsheet_DoubleClick);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(51, 11);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(34, 13);
            this.labelControl1.TabIndex = 709;
            this.labelControl1.Tag = "tDietas";
            this.labelControl1.Text = "tDietas";
            // 
            // labelControl2
            // 
            this.labelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl2.Location = new System.Drawing.Point(854, 11);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(61, 13);
            this.labelControl2.TabIndex = 710;
            this.labelControl2.Tag = "tTotalHExtra";
            this.labelControl2.Text = "tTotalHExtra";
            // 
            // labelControl3
            // 
            this.labelControl3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl3.Location = new System.Drawing.Point(1066, 11);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(99, 13);
            this.labelControl3.TabIndex = 712;
            this.labelControl3.Tag = "tImporteTotalHExtra";
            this.labelControl3.Text = "tImporteTotalHExtra";
            // 
            // BtExportar
            // 
            this.BtExportar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtExportar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtExportar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtExportar.Appearance.Options.UseBackColor = true;
            this.BtExportar.Appearance.Options.UseForeColor = true;
            this.BtExportar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtExportar.ImageOptions.Image")));
            this.BtExportar.Location = new System.Drawing.Point(1183, 9);
            this.BtExportar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtExportar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtExportar.Name = "BtExportar";
            this.BtExportar.Size = new System.Drawing.Size(120, 24);
            this.BtExportar.TabIndex = 7;
            this.BtExportar.Tag = "tExportar";
            this.BtExportar.Text = "tExportar";
            this.BtExportar.Click += new System.EventHandler(this.BtExportar_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.BtMesSiguiente);
            this.panel1.Controls.Add(this.BtMesAnterior);
            this.panel1.Controls.Add(this.labelControl7);
            this.panel1.Controls.Add(this.ChkCompensarHorasExtra);
            this.panel1.Controls.Add(this.TxtCodConductor);
            this.panel1.Controls.Add(this.TxtFechaIni);
            this.panel1.Controls.Add(this.BtExportar);
            this.panel1.Controls.Add(this.labelControl15);
            this.panel1.Controls.Add(this.labelControl29);
            this.panel1.Controls.Add(this.TxtDescConductor);
            this.panel1.Controls.Add(this.BtBuscarConductor);
            this.panel1.Controls.Add(this.TxtFechaFin);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1319, 44);
            this.panel1.TabIndex = 0;
            // 
            // BtMesSiguiente
            // 
            this.BtMesSiguiente.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtMesSiguiente.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtMesSiguiente.Appearance.Options.UseBackColor = true;
            this.BtMesSiguiente.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtMesSiguiente.ImageOptions.Image")));
            this.BtMesSiguiente.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtMesSiguiente.Location = new System.Drawing.Point(1138, 13);
            this.BtMesSiguiente.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtMesSiguiente.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtMesSiguiente.Margin = new System.Windows.Forms.Padding(0);
            this.BtMesSiguiente.Name = "BtMesSiguiente";
            this.BtMesSiguiente.Size = new System.Drawing.Size(22, 20);
            this.BtMesSiguiente.TabIndex = 12;
            this.BtMesSiguiente.Click += new System.EventHandler(this.BtMesSiguiente_Click);
            // 
            // BtMesAnterior
            // 
            this.BtMesAnterior.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtMesAnterior.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtMesAnterior.Appearance.Options.UseBackColor = true;
            this.BtMesAnterior.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtMesAnterior.ImageOptions.Image")));
            this.BtMesAnterior.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtMesAnterior.Location = new System.Drawing.Point(894, 13);
            this.BtMesAnterior.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtMesAnterior.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtMesAnterior.Margin = new System.Windows.Forms.Padding(0);
            this.BtMesAnterior.Name = "BtMesAnterior";
            this.BtMesAnterior.Size = new System.Drawing.Size(22, 20);
            this.BtMesAnterior.TabIndex = 11;
            this.BtMesAnterior.Click += new System.EventHandler(this.BtMesAnterior_Click);
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl7.Appearance.Image")));
            this.labelControl7.Appearance.Options.UseImage = true;
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl7.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl7.ImageOptions.Image")));
            this.labelControl7.Location = new System.Drawing.Point(2, 5);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(35, 35);
            this.labelControl7.TabIndex = 10;
            // 
            // ChkCompensarHorasExtra
            // 
            this.ChkCompensarHorasExtra.Location = new System.Drawing.Point(575, 12);
            this.ChkCompensarHorasExtra.Name = "ChkCompensarHorasExtra";
            this.ChkCompensarHorasExtra.Properties.Caption = "tCompensarHorasExtras";
            this.ChkCompensarHorasExtra.Size = new System.Drawing.Size(191, 20);
            this.ChkCompensarHorasExtra.TabIndex = 2;
            this.ChkCompensarHorasExtra.Tag = "tCompensarHorasExtras";
            this.ChkCompensarHorasExtra.CheckedChanged += new System.EventHandler(this.ChkCompensarHorasExtra_CheckedChanged);
            // 
            // TxtCodConductor
            // 
            this.TxtCodConductor.Activar = true;
            this.TxtCodConductor.EnterMoveNextControl = true;
            this.TxtCodConductor.Location = new System.Drawing.Point(120, 13);
            this.TxtCodConductor.Name = "TxtCodConductor";
            this.TxtCodConductor.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodConductor.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodConductor.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodConductor.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodConductor.Size = new System.Drawing.Size(105, 20);
            this.TxtCodConductor.TabIndex = 1;
            this.TxtCodConductor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodConductor_KeyDown);
            this.TxtCodConductor.Leave += new System.EventHandler(this.TxtCodConductor_Leave);
            // 
            // TxtDescConductor
            // 
            this.TxtDescConductor.Activar = true;
            this.TxtDescConductor.EnterMoveNextControl = true;
            this.TxtDescConductor.Location = new System.Drawing.Point(231, 13);
            this.TxtDescConductor.Name = "TxtDescConductor";
            this.TxtDescConductor.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDescConductor.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDescConductor.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDescConductor.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDescConductor.Size = new System.Drawing.Size(288, 20);
            this.TxtDescConductor.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.labelControl9);
            this.panel2.Controls.Add(this.labelControl8);
            this.panel2.Controls.Add(this.TxtSumTotalDietas);
            this.panel2.Controls.Add(this.labelControl6);
            this.panel2.Controls.Add(this.TxtTotalDietasServicios);
            this.panel2.Controls.Add(this.labelControl5);
            this.panel2.Controls.Add(this.TxtTotalHorasJornada);
            this.panel2.Controls.Add(this.labelControl4);
            this.panel2.Controls.Add(this.TxtImporteTotalHorasExtra);
            this.panel2.Controls.Add(this.TxtTotalDietas);
            this.panel2.Controls.Add(this.labelControl3);
            this.panel2.Controls.Add(this.TxtTotalHorasExtra);
            this.panel2.Controls.Add(this.labelControl1);
            this.panel2.Controls.Add(this.labelControl2);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 513);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1319, 37);
            this.panel2.TabIndex = 2;
            // 
            // labelControl9
            // 
            this.labelControl9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl9.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl9.Appearance.Image")));
            this.labelControl9.Appearance.Options.UseImage = true;
            this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl9.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl9.ImageOptions.Image")));
            this.labelControl9.Location = new System.Drawing.Point(615, 0);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(39, 36);
            this.labelControl9.TabIndex = 720;
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl8.Appearance.Image")));
            this.labelControl8.Appearance.Options.UseImage = true;
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl8.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl8.ImageOptions.Image")));
            this.labelControl8.Location = new System.Drawing.Point(0, 0);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(39, 36);
            this.labelControl8.TabIndex = 719;
            // 
            // TxtSumTotalDietas
            // 
            this.TxtSumTotalDietas.Activar = true;
            this.TxtSumTotalDietas.EnterMoveNextControl = true;
            this.TxtSumTotalDietas.Location = new System.Drawing.Point(483, 8);
            this.TxtSumTotalDietas.Name = "TxtSumTotalDietas";
            this.TxtSumTotalDietas.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtSumTotalDietas.Properties.Appearance.Options.UseBackColor = true;
            this.TxtSumTotalDietas.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtSumTotalDietas.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtSumTotalDietas.Size = new System.Drawing.Size(105, 20);
            this.TxtSumTotalDietas.TabIndex = 717;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(420, 11);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(58, 13);
            this.labelControl6.TabIndex = 718;
            this.labelControl6.Tag = "tTotalDietas";
            this.labelControl6.Text = "tTotalDietas";
            // 
            // TxtTotalDietasServicios
            // 
            this.TxtTotalDietasServicios.Activar = true;
            this.TxtTotalDietasServicios.EnterMoveNextControl = true;
            this.TxtTotalDietasServicios.Location = new System.Drawing.Point(294, 8);
            this.TxtTotalDietasServicios.Name = "TxtTotalDietasServicios";
            this.TxtTotalDietasServicios.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtTotalDietasServicios.Properties.Appearance.Options.UseBackColor = true;
            this.TxtTotalDietasServicios.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtTotalDietasServicios.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtTotalDietasServicios.Size = new System.Drawing.Size(105, 20);
            this.TxtTotalDietasServicios.TabIndex = 715;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(213, 11);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(76, 13);
            this.labelControl5.TabIndex = 716;
            this.labelControl5.Tag = "tDietasServicios";
            this.labelControl5.Text = "tDietasServicios";
            // 
            // TxtTotalHorasJornada
            // 
            this.TxtTotalHorasJornada.Activar = true;
            this.TxtTotalHorasJornada.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtTotalHorasJornada.EnterMoveNextControl = true;
            this.TxtTotalHorasJornada.Location = new System.Drawing.Point(759, 8);
            this.TxtTotalHorasJornada.Name = "TxtTotalHorasJornada";
            this.TxtTotalHorasJornada.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtTotalHorasJornada.Properties.Appearance.Options.UseBackColor = true;
            this.TxtTotalHorasJornada.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtTotalHorasJornada.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtTotalHorasJornada.Size = new System.Drawing.Size(73, 20);
            this.TxtTotalHorasJornada.TabIndex = 713;
            // 
            // labelControl4
            // 
            this.labelControl4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl4.Location = new System.Drawing.Point(660, 11);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(74, 13);
            this.labelControl4.TabIndex = 714;
            this.labelControl4.Tag = "tTotalHJornada";
            this.labelControl4.Text = "tTotalHJornada";
            // 
            // TxtImporteTotalHorasExtra
            // 
            this.TxtImporteTotalHorasExtra.Activar = true;
            this.TxtImporteTotalHorasExtra.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtImporteTotalHorasExtra.EnterMoveNextControl = true;
            this.TxtImporteTotalHorasExtra.Location = new System.Drawing.Point(1217, 8);
            this.TxtImporteTotalHorasExtra.Name = "TxtImporteTotalHorasExtra";
            this.TxtImporteTotalHorasExtra.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtImporteTotalHorasExtra.Properties.Appearance.Options.UseBackColor = true;
            this.TxtImporteTotalHorasExtra.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtImporteTotalHorasExtra.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtImporteTotalHorasExtra.Size = new System.Drawing.Size(85, 20);
            this.TxtImporteTotalHorasExtra.TabIndex = 711;
            // 
            // TxtTotalDietas
            // 
            this.TxtTotalDietas.Activar = true;
            this.TxtTotalDietas.EnterMoveNextControl = true;
            this.TxtTotalDietas.Location = new System.Drawing.Point(96, 8);
            this.TxtTotalDietas.Name = "TxtTotalDietas";
            this.TxtTotalDietas.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtTotalDietas.Properties.Appearance.Options.UseBackColor = true;
            this.TxtTotalDietas.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtTotalDietas.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtTotalDietas.Size = new System.Drawing.Size(105, 20);
            this.TxtTotalDietas.TabIndex = 706;
            // 
            // TxtTotalHorasExtra
            // 
            this.TxtTotalHorasExtra.Activar = true;
            this.TxtTotalHorasExtra.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtTotalHorasExtra.EnterMoveNextControl = true;
            this.TxtTotalHorasExtra.Location = new System.Drawing.Point(948, 8);
            this.TxtTotalHorasExtra.Name = "TxtTotalHorasExtra";
            this.TxtTotalHorasExtra.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtTotalHorasExtra.Properties.Appearance.Options.UseBackColor = true;
            this.TxtTotalHorasExtra.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtTotalHorasExtra.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtTotalHorasExtra.Size = new System.Drawing.Size(86, 20);
            this.TxtTotalHorasExtra.TabIndex = 708;
            // 
            // ImgColumnas
            // 
            this.ImgColumnas.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgColumnas.ImageStream")));
            this.ImgColumnas.Images.SetKeyName(0, "edit.png");
            // 
            // Frm_Dieta_Horas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1319, 550);
            this.Controls.Add(this.spreadsheet);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.IconOptions.ShowIcon = false;
            this.Name = "Frm_Dieta_Horas";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "tHoras";
            this.Text = "tHoras";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Frm_Dieta_Horas_FormClosed);
            this.Load += new System.EventHandler(this.Frm_Dieta_Horas_Load);
            this.Shown += new System.EventHandler(this.Frm_Dieta_Horas_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChkCompensarHorasExtra.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodConductor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescConductor.Properties)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtSumTotalDietas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTotalDietasServicios.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTotalHorasJornada.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporteTotalHorasExtra.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTotalDietas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTotalHorasExtra.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgColumnas)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.DateEdit TxtFechaIni;
        private DevExpress.XtraEditors.SimpleButton BtBuscarConductor;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtDescConductor;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtCodConductor;
        private DevExpress.XtraEditors.DateEdit TxtFechaFin;
        private DevExpress.XtraSpreadsheet.SpreadsheetControl spreadsheet;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtTotalDietas;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtTotalHorasExtra;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtImporteTotalHorasExtra;
        private DevExpress.XtraEditors.SimpleButton BtExportar;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        public DevExpress.Utils.ImageCollection ImgColumnas;
        private DevExpress.XtraEditors.CheckEdit ChkCompensarHorasExtra;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtTotalHorasJornada;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtSumTotalDietas;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtTotalDietasServicios;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.SimpleButton BtMesAnterior;
        private DevExpress.XtraEditors.SimpleButton BtMesSiguiente;
    }
}
