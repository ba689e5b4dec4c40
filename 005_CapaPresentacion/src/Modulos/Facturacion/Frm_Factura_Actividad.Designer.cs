namespace Capa_Presentacion.Modulos.Facturacion
{
    partial class Frm_Factura_Actividad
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Factura_Actividad));
            this.ImgUsuarioCreacionModificacion = new DevExpress.XtraEditors.LabelControl();
            this.LblTituloModificado = new DevExpress.XtraEditors.LabelControl();
            this.LblUsuarioUltimaModificacion = new DevExpress.XtraEditors.LabelControl();
            this.LblTituloCreado = new DevExpress.XtraEditors.LabelControl();
            this.LblUsuarioCreacion = new DevExpress.XtraEditors.LabelControl();
            this.BtAdjuntarDocumento = new DevExpress.XtraEditors.SimpleButton();
            this.ChkCompletada = new DevExpress.XtraEditors.CheckEdit();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.BtParticipantes = new DevExpress.XtraEditors.SimpleButton();
            this.LblParticipantes = new DevExpress.XtraEditors.LabelControl();
            this.TxtDescripcion = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.TxtParticipantes = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.PicNota = new DevExpress.XtraEditors.PictureEdit();
            this.TxtNotas = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFechaIni = new DevExpress.XtraEditors.DateEdit();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.ImgCMandoServicios = new System.Windows.Forms.PictureBox();
            this.PicReunion = new DevExpress.XtraEditors.PictureEdit();
            this.PicTarea = new DevExpress.XtraEditors.PictureEdit();
            this.PicLlamada = new DevExpress.XtraEditors.PictureEdit();
            this.TxtHoraIni = new DevExpress.XtraEditors.TimeEdit();
            this.PicMail = new DevExpress.XtraEditors.PictureEdit();
            this.ImgTipoActividad = new DevExpress.Utils.ImageCollection(this.components);
            this.IcoCompletada = new DevExpress.XtraEditors.PictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkCompletada.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtParticipantes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicNota.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNotas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImgCMandoServicios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicReunion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicTarea.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicLlamada.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHoraIni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicMail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgTipoActividad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IcoCompletada.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // ImgUsuarioCreacionModificacion
            // 
            this.ImgUsuarioCreacionModificacion.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("ImgUsuarioCreacionModificacion.Appearance.Image")));
            this.ImgUsuarioCreacionModificacion.Appearance.Options.UseImage = true;
            this.ImgUsuarioCreacionModificacion.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ImgUsuarioCreacionModificacion.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("ImgUsuarioCreacionModificacion.ImageOptions.Image")));
            this.ImgUsuarioCreacionModificacion.Location = new System.Drawing.Point(70, 330);
            this.ImgUsuarioCreacionModificacion.Name = "ImgUsuarioCreacionModificacion";
            this.ImgUsuarioCreacionModificacion.Size = new System.Drawing.Size(34, 30);
            this.ImgUsuarioCreacionModificacion.TabIndex = 71;
            // 
            // LblTituloModificado
            // 
            this.LblTituloModificado.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.LblTituloModificado.Appearance.Font = new System.Drawing.Font("Tahoma", 7.25F, System.Drawing.FontStyle.Underline);
            this.LblTituloModificado.Appearance.Options.UseFont = true;
            this.LblTituloModificado.Location = new System.Drawing.Point(110, 348);
            this.LblTituloModificado.Name = "LblTituloModificado";
            this.LblTituloModificado.Size = new System.Drawing.Size(86, 12);
            this.LblTituloModificado.TabIndex = 69;
            this.LblTituloModificado.Tag = "tUltimaModificacion";
            this.LblTituloModificado.Text = "tUltimaModificacion";
            this.LblTituloModificado.Visible = false;
            // 
            // LblUsuarioUltimaModificacion
            // 
            this.LblUsuarioUltimaModificacion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.LblUsuarioUltimaModificacion.Appearance.Font = new System.Drawing.Font("Tahoma", 7.25F);
            this.LblUsuarioUltimaModificacion.Appearance.Options.UseFont = true;
            this.LblUsuarioUltimaModificacion.Location = new System.Drawing.Point(213, 348);
            this.LblUsuarioUltimaModificacion.Name = "LblUsuarioUltimaModificacion";
            this.LblUsuarioUltimaModificacion.Size = new System.Drawing.Size(93, 12);
            this.LblUsuarioUltimaModificacion.TabIndex = 70;
            this.LblUsuarioUltimaModificacion.Text = "Usuario modificación";
            this.LblUsuarioUltimaModificacion.Visible = false;
            // 
            // LblTituloCreado
            // 
            this.LblTituloCreado.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.LblTituloCreado.Appearance.Font = new System.Drawing.Font("Tahoma", 7.25F, System.Drawing.FontStyle.Underline);
            this.LblTituloCreado.Appearance.Options.UseFont = true;
            this.LblTituloCreado.Location = new System.Drawing.Point(110, 330);
            this.LblTituloCreado.Name = "LblTituloCreado";
            this.LblTituloCreado.Size = new System.Drawing.Size(52, 12);
            this.LblTituloCreado.TabIndex = 67;
            this.LblTituloCreado.Tag = "tCreadoPor";
            this.LblTituloCreado.Text = "tCreadoPor";
            // 
            // LblUsuarioCreacion
            // 
            this.LblUsuarioCreacion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.LblUsuarioCreacion.Appearance.Font = new System.Drawing.Font("Tahoma", 7.25F);
            this.LblUsuarioCreacion.Appearance.Options.UseFont = true;
            this.LblUsuarioCreacion.Location = new System.Drawing.Point(213, 330);
            this.LblUsuarioCreacion.Name = "LblUsuarioCreacion";
            this.LblUsuarioCreacion.Size = new System.Drawing.Size(75, 12);
            this.LblUsuarioCreacion.TabIndex = 68;
            this.LblUsuarioCreacion.Text = "Usuario creación";
            // 
            // BtAdjuntarDocumento
            // 
            this.BtAdjuntarDocumento.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAdjuntarDocumento.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtAdjuntarDocumento.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAdjuntarDocumento.Appearance.Options.UseBackColor = true;
            this.BtAdjuntarDocumento.Appearance.Options.UseForeColor = true;
            this.BtAdjuntarDocumento.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAdjuntarDocumento.ImageOptions.Image")));
            this.BtAdjuntarDocumento.Location = new System.Drawing.Point(198, 372);
            this.BtAdjuntarDocumento.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAdjuntarDocumento.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAdjuntarDocumento.Margin = new System.Windows.Forms.Padding(1);
            this.BtAdjuntarDocumento.Name = "BtAdjuntarDocumento";
            this.BtAdjuntarDocumento.Size = new System.Drawing.Size(111, 24);
            this.BtAdjuntarDocumento.TabIndex = 66;
            this.BtAdjuntarDocumento.Tag = "tDocumento";
            this.BtAdjuntarDocumento.Text = "tDocumento";
            this.BtAdjuntarDocumento.Click += new System.EventHandler(this.BtAdjuntarDocumento_Click);
            // 
            // ChkCompletada
            // 
            this.ChkCompletada.Location = new System.Drawing.Point(152, 299);
            this.ChkCompletada.Name = "ChkCompletada";
            this.ChkCompletada.Properties.Caption = "tCompletada";
            this.ChkCompletada.Size = new System.Drawing.Size(124, 19);
            this.ChkCompletada.TabIndex = 63;
            this.ChkCompletada.Tag = "tCompletada";
            // 
            // BtAceptar
            // 
            this.BtAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.ImageOptions.Image")));
            this.BtAceptar.Location = new System.Drawing.Point(413, 372);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Margin = new System.Windows.Forms.Padding(1);
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 64;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // BtCancelar
            // 
            this.BtCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.ImageOptions.Image")));
            this.BtCancelar.Location = new System.Drawing.Point(311, 372);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Margin = new System.Windows.Forms.Padding(1);
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 65;
            this.BtCancelar.Tag = "tCancelar";
            this.BtCancelar.Text = "tCancelar";
            this.BtCancelar.Click += new System.EventHandler(this.BtCancelar_Click);
            // 
            // BtParticipantes
            // 
            this.BtParticipantes.Appearance.BackColor = System.Drawing.Color.White;
            this.BtParticipantes.Appearance.Options.UseBackColor = true;
            this.BtParticipantes.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtParticipantes.ImageOptions.Image")));
            this.BtParticipantes.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtParticipantes.Location = new System.Drawing.Point(485, 273);
            this.BtParticipantes.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtParticipantes.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtParticipantes.Name = "BtParticipantes";
            this.BtParticipantes.Size = new System.Drawing.Size(20, 20);
            this.BtParticipantes.TabIndex = 62;
            this.BtParticipantes.Click += new System.EventHandler(this.BtParticipantes_Click);
            // 
            // LblParticipantes
            // 
            this.LblParticipantes.Location = new System.Drawing.Point(70, 276);
            this.LblParticipantes.Name = "LblParticipantes";
            this.LblParticipantes.Size = new System.Drawing.Size(66, 13);
            this.LblParticipantes.TabIndex = 60;
            this.LblParticipantes.Tag = "tParticipantes";
            this.LblParticipantes.Text = "tParticipantes";
            // 
            // TxtDescripcion
            // 
            this.TxtDescripcion.Location = new System.Drawing.Point(152, 12);
            this.TxtDescripcion.Name = "TxtDescripcion";
            this.TxtDescripcion.Size = new System.Drawing.Size(353, 20);
            this.TxtDescripcion.TabIndex = 50;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(70, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(58, 13);
            this.labelControl1.TabIndex = 49;
            this.labelControl1.Tag = "tDescripcion";
            this.labelControl1.Text = "tDescripcion";
            // 
            // TxtParticipantes
            // 
            this.TxtParticipantes.Activar = true;
            this.TxtParticipantes.EnterMoveNextControl = true;
            this.TxtParticipantes.Location = new System.Drawing.Point(152, 273);
            this.TxtParticipantes.Name = "TxtParticipantes";
            this.TxtParticipantes.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtParticipantes.Properties.Appearance.Options.UseBackColor = true;
            this.TxtParticipantes.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtParticipantes.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtParticipantes.Size = new System.Drawing.Size(327, 20);
            this.TxtParticipantes.TabIndex = 61;
            this.TxtParticipantes.TabStop = false;
            // 
            // PicNota
            // 
            this.PicNota.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PicNota.EditValue = resources.GetObject("PicNota.EditValue");
            this.PicNota.Location = new System.Drawing.Point(152, 36);
            this.PicNota.Name = "PicNota";
            this.PicNota.Properties.AllowFocused = false;
            this.PicNota.Properties.Appearance.BorderColor = System.Drawing.Color.White;
            this.PicNota.Properties.Appearance.Options.UseBorderColor = true;
            this.PicNota.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.PicNota.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.PicNota.Size = new System.Drawing.Size(32, 32);
            this.PicNota.TabIndex = 82;
            this.PicNota.Click += new System.EventHandler(this.PicNota_Click);
            // 
            // TxtNotas
            // 
            this.TxtNotas.Location = new System.Drawing.Point(152, 74);
            this.TxtNotas.Name = "TxtNotas";
            this.TxtNotas.Size = new System.Drawing.Size(355, 193);
            this.TxtNotas.TabIndex = 81;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(74, 76);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(32, 13);
            this.labelControl3.TabIndex = 80;
            this.labelControl3.Tag = "tNotas";
            this.labelControl3.Text = "tNotas";
            // 
            // TxtFechaIni
            // 
            this.TxtFechaIni.EditValue = null;
            this.TxtFechaIni.Location = new System.Drawing.Point(343, 41);
            this.TxtFechaIni.Name = "TxtFechaIni";
            this.TxtFechaIni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaIni.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaIni.Size = new System.Drawing.Size(100, 20);
            this.TxtFechaIni.TabIndex = 78;
            this.TxtFechaIni.Visible = false;
            // 
            // panelControl2
            // 
            this.panelControl2.Appearance.BackColor = System.Drawing.Color.DarkGray;
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.ImgCMandoServicios);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(62, 399);
            this.panelControl2.TabIndex = 73;
            // 
            // ImgCMandoServicios
            // 
            this.ImgCMandoServicios.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ImgCMandoServicios.Image = ((System.Drawing.Image)(resources.GetObject("ImgCMandoServicios.Image")));
            this.ImgCMandoServicios.Location = new System.Drawing.Point(1, 1);
            this.ImgCMandoServicios.Name = "ImgCMandoServicios";
            this.ImgCMandoServicios.Size = new System.Drawing.Size(60, 60);
            this.ImgCMandoServicios.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.ImgCMandoServicios.TabIndex = 535;
            this.ImgCMandoServicios.TabStop = false;
            // 
            // PicReunion
            // 
            this.PicReunion.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PicReunion.EditValue = resources.GetObject("PicReunion.EditValue");
            this.PicReunion.Location = new System.Drawing.Point(304, 36);
            this.PicReunion.Name = "PicReunion";
            this.PicReunion.Properties.AllowFocused = false;
            this.PicReunion.Properties.Appearance.BorderColor = System.Drawing.Color.White;
            this.PicReunion.Properties.Appearance.Options.UseBorderColor = true;
            this.PicReunion.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.PicReunion.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.PicReunion.Size = new System.Drawing.Size(32, 32);
            this.PicReunion.TabIndex = 77;
            this.PicReunion.Click += new System.EventHandler(this.PicReunion_Click);
            // 
            // PicTarea
            // 
            this.PicTarea.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PicTarea.EditValue = resources.GetObject("PicTarea.EditValue");
            this.PicTarea.Location = new System.Drawing.Point(266, 36);
            this.PicTarea.Name = "PicTarea";
            this.PicTarea.Properties.AllowFocused = false;
            this.PicTarea.Properties.Appearance.BorderColor = System.Drawing.Color.White;
            this.PicTarea.Properties.Appearance.Options.UseBorderColor = true;
            this.PicTarea.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.PicTarea.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.PicTarea.Size = new System.Drawing.Size(32, 32);
            this.PicTarea.TabIndex = 76;
            this.PicTarea.Click += new System.EventHandler(this.PicTarea_Click);
            // 
            // PicLlamada
            // 
            this.PicLlamada.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PicLlamada.EditValue = resources.GetObject("PicLlamada.EditValue");
            this.PicLlamada.Location = new System.Drawing.Point(228, 36);
            this.PicLlamada.Name = "PicLlamada";
            this.PicLlamada.Properties.AllowFocused = false;
            this.PicLlamada.Properties.Appearance.BorderColor = System.Drawing.Color.White;
            this.PicLlamada.Properties.Appearance.Options.UseBorderColor = true;
            this.PicLlamada.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.PicLlamada.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.PicLlamada.Size = new System.Drawing.Size(32, 32);
            this.PicLlamada.TabIndex = 75;
            this.PicLlamada.Click += new System.EventHandler(this.PicLlamada_Click);
            // 
            // TxtHoraIni
            // 
            this.TxtHoraIni.EditValue = null;
            this.TxtHoraIni.Location = new System.Drawing.Point(446, 41);
            this.TxtHoraIni.Name = "TxtHoraIni";
            this.TxtHoraIni.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.TxtHoraIni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtHoraIni.Size = new System.Drawing.Size(61, 20);
            this.TxtHoraIni.TabIndex = 79;
            this.TxtHoraIni.Visible = false;
            // 
            // PicMail
            // 
            this.PicMail.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PicMail.EditValue = resources.GetObject("PicMail.EditValue");
            this.PicMail.Location = new System.Drawing.Point(190, 36);
            this.PicMail.Name = "PicMail";
            this.PicMail.Properties.AllowFocused = false;
            this.PicMail.Properties.Appearance.BorderColor = System.Drawing.Color.White;
            this.PicMail.Properties.Appearance.Options.UseBorderColor = true;
            this.PicMail.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.PicMail.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.PicMail.Size = new System.Drawing.Size(32, 32);
            this.PicMail.TabIndex = 74;
            this.PicMail.Click += new System.EventHandler(this.PicMail_Click);
            // 
            // ImgTipoActividad
            // 
            this.ImgTipoActividad.ImageSize = new System.Drawing.Size(20, 20);
            this.ImgTipoActividad.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgTipoActividad.ImageStream")));
            this.ImgTipoActividad.Images.SetKeyName(0, "comida");
            this.ImgTipoActividad.Images.SetKeyName(1, "comida_selected");
            this.ImgTipoActividad.Images.SetKeyName(2, "llamada");
            this.ImgTipoActividad.Images.SetKeyName(3, "llamada_selected");
            this.ImgTipoActividad.Images.SetKeyName(4, "mail");
            this.ImgTipoActividad.Images.SetKeyName(5, "mail_selected");
            this.ImgTipoActividad.Images.SetKeyName(6, "reunion");
            this.ImgTipoActividad.Images.SetKeyName(7, "reunion_selected");
            this.ImgTipoActividad.Images.SetKeyName(8, "tarea");
            this.ImgTipoActividad.Images.SetKeyName(9, "tarea_selected");
            this.ImgTipoActividad.Images.SetKeyName(10, "nota");
            this.ImgTipoActividad.Images.SetKeyName(11, "nota_selected");
            // 
            // IcoCompletada
            // 
            this.IcoCompletada.EditValue = resources.GetObject("IcoCompletada.EditValue");
            this.IcoCompletada.Location = new System.Drawing.Point(126, 298);
            this.IcoCompletada.Name = "IcoCompletada";
            this.IcoCompletada.Properties.AllowFocused = false;
            this.IcoCompletada.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.IcoCompletada.Properties.Appearance.Options.UseBackColor = true;
            this.IcoCompletada.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.IcoCompletada.Properties.ShowMenu = false;
            this.IcoCompletada.Size = new System.Drawing.Size(20, 20);
            this.IcoCompletada.TabIndex = 83;
            // 
            // Frm_Factura_Actividad
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(515, 399);
            this.Controls.Add(this.IcoCompletada);
            this.Controls.Add(this.PicNota);
            this.Controls.Add(this.TxtNotas);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.TxtFechaIni);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.PicReunion);
            this.Controls.Add(this.PicTarea);
            this.Controls.Add(this.PicLlamada);
            this.Controls.Add(this.TxtHoraIni);
            this.Controls.Add(this.PicMail);
            this.Controls.Add(this.ImgUsuarioCreacionModificacion);
            this.Controls.Add(this.LblTituloModificado);
            this.Controls.Add(this.LblUsuarioUltimaModificacion);
            this.Controls.Add(this.LblTituloCreado);
            this.Controls.Add(this.LblUsuarioCreacion);
            this.Controls.Add(this.BtAdjuntarDocumento);
            this.Controls.Add(this.ChkCompletada);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.BtCancelar);
            this.Controls.Add(this.BtParticipantes);
            this.Controls.Add(this.TxtParticipantes);
            this.Controls.Add(this.LblParticipantes);
            this.Controls.Add(this.TxtDescripcion);
            this.Controls.Add(this.labelControl1);
            this.Name = "Frm_Factura_Actividad";
            this.Tag = "tActividad";
            this.Text = "tActividad";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_Factura_Actividad_FormClosing);
            this.Load += new System.EventHandler(this.Frm_Factura_Actividad_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ChkCompletada.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtParticipantes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicNota.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNotas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ImgCMandoServicios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicReunion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicTarea.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicLlamada.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHoraIni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicMail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgTipoActividad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IcoCompletada.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraEditors.LabelControl ImgUsuarioCreacionModificacion;
        private DevExpress.XtraEditors.LabelControl LblTituloModificado;
        private DevExpress.XtraEditors.LabelControl LblUsuarioUltimaModificacion;
        private DevExpress.XtraEditors.LabelControl LblTituloCreado;
        private DevExpress.XtraEditors.LabelControl LblUsuarioCreacion;
        private DevExpress.XtraEditors.SimpleButton BtAdjuntarDocumento;
        private DevExpress.XtraEditors.CheckEdit ChkCompletada;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.XtraEditors.SimpleButton BtParticipantes;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtParticipantes;
        private DevExpress.XtraEditors.LabelControl LblParticipantes;
        private DevExpress.XtraEditors.TextEdit TxtDescripcion;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.PictureEdit PicNota;
        private DevExpress.XtraEditors.MemoEdit TxtNotas;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.DateEdit TxtFechaIni;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private System.Windows.Forms.PictureBox ImgCMandoServicios;
        private DevExpress.XtraEditors.PictureEdit PicReunion;
        private DevExpress.XtraEditors.PictureEdit PicTarea;
        private DevExpress.XtraEditors.PictureEdit PicLlamada;
        private DevExpress.XtraEditors.TimeEdit TxtHoraIni;
        private DevExpress.XtraEditors.PictureEdit PicMail;
        private DevExpress.Utils.ImageCollection ImgTipoActividad;
        private DevExpress.XtraEditors.PictureEdit IcoCompletada;
    }
}
