namespace Capa_Presentacion.Comunes
{
    partial class Frm_Calendario
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de componentes

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Calendario));
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.LblAno = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.TxtFechaDesde = new DevExpress.XtraEditors.DateEdit();
            this.TxtFechaHasta = new DevExpress.XtraEditors.DateEdit();
            this.BtFestivo = new DevExpress.XtraEditors.SimpleButton();
            this.BtLaborables = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.TxtDescripcion = new DevExpress.XtraEditors.TextEdit();
            this.LblDescripcion = new DevExpress.XtraEditors.LabelControl();
            this.BtImportarCalendarioALasRutas = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.LblDescForzados = new DevExpress.XtraEditors.LabelControl();
            this.LblColorForzados = new DevExpress.XtraEditors.LabelControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.PnlEvitarDobleClick = new System.Windows.Forms.Panel();
            this.BtLog = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaDesde.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaDesde.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaHasta.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaHasta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcion.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 57);
            this.labelControl1.MouseEnter += new System.EventHandler(this.labelControl12_MouseEnter);
            this.labelControl1.MouseLeave += new System.EventHandler(this.labelControl12_MouseLeave);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(32, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Tag = "tEnero";
            this.labelControl1.Text = "tEnero";
            // 
            // LblAno
            // 
            this.LblAno.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LblAno.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblAno.Appearance.Options.UseFont = true;
            this.LblAno.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LblAno.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.LblAno.Location = new System.Drawing.Point(638, 2);
            this.LblAno.Name = "LblAno";
            this.LblAno.Size = new System.Drawing.Size(55, 29);
            this.LblAno.TabIndex = 75;
            this.LblAno.Text = "LblAno";
            // 
            // simpleButton2
            // 
            this.simpleButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton2.ImageOptions.Image")));
            this.simpleButton2.Location = new System.Drawing.Point(699, 1);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(30, 30);
            this.simpleButton2.TabIndex = 74;
            this.simpleButton2.Text = "simpleButton2";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton1.ImageOptions.Image")));
            this.simpleButton1.Location = new System.Drawing.Point(602, 1);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(30, 30);
            this.simpleButton1.TabIndex = 73;
            this.simpleButton1.Text = "simpleButton1";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 78);
            this.labelControl2.MouseEnter += new System.EventHandler(this.labelControl12_MouseEnter);
            this.labelControl2.MouseLeave += new System.EventHandler(this.labelControl12_MouseLeave);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(42, 13);
            this.labelControl2.TabIndex = 76;
            this.labelControl2.Tag = "tFebrero";
            this.labelControl2.Text = "tFebrero";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(12, 98);
            this.labelControl3.MouseEnter += new System.EventHandler(this.labelControl12_MouseEnter);
            this.labelControl3.MouseLeave += new System.EventHandler(this.labelControl12_MouseLeave);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(33, 13);
            this.labelControl3.TabIndex = 77;
            this.labelControl3.Tag = "tMarzo";
            this.labelControl3.Text = "tMarzo";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(12, 119);
            this.labelControl4.MouseEnter += new System.EventHandler(this.labelControl12_MouseEnter);
            this.labelControl4.MouseLeave += new System.EventHandler(this.labelControl12_MouseLeave);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(25, 13);
            this.labelControl4.TabIndex = 78;
            this.labelControl4.Tag = "tAbril";
            this.labelControl4.Text = "tAbril";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(12, 140);
            this.labelControl5.MouseEnter += new System.EventHandler(this.labelControl12_MouseEnter);
            this.labelControl5.MouseLeave += new System.EventHandler(this.labelControl12_MouseLeave);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(30, 13);
            this.labelControl5.TabIndex = 79;
            this.labelControl5.Tag = "tMayo";
            this.labelControl5.Text = "tMayo";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(12, 161);
            this.labelControl6.MouseEnter += new System.EventHandler(this.labelControl12_MouseEnter);
            this.labelControl6.MouseLeave += new System.EventHandler(this.labelControl12_MouseLeave);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(29, 13);
            this.labelControl6.TabIndex = 80;
            this.labelControl6.Tag = "tJunio";
            this.labelControl6.Text = "tJunio";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(12, 182);
            this.labelControl7.MouseEnter += new System.EventHandler(this.labelControl12_MouseEnter);
            this.labelControl7.MouseLeave += new System.EventHandler(this.labelControl12_MouseLeave);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(25, 13);
            this.labelControl7.TabIndex = 81;
            this.labelControl7.Tag = "tJulio";
            this.labelControl7.Text = "tJulio";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(12, 203);
            this.labelControl8.MouseEnter += new System.EventHandler(this.labelControl12_MouseEnter);
            this.labelControl8.MouseLeave += new System.EventHandler(this.labelControl12_MouseLeave);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(38, 13);
            this.labelControl8.TabIndex = 82;
            this.labelControl8.Tag = "tAgosto";
            this.labelControl8.Text = "tAgosto";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(12, 224);
            this.labelControl9.MouseEnter += new System.EventHandler(this.labelControl12_MouseEnter);
            this.labelControl9.MouseLeave += new System.EventHandler(this.labelControl12_MouseLeave);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(58, 13);
            this.labelControl9.TabIndex = 83;
            this.labelControl9.Tag = "tSeptiembre";
            this.labelControl9.Text = "tSeptiembre";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(12, 245);
            this.labelControl10.MouseEnter += new System.EventHandler(this.labelControl12_MouseEnter);
            this.labelControl10.MouseLeave += new System.EventHandler(this.labelControl12_MouseLeave);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(43, 13);
            this.labelControl10.TabIndex = 84;
            this.labelControl10.Tag = "tOctubre";
            this.labelControl10.Text = "tOctubre";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(12, 266);
            this.labelControl11.MouseEnter += new System.EventHandler(this.labelControl12_MouseEnter);
            this.labelControl11.MouseLeave += new System.EventHandler(this.labelControl12_MouseLeave);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(55, 13);
            this.labelControl11.TabIndex = 85;
            this.labelControl11.Tag = "tNoviembre";
            this.labelControl11.Text = "tNoviembre";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(12, 287);
            this.labelControl12.MouseEnter += new System.EventHandler(this.labelControl12_MouseEnter);
            this.labelControl12.MouseLeave += new System.EventHandler(this.labelControl12_MouseLeave);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(50, 13);
            this.labelControl12.TabIndex = 86;
            this.labelControl12.Tag = "tDiciembre";
            this.labelControl12.Text = "tDiciembre";
            // 
            // panel1
            // 
            this.panel1.AccessibleDescription = "asdfas";
            this.panel1.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.panel1.Location = new System.Drawing.Point(-5, 396);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(921, 18);
            this.panel1.TabIndex = 109;
            this.panel1.Visible = false;
            // 
            // TxtFechaDesde
            // 
            this.TxtFechaDesde.EditValue = null;
            this.TxtFechaDesde.Location = new System.Drawing.Point(176, 430);
            this.TxtFechaDesde.Name = "TxtFechaDesde";
            this.TxtFechaDesde.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaDesde.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFechaDesde.Size = new System.Drawing.Size(100, 20);
            this.TxtFechaDesde.TabIndex = 110;
            this.TxtFechaDesde.Visible = false;
            // 
            // TxtFechaHasta
            // 
            this.TxtFechaHasta.EditValue = null;
            this.TxtFechaHasta.Location = new System.Drawing.Point(176, 456);
            this.TxtFechaHasta.Name = "TxtFechaHasta";
            this.TxtFechaHasta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaHasta.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFechaHasta.Size = new System.Drawing.Size(100, 20);
            this.TxtFechaHasta.TabIndex = 111;
            this.TxtFechaHasta.Visible = false;
            // 
            // BtFestivo
            // 
            this.BtFestivo.Location = new System.Drawing.Point(315, 430);
            this.BtFestivo.Name = "BtFestivo";
            this.BtFestivo.Size = new System.Drawing.Size(75, 23);
            this.BtFestivo.TabIndex = 112;
            this.BtFestivo.Tag = "tFestivos";
            this.BtFestivo.Text = "tFestivos";
            this.BtFestivo.Visible = false;
            this.BtFestivo.Click += new System.EventHandler(this.BtFestivo_Click);
            // 
            // BtLaborables
            // 
            this.BtLaborables.Location = new System.Drawing.Point(315, 453);
            this.BtLaborables.Name = "BtLaborables";
            this.BtLaborables.Size = new System.Drawing.Size(75, 23);
            this.BtLaborables.TabIndex = 113;
            this.BtLaborables.Tag = "tLaborables";
            this.BtLaborables.Text = "tLaborables";
            this.BtLaborables.Visible = false;
            this.BtLaborables.Click += new System.EventHandler(this.BtLaborables_Click);
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(95, 433);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(34, 13);
            this.labelControl13.TabIndex = 114;
            this.labelControl13.Tag = "tDesde";
            this.labelControl13.Text = "tDesde";
            this.labelControl13.Visible = false;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(95, 459);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(32, 13);
            this.labelControl14.TabIndex = 115;
            this.labelControl14.Tag = "tHasta";
            this.labelControl14.Text = "tHasta";
            this.labelControl14.Visible = false;
            // 
            // BtCancelar
            // 
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.ImageOptions.Image")));
            this.BtCancelar.Location = new System.Drawing.Point(520, 337);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 117;
            this.BtCancelar.Tag = "tCancelar";
            this.BtCancelar.Text = "tCancelar";
            this.BtCancelar.Visible = false;
            this.BtCancelar.Click += new System.EventHandler(this.BtCancelar_Click);
            // 
            // BtAceptar
            // 
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.ImageOptions.Image")));
            this.BtAceptar.Location = new System.Drawing.Point(626, 337);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 116;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl15.Appearance.Options.UseFont = true;
            this.labelControl15.Location = new System.Drawing.Point(465, 371);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(201, 13);
            this.labelControl15.TabIndex = 118;
            this.labelControl15.Tag = "tPulseSobreMesParaSeleccionarTodosDias";
            this.labelControl15.Text = "tPulseSobreMesParaSeleccionarTodosDias";
            this.labelControl15.Visible = false;
            // 
            // TxtDescripcion
            // 
            this.TxtDescripcion.Location = new System.Drawing.Point(92, 10);
            this.TxtDescripcion.Name = "TxtDescripcion";
            this.TxtDescripcion.Size = new System.Drawing.Size(383, 20);
            this.TxtDescripcion.TabIndex = 119;
            // 
            // LblDescripcion
            // 
            this.LblDescripcion.Location = new System.Drawing.Point(12, 13);
            this.LblDescripcion.Name = "LblDescripcion";
            this.LblDescripcion.Size = new System.Drawing.Size(58, 13);
            this.LblDescripcion.TabIndex = 120;
            this.LblDescripcion.Tag = "tDescripcion";
            this.LblDescripcion.Text = "tDescripcion";
            // 
            // BtImportarCalendarioALasRutas
            // 
            this.BtImportarCalendarioALasRutas.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtImportarCalendarioALasRutas.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtImportarCalendarioALasRutas.Appearance.Options.UseBackColor = true;
            this.BtImportarCalendarioALasRutas.Appearance.Options.UseForeColor = true;
            this.BtImportarCalendarioALasRutas.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtImportarCalendarioALasRutas.ImageOptions.Image")));
            this.BtImportarCalendarioALasRutas.Location = new System.Drawing.Point(479, 338);
            this.BtImportarCalendarioALasRutas.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtImportarCalendarioALasRutas.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtImportarCalendarioALasRutas.Name = "BtImportarCalendarioALasRutas";
            this.BtImportarCalendarioALasRutas.ShowToolTips = false;
            this.BtImportarCalendarioALasRutas.Size = new System.Drawing.Size(141, 23);
            this.BtImportarCalendarioALasRutas.TabIndex = 121;
            this.BtImportarCalendarioALasRutas.Tag = "tImportar";
            this.BtImportarCalendarioALasRutas.Text = "tImportar";
            this.BtImportarCalendarioALasRutas.Click += new System.EventHandler(this.BtImportarCalendarioALasRutas_Click);
            // 
            // labelControl16
            // 
            this.labelControl16.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl16.Appearance.Image")));
            this.labelControl16.Appearance.Options.UseImage = true;
            this.labelControl16.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl16.Location = new System.Drawing.Point(12, 420);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(55, 56);
            this.labelControl16.TabIndex = 122;
            this.labelControl16.Visible = false;
            // 
            // LblDescForzados
            // 
            this.LblDescForzados.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.LblDescForzados.Location = new System.Drawing.Point(223, 346);
            this.LblDescForzados.Name = "LblDescForzados";
            this.LblDescForzados.Size = new System.Drawing.Size(48, 13);
            this.LblDescForzados.TabIndex = 123;
            this.LblDescForzados.Tag = "tForzados";
            this.LblDescForzados.Text = "tForzados";
            this.LblDescForzados.Visible = false;
            // 
            // LblColorForzados
            // 
            this.LblColorForzados.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.LblColorForzados.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.LblColorForzados.Appearance.Options.UseBackColor = true;
            this.LblColorForzados.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LblColorForzados.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.LblColorForzados.Location = new System.Drawing.Point(197, 341);
            this.LblColorForzados.Name = "LblColorForzados";
            this.LblColorForzados.Size = new System.Drawing.Size(20, 20);
            this.LblColorForzados.TabIndex = 124;
            this.LblColorForzados.Visible = false;
            // 
            // labelControl19
            // 
            this.labelControl19.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl19.Appearance.BackColor = System.Drawing.Color.Red;
            this.labelControl19.Appearance.Options.UseBackColor = true;
            this.labelControl19.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl19.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl19.Location = new System.Drawing.Point(109, 341);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(20, 20);
            this.labelControl19.TabIndex = 126;
            // 
            // labelControl20
            // 
            this.labelControl20.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl20.Location = new System.Drawing.Point(135, 346);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(44, 13);
            this.labelControl20.TabIndex = 125;
            this.labelControl20.Tag = "tFestivos";
            this.labelControl20.Text = "tFestivos";
            // 
            // labelControl21
            // 
            this.labelControl21.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl21.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl21.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl21.Location = new System.Drawing.Point(12, 341);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(20, 20);
            this.labelControl21.TabIndex = 128;
            // 
            // labelControl22
            // 
            this.labelControl22.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl22.Location = new System.Drawing.Point(36, 345);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(56, 13);
            this.labelControl22.TabIndex = 127;
            this.labelControl22.Tag = "tLaborables";
            this.labelControl22.Text = "tLaborables";
            // 
            // PnlEvitarDobleClick
            // 
            this.PnlEvitarDobleClick.BackColor = System.Drawing.Color.Transparent;
            this.PnlEvitarDobleClick.Location = new System.Drawing.Point(71, 36);
            this.PnlEvitarDobleClick.Name = "PnlEvitarDobleClick";
            this.PnlEvitarDobleClick.Size = new System.Drawing.Size(706, 295);
            this.PnlEvitarDobleClick.TabIndex = 129;
            // 
            // BtLog
            // 
            this.BtLog.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtLog.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtLog.Appearance.Options.UseBackColor = true;
            this.BtLog.Appearance.Options.UseForeColor = true;
            this.BtLog.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtLog.ImageOptions.Image")));
            this.BtLog.Location = new System.Drawing.Point(533, 7);
            this.BtLog.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtLog.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtLog.Name = "BtLog";
            this.BtLog.ShowToolTips = false;
            this.BtLog.Size = new System.Drawing.Size(63, 23);
            this.BtLog.TabIndex = 130;
            this.BtLog.Tag = "LOG";
            this.BtLog.Text = "LOG";
            this.BtLog.Visible = false;
            this.BtLog.Click += new System.EventHandler(this.BtLog_Click);
            // 
            // Frm_Calendario
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(734, 372);
            this.ControlBox = false;
            this.Controls.Add(this.BtLog);
            this.Controls.Add(this.PnlEvitarDobleClick);
            this.Controls.Add(this.labelControl21);
            this.Controls.Add(this.labelControl22);
            this.Controls.Add(this.labelControl19);
            this.Controls.Add(this.labelControl20);
            this.Controls.Add(this.LblColorForzados);
            this.Controls.Add(this.LblDescForzados);
            this.Controls.Add(this.labelControl16);
            this.Controls.Add(this.BtImportarCalendarioALasRutas);
            this.Controls.Add(this.LblDescripcion);
            this.Controls.Add(this.TxtDescripcion);
            this.Controls.Add(this.labelControl15);
            this.Controls.Add(this.BtCancelar);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.labelControl14);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this.BtLaborables);
            this.Controls.Add(this.BtFestivo);
            this.Controls.Add(this.TxtFechaHasta);
            this.Controls.Add(this.TxtFechaDesde);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.labelControl12);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.LblAno);
            this.Controls.Add(this.simpleButton2);
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.labelControl1);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_Calendario";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "tCalendario";
            this.Text = "tCalendario";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_Calendario_FormClosing);
            this.Load += new System.EventHandler(this.Frm_Calendario_Load);
            this.Shown += new System.EventHandler(this.Frm_Calendario_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaDesde.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaDesde.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaHasta.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaHasta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcion.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl LblAno;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.DateEdit TxtFechaDesde;
        private DevExpress.XtraEditors.DateEdit TxtFechaHasta;
        private DevExpress.XtraEditors.SimpleButton BtFestivo;
        private DevExpress.XtraEditors.SimpleButton BtLaborables;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.TextEdit TxtDescripcion;
        private DevExpress.XtraEditors.LabelControl LblDescripcion;
        private DevExpress.XtraEditors.SimpleButton BtImportarCalendarioALasRutas;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl LblDescForzados;
        private DevExpress.XtraEditors.LabelControl LblColorForzados;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private System.Windows.Forms.Panel PnlEvitarDobleClick;
        private DevExpress.XtraEditors.SimpleButton BtLog;
    }
}
