namespace Capa_Presentacion.Agenda
{
    partial class Frm_Agenda_Appointment
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Agenda_Appointment));
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.TxtDescripcion = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFechaDesde = new DevExpress.XtraEditors.DateEdit();
            this.TxtFechaHasta = new DevExpress.XtraEditors.DateEdit();
            this.TxtHoraDesde = new DevExpress.XtraEditors.TimeEdit();
            this.TxtHoraHasta = new DevExpress.XtraEditors.TimeEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.BtParticipantes = new DevExpress.XtraEditors.SimpleButton();
            this.CboAviso = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit3 = new DevExpress.XtraEditors.PictureEdit();
            this.BtEliminar = new DevExpress.XtraEditors.SimpleButton();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.BtDescartar = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.LblUsuarioCreacion = new DevExpress.XtraEditors.LabelControl();
            this.ImgCboAviso = new DevExpress.Utils.ImageCollection(this.components);
            this.TxtHoraAviso = new DevExpress.XtraEditors.TimeEdit();
            this.TxtFechaAviso = new DevExpress.XtraEditors.DateEdit();
            this.LblTituloCreado = new DevExpress.XtraEditors.LabelControl();
            this.LblTituloModificado = new DevExpress.XtraEditors.LabelControl();
            this.LblUsuarioUltimaModificacion = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.TxtColor = new DevExpress.XtraEditors.ColorEdit();
            this.LblColor1 = new DevExpress.XtraEditors.LabelControl();
            this.LblColor2 = new DevExpress.XtraEditors.LabelControl();
            this.LblColor3 = new DevExpress.XtraEditors.LabelControl();
            this.LblColor4 = new DevExpress.XtraEditors.LabelControl();
            this.LblColor5 = new DevExpress.XtraEditors.LabelControl();
            this.LblColor10 = new DevExpress.XtraEditors.LabelControl();
            this.LblColor9 = new DevExpress.XtraEditors.LabelControl();
            this.LblColor8 = new DevExpress.XtraEditors.LabelControl();
            this.LblColor7 = new DevExpress.XtraEditors.LabelControl();
            this.LblColor6 = new DevExpress.XtraEditors.LabelControl();
            this.LblColor12 = new DevExpress.XtraEditors.LabelControl();
            this.LblColor11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.TxtParticipantes = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtAsunto = new Capa_Presentacion.UserControls.Uc_TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaDesde.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaDesde.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaHasta.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaHasta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHoraDesde.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHoraHasta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboAviso.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgCboAviso)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHoraAviso.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaAviso.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaAviso.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtParticipantes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtAsunto.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(56, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(38, 13);
            this.labelControl1.TabIndex = 18;
            this.labelControl1.Tag = "tAsunto";
            this.labelControl1.Text = "tAsunto";
            // 
            // TxtDescripcion
            // 
            this.TxtDescripcion.Location = new System.Drawing.Point(134, 38);
            this.TxtDescripcion.Name = "TxtDescripcion";
            this.TxtDescripcion.Size = new System.Drawing.Size(399, 157);
            this.TxtDescripcion.TabIndex = 1;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(56, 41);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(58, 13);
            this.labelControl2.TabIndex = 19;
            this.labelControl2.Tag = "tDescripcion";
            this.labelControl2.Text = "tDescripcion";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(56, 204);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(34, 13);
            this.labelControl3.TabIndex = 20;
            this.labelControl3.Tag = "tDesde";
            this.labelControl3.Text = "tDesde";
            // 
            // TxtFechaDesde
            // 
            this.TxtFechaDesde.EditValue = null;
            this.TxtFechaDesde.Location = new System.Drawing.Point(134, 201);
            this.TxtFechaDesde.Name = "TxtFechaDesde";
            this.TxtFechaDesde.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaDesde.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaDesde.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.TxtFechaDesde.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.TxtFechaDesde.Size = new System.Drawing.Size(100, 20);
            this.TxtFechaDesde.TabIndex = 2;
            // 
            // TxtFechaHasta
            // 
            this.TxtFechaHasta.EditValue = null;
            this.TxtFechaHasta.Location = new System.Drawing.Point(134, 227);
            this.TxtFechaHasta.Name = "TxtFechaHasta";
            this.TxtFechaHasta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaHasta.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaHasta.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.TxtFechaHasta.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.TxtFechaHasta.Size = new System.Drawing.Size(100, 20);
            this.TxtFechaHasta.TabIndex = 4;
            // 
            // TxtHoraDesde
            // 
            this.TxtHoraDesde.EditValue = new System.DateTime(2017, 8, 31, 0, 0, 0, 0);
            this.TxtHoraDesde.Location = new System.Drawing.Point(237, 201);
            this.TxtHoraDesde.Name = "TxtHoraDesde";
            this.TxtHoraDesde.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtHoraDesde.Properties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.TxtHoraDesde.Properties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.TxtHoraDesde.Size = new System.Drawing.Size(55, 20);
            this.TxtHoraDesde.TabIndex = 3;
            // 
            // TxtHoraHasta
            // 
            this.TxtHoraHasta.EditValue = new System.DateTime(2017, 8, 31, 0, 0, 0, 0);
            this.TxtHoraHasta.Location = new System.Drawing.Point(237, 227);
            this.TxtHoraHasta.Name = "TxtHoraHasta";
            this.TxtHoraHasta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtHoraHasta.Properties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.TxtHoraHasta.Properties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.TxtHoraHasta.Size = new System.Drawing.Size(55, 20);
            this.TxtHoraHasta.TabIndex = 5;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(56, 256);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(66, 13);
            this.labelControl4.TabIndex = 22;
            this.labelControl4.Tag = "tParticipantes";
            this.labelControl4.Text = "tParticipantes";
            // 
            // BtParticipantes
            // 
            this.BtParticipantes.Appearance.BackColor = System.Drawing.Color.White;
            this.BtParticipantes.Appearance.Options.UseBackColor = true;
            this.BtParticipantes.Image = ((System.Drawing.Image)(resources.GetObject("BtParticipantes.Image")));
            this.BtParticipantes.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtParticipantes.Location = new System.Drawing.Point(513, 253);
            this.BtParticipantes.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtParticipantes.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtParticipantes.Name = "BtParticipantes";
            this.BtParticipantes.Size = new System.Drawing.Size(20, 20);
            this.BtParticipantes.TabIndex = 8;
            this.BtParticipantes.Click += new System.EventHandler(this.BtParticipantes_Click);
            // 
            // CboAviso
            // 
            this.CboAviso.Location = new System.Drawing.Point(134, 300);
            this.CboAviso.Name = "CboAviso";
            this.CboAviso.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboAviso.Size = new System.Drawing.Size(373, 20);
            this.CboAviso.TabIndex = 9;
            this.CboAviso.SelectedIndexChanged += new System.EventHandler(this.CboAviso_SelectedIndexChanged);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(56, 303);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(30, 13);
            this.labelControl5.TabIndex = 23;
            this.labelControl5.Tag = "tAviso";
            this.labelControl5.Text = "tAviso";
            // 
            // pictureEdit3
            // 
            this.pictureEdit3.EditValue = resources.GetObject("pictureEdit3.EditValue");
            this.pictureEdit3.Location = new System.Drawing.Point(513, 300);
            this.pictureEdit3.Name = "pictureEdit3";
            this.pictureEdit3.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit3.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit3.Size = new System.Drawing.Size(20, 20);
            this.pictureEdit3.TabIndex = 10;
            // 
            // BtEliminar
            // 
            this.BtEliminar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtEliminar.Appearance.BackColor = System.Drawing.Color.FromArgb(0, 114, 198);
            this.BtEliminar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtEliminar.Appearance.Options.UseBackColor = true;
            this.BtEliminar.Appearance.Options.UseForeColor = true;
            this.BtEliminar.Image = ((System.Drawing.Image)(resources.GetObject("BtEliminar.Image")));
            this.BtEliminar.Location = new System.Drawing.Point(120, 395);
            this.BtEliminar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtEliminar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtEliminar.Margin = new System.Windows.Forms.Padding(1);
            this.BtEliminar.Name = "BtEliminar";
            this.BtEliminar.Size = new System.Drawing.Size(98, 24);
            this.BtEliminar.TabIndex = 16;
            this.BtEliminar.Tag = "tEliminar";
            this.BtEliminar.Text = "tEliminar";
            this.BtEliminar.Click += new System.EventHandler(this.BtEliminar_Click);
            // 
            // BtAceptar
            // 
            this.BtAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(148, 187, 29);
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.Image")));
            this.BtAceptar.Location = new System.Drawing.Point(435, 395);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Margin = new System.Windows.Forms.Padding(1);
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 13;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // BtCancelar
            // 
            this.BtCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(231, 76, 60);
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.Image")));
            this.BtCancelar.Location = new System.Drawing.Point(333, 395);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Margin = new System.Windows.Forms.Padding(1);
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 14;
            this.BtCancelar.Tag = "tCancelar";
            this.BtCancelar.Text = "tCancelar";
            this.BtCancelar.Click += new System.EventHandler(this.BtCancelar_Click);
            // 
            // BtDescartar
            // 
            this.BtDescartar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtDescartar.Appearance.BackColor = System.Drawing.Color.FromArgb(0, 114, 198);
            this.BtDescartar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtDescartar.Appearance.Options.UseBackColor = true;
            this.BtDescartar.Appearance.Options.UseForeColor = true;
            this.BtDescartar.Image = ((System.Drawing.Image)(resources.GetObject("BtDescartar.Image")));
            this.BtDescartar.Location = new System.Drawing.Point(220, 395);
            this.BtDescartar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtDescartar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtDescartar.Margin = new System.Windows.Forms.Padding(1);
            this.BtDescartar.Name = "BtDescartar";
            this.BtDescartar.Size = new System.Drawing.Size(111, 24);
            this.BtDescartar.TabIndex = 15;
            this.BtDescartar.Tag = "tDescartar";
            this.BtDescartar.Text = "tDescartar";
            this.BtDescartar.Click += new System.EventHandler(this.BtDescartar_Click);
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(56, 230);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(32, 13);
            this.labelControl6.TabIndex = 21;
            this.labelControl6.Tag = "tHasta";
            this.labelControl6.Text = "tHasta";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl7.Appearance.Image")));
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl7.Location = new System.Drawing.Point(6, 12);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(46, 39);
            this.labelControl7.TabIndex = 17;
            // 
            // LblUsuarioCreacion
            // 
            this.LblUsuarioCreacion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.LblUsuarioCreacion.Appearance.Font = new System.Drawing.Font("Tahoma", 7.25F);
            this.LblUsuarioCreacion.Location = new System.Drawing.Point(237, 353);
            this.LblUsuarioCreacion.Name = "LblUsuarioCreacion";
            this.LblUsuarioCreacion.Size = new System.Drawing.Size(75, 12);
            this.LblUsuarioCreacion.TabIndex = 26;
            this.LblUsuarioCreacion.Text = "Usuario creación";
            this.LblUsuarioCreacion.Click += new System.EventHandler(this.LblUsuarioCreacion_Click);
            // 
            // ImgCboAviso
            // 
            this.ImgCboAviso.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgCboAviso.ImageStream")));
            this.ImgCboAviso.Images.SetKeyName(0, "calendar_clock.png");
            this.ImgCboAviso.Images.SetKeyName(1, "delete.png");
            // 
            // TxtHoraAviso
            // 
            this.TxtHoraAviso.EditValue = new System.DateTime(2017, 8, 31, 0, 0, 0, 0);
            this.TxtHoraAviso.Location = new System.Drawing.Point(237, 323);
            this.TxtHoraAviso.Name = "TxtHoraAviso";
            this.TxtHoraAviso.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtHoraAviso.Properties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.TxtHoraAviso.Properties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.TxtHoraAviso.Size = new System.Drawing.Size(55, 20);
            this.TxtHoraAviso.TabIndex = 12;
            this.TxtHoraAviso.Visible = false;
            // 
            // TxtFechaAviso
            // 
            this.TxtFechaAviso.EditValue = null;
            this.TxtFechaAviso.Location = new System.Drawing.Point(134, 323);
            this.TxtFechaAviso.Name = "TxtFechaAviso";
            this.TxtFechaAviso.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaAviso.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaAviso.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.TxtFechaAviso.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.TxtFechaAviso.Size = new System.Drawing.Size(100, 20);
            this.TxtFechaAviso.TabIndex = 11;
            this.TxtFechaAviso.Visible = false;
            // 
            // LblTituloCreado
            // 
            this.LblTituloCreado.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.LblTituloCreado.Appearance.Font = new System.Drawing.Font("Tahoma", 7.25F, System.Drawing.FontStyle.Underline);
            this.LblTituloCreado.Location = new System.Drawing.Point(134, 353);
            this.LblTituloCreado.Name = "LblTituloCreado";
            this.LblTituloCreado.Size = new System.Drawing.Size(52, 12);
            this.LblTituloCreado.TabIndex = 25;
            this.LblTituloCreado.Tag = "tCreadoPor";
            this.LblTituloCreado.Text = "tCreadoPor";
            this.LblTituloCreado.VisibleChanged += new System.EventHandler(this.LblTituloCreado_VisibleChanged);
            this.LblTituloCreado.Click += new System.EventHandler(this.LblTituloCreado_Click);
            // 
            // LblTituloModificado
            // 
            this.LblTituloModificado.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.LblTituloModificado.Appearance.Font = new System.Drawing.Font("Tahoma", 7.25F, System.Drawing.FontStyle.Underline);
            this.LblTituloModificado.Location = new System.Drawing.Point(134, 371);
            this.LblTituloModificado.Name = "LblTituloModificado";
            this.LblTituloModificado.Size = new System.Drawing.Size(86, 12);
            this.LblTituloModificado.TabIndex = 28;
            this.LblTituloModificado.Tag = "tUltimaModificacion";
            this.LblTituloModificado.Text = "tUltimaModificacion";
            this.LblTituloModificado.Visible = false;
            // 
            // LblUsuarioUltimaModificacion
            // 
            this.LblUsuarioUltimaModificacion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.LblUsuarioUltimaModificacion.Appearance.Font = new System.Drawing.Font("Tahoma", 7.25F);
            this.LblUsuarioUltimaModificacion.Location = new System.Drawing.Point(237, 371);
            this.LblUsuarioUltimaModificacion.Name = "LblUsuarioUltimaModificacion";
            this.LblUsuarioUltimaModificacion.Size = new System.Drawing.Size(93, 12);
            this.LblUsuarioUltimaModificacion.TabIndex = 29;
            this.LblUsuarioUltimaModificacion.Text = "Usuario modificación";
            this.LblUsuarioUltimaModificacion.Visible = false;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(56, 280);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(29, 13);
            this.labelControl10.TabIndex = 24;
            this.labelControl10.Tag = "tColor";
            this.labelControl10.Text = "tColor";
            // 
            // TxtColor
            // 
            this.TxtColor.EditValue = System.Drawing.Color.Empty;
            this.TxtColor.Location = new System.Drawing.Point(433, 201);
            this.TxtColor.Name = "TxtColor";
            this.TxtColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtColor.Size = new System.Drawing.Size(100, 20);
            this.TxtColor.TabIndex = 6;
            this.TxtColor.Visible = false;
            // 
            // LblColor1
            // 
            this.LblColor1.Appearance.BackColor = System.Drawing.Color.FromArgb(154, 156, 255);
            this.LblColor1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LblColor1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.LblColor1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LblColor1.Location = new System.Drawing.Point(134, 279);
            this.LblColor1.Name = "LblColor1";
            this.LblColor1.Size = new System.Drawing.Size(15, 15);
            this.LblColor1.TabIndex = 30;
            this.LblColor1.Click += new System.EventHandler(this.LblColor1_Click);
            // 
            // LblColor2
            // 
            this.LblColor2.Appearance.BackColor = System.Drawing.Color.FromArgb(84, 132, 237);
            this.LblColor2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LblColor2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.LblColor2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LblColor2.Location = new System.Drawing.Point(151, 279);
            this.LblColor2.Name = "LblColor2";
            this.LblColor2.Size = new System.Drawing.Size(15, 15);
            this.LblColor2.TabIndex = 31;
            this.LblColor2.Click += new System.EventHandler(this.LblColor1_Click);
            // 
            // LblColor3
            // 
            this.LblColor3.Appearance.BackColor = System.Drawing.Color.FromArgb(164, 189, 252);
            this.LblColor3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LblColor3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.LblColor3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LblColor3.Location = new System.Drawing.Point(168, 279);
            this.LblColor3.Name = "LblColor3";
            this.LblColor3.Size = new System.Drawing.Size(15, 15);
            this.LblColor3.TabIndex = 32;
            this.LblColor3.Click += new System.EventHandler(this.LblColor1_Click);
            // 
            // LblColor4
            // 
            this.LblColor4.Appearance.BackColor = System.Drawing.Color.FromArgb(70, 214, 219);
            this.LblColor4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LblColor4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.LblColor4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LblColor4.Location = new System.Drawing.Point(185, 279);
            this.LblColor4.Name = "LblColor4";
            this.LblColor4.Size = new System.Drawing.Size(15, 15);
            this.LblColor4.TabIndex = 33;
            this.LblColor4.Click += new System.EventHandler(this.LblColor1_Click);
            // 
            // LblColor5
            // 
            this.LblColor5.Appearance.BackColor = System.Drawing.Color.FromArgb(122, 231, 191);
            this.LblColor5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LblColor5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.LblColor5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LblColor5.Location = new System.Drawing.Point(202, 279);
            this.LblColor5.Name = "LblColor5";
            this.LblColor5.Size = new System.Drawing.Size(15, 15);
            this.LblColor5.TabIndex = 34;
            this.LblColor5.Click += new System.EventHandler(this.LblColor1_Click);
            // 
            // LblColor10
            // 
            this.LblColor10.Appearance.BackColor = System.Drawing.Color.FromArgb(220, 33, 39);
            this.LblColor10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LblColor10.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.LblColor10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LblColor10.Location = new System.Drawing.Point(287, 279);
            this.LblColor10.Name = "LblColor10";
            this.LblColor10.Size = new System.Drawing.Size(15, 15);
            this.LblColor10.TabIndex = 39;
            this.LblColor10.Click += new System.EventHandler(this.LblColor1_Click);
            // 
            // LblColor9
            // 
            this.LblColor9.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 136, 124);
            this.LblColor9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LblColor9.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.LblColor9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LblColor9.Location = new System.Drawing.Point(270, 279);
            this.LblColor9.Name = "LblColor9";
            this.LblColor9.Size = new System.Drawing.Size(15, 15);
            this.LblColor9.TabIndex = 38;
            this.LblColor9.Click += new System.EventHandler(this.LblColor1_Click);
            // 
            // LblColor8
            // 
            this.LblColor8.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 184, 120);
            this.LblColor8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LblColor8.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.LblColor8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LblColor8.Location = new System.Drawing.Point(253, 279);
            this.LblColor8.Name = "LblColor8";
            this.LblColor8.Size = new System.Drawing.Size(15, 15);
            this.LblColor8.TabIndex = 37;
            this.LblColor8.Click += new System.EventHandler(this.LblColor1_Click);
            // 
            // LblColor7
            // 
            this.LblColor7.Appearance.BackColor = System.Drawing.Color.FromArgb(251, 215, 91);
            this.LblColor7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LblColor7.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.LblColor7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LblColor7.Location = new System.Drawing.Point(236, 279);
            this.LblColor7.Name = "LblColor7";
            this.LblColor7.Size = new System.Drawing.Size(15, 15);
            this.LblColor7.TabIndex = 36;
            this.LblColor7.Click += new System.EventHandler(this.LblColor1_Click);
            // 
            // LblColor6
            // 
            this.LblColor6.Appearance.BackColor = System.Drawing.Color.FromArgb(81, 183, 73);
            this.LblColor6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LblColor6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.LblColor6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LblColor6.Location = new System.Drawing.Point(219, 279);
            this.LblColor6.Name = "LblColor6";
            this.LblColor6.Size = new System.Drawing.Size(15, 15);
            this.LblColor6.TabIndex = 35;
            this.LblColor6.Click += new System.EventHandler(this.LblColor1_Click);
            // 
            // LblColor12
            // 
            this.LblColor12.Appearance.BackColor = System.Drawing.Color.FromArgb(225, 225, 225);
            this.LblColor12.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LblColor12.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.LblColor12.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LblColor12.Location = new System.Drawing.Point(321, 279);
            this.LblColor12.Name = "LblColor12";
            this.LblColor12.Size = new System.Drawing.Size(15, 15);
            this.LblColor12.TabIndex = 41;
            this.LblColor12.Click += new System.EventHandler(this.LblColor1_Click);
            // 
            // LblColor11
            // 
            this.LblColor11.Appearance.BackColor = System.Drawing.Color.FromArgb(219, 173, 255);
            this.LblColor11.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LblColor11.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.LblColor11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LblColor11.Location = new System.Drawing.Point(304, 279);
            this.LblColor11.Name = "LblColor11";
            this.LblColor11.Size = new System.Drawing.Size(15, 15);
            this.LblColor11.TabIndex = 40;
            this.LblColor11.Click += new System.EventHandler(this.LblColor1_Click);
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl8.Appearance.Image")));
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl8.Location = new System.Drawing.Point(94, 355);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(34, 30);
            this.labelControl8.TabIndex = 42;
            // 
            // TxtParticipantes
            // 
            this.TxtParticipantes.Activar = true;
            this.TxtParticipantes.EnterMoveNextControl = true;
            this.TxtParticipantes.Location = new System.Drawing.Point(134, 253);
            this.TxtParticipantes.Name = "TxtParticipantes";
            this.TxtParticipantes.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtParticipantes.Properties.Appearance.Options.UseBackColor = true;
            this.TxtParticipantes.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtParticipantes.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtParticipantes.Size = new System.Drawing.Size(373, 20);
            this.TxtParticipantes.TabIndex = 7;
            // 
            // TxtAsunto
            // 
            this.TxtAsunto.Activar = true;
            this.TxtAsunto.EnterMoveNextControl = true;
            this.TxtAsunto.Location = new System.Drawing.Point(134, 12);
            this.TxtAsunto.Name = "TxtAsunto";
            this.TxtAsunto.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtAsunto.Properties.Appearance.Options.UseBackColor = true;
            this.TxtAsunto.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtAsunto.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtAsunto.Size = new System.Drawing.Size(399, 20);
            this.TxtAsunto.TabIndex = 0;
            // 
            // Frm_Agenda_Appointment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(545, 429);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.LblColor12);
            this.Controls.Add(this.LblColor11);
            this.Controls.Add(this.LblColor10);
            this.Controls.Add(this.LblColor9);
            this.Controls.Add(this.LblColor8);
            this.Controls.Add(this.LblColor7);
            this.Controls.Add(this.LblColor6);
            this.Controls.Add(this.LblColor5);
            this.Controls.Add(this.LblColor4);
            this.Controls.Add(this.LblColor3);
            this.Controls.Add(this.LblColor2);
            this.Controls.Add(this.LblColor1);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.TxtColor);
            this.Controls.Add(this.LblTituloModificado);
            this.Controls.Add(this.LblUsuarioUltimaModificacion);
            this.Controls.Add(this.LblTituloCreado);
            this.Controls.Add(this.TxtHoraAviso);
            this.Controls.Add(this.TxtFechaAviso);
            this.Controls.Add(this.LblUsuarioCreacion);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.BtDescartar);
            this.Controls.Add(this.BtEliminar);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.BtCancelar);
            this.Controls.Add(this.pictureEdit3);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.CboAviso);
            this.Controls.Add(this.BtParticipantes);
            this.Controls.Add(this.TxtParticipantes);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.TxtHoraHasta);
            this.Controls.Add(this.TxtHoraDesde);
            this.Controls.Add(this.TxtFechaHasta);
            this.Controls.Add(this.TxtFechaDesde);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.TxtDescripcion);
            this.Controls.Add(this.TxtAsunto);
            this.Controls.Add(this.labelControl1);
            this.Name = "Frm_Agenda_Appointment";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "tEvento";
            this.Text = "tEvento";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.Frm_Agenda_Appointment_Load);
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaDesde.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaDesde.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaHasta.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaHasta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHoraDesde.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHoraHasta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboAviso.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgCboAviso)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHoraAviso.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaAviso.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaAviso.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtParticipantes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtAsunto.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtAsunto;
        private DevExpress.XtraEditors.MemoEdit TxtDescripcion;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.DateEdit TxtFechaDesde;
        private DevExpress.XtraEditors.DateEdit TxtFechaHasta;
        private DevExpress.XtraEditors.TimeEdit TxtHoraDesde;
        private DevExpress.XtraEditors.TimeEdit TxtHoraHasta;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtParticipantes;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.SimpleButton BtParticipantes;
        private DevExpress.XtraEditors.ImageComboBoxEdit CboAviso;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.PictureEdit pictureEdit3;
        private DevExpress.XtraEditors.SimpleButton BtEliminar;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.XtraEditors.SimpleButton BtDescartar;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl LblUsuarioCreacion;
        private DevExpress.Utils.ImageCollection ImgCboAviso;
        private DevExpress.XtraEditors.TimeEdit TxtHoraAviso;
        private DevExpress.XtraEditors.DateEdit TxtFechaAviso;
        private DevExpress.XtraEditors.LabelControl LblTituloCreado;
        private DevExpress.XtraEditors.LabelControl LblTituloModificado;
        private DevExpress.XtraEditors.LabelControl LblUsuarioUltimaModificacion;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.ColorEdit TxtColor;
        private DevExpress.XtraEditors.LabelControl LblColor1;
        private DevExpress.XtraEditors.LabelControl LblColor2;
        private DevExpress.XtraEditors.LabelControl LblColor3;
        private DevExpress.XtraEditors.LabelControl LblColor4;
        private DevExpress.XtraEditors.LabelControl LblColor5;
        private DevExpress.XtraEditors.LabelControl LblColor10;
        private DevExpress.XtraEditors.LabelControl LblColor9;
        private DevExpress.XtraEditors.LabelControl LblColor8;
        private DevExpress.XtraEditors.LabelControl LblColor7;
        private DevExpress.XtraEditors.LabelControl LblColor6;
        private DevExpress.XtraEditors.LabelControl LblColor12;
        private DevExpress.XtraEditors.LabelControl LblColor11;
        private DevExpress.XtraEditors.LabelControl labelControl8;
    }
}
