namespace Capa_Presentacion.Touch
{
    partial class Frm_Touch_CierreServiciosDetalle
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Touch_CierreServiciosDetalle));
            this.pictureEdit7 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
            this.LblDescripcionServicio = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.TxtHoraLlegadaConductor = new DevExpress.XtraEditors.TimeEdit();
            this.TxtHoraSalidaConductor = new DevExpress.XtraEditors.TimeEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFechaSalidaConductor = new DevExpress.XtraEditors.DateEdit();
            this.TxtFechaLlegadaConductor = new DevExpress.XtraEditors.DateEdit();
            this.BtTactil_INCREMENTAR = new DevExpress.XtraEditors.SimpleButton();
            this.BtTactil_REDUCIR = new DevExpress.XtraEditors.SimpleButton();
            this.BtVolver = new DevExpress.XtraEditors.SimpleButton();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.BtTactil_0 = new DevExpress.XtraEditors.SimpleButton();
            this.BtTactil_SUPR = new DevExpress.XtraEditors.SimpleButton();
            this.BtTactil_3 = new DevExpress.XtraEditors.SimpleButton();
            this.BtTactil_2 = new DevExpress.XtraEditors.SimpleButton();
            this.BtTactil_1 = new DevExpress.XtraEditors.SimpleButton();
            this.BtTactil_6 = new DevExpress.XtraEditors.SimpleButton();
            this.BtTactil_5 = new DevExpress.XtraEditors.SimpleButton();
            this.BtTactil_4 = new DevExpress.XtraEditors.SimpleButton();
            this.BtTactil_9 = new DevExpress.XtraEditors.SimpleButton();
            this.BtTactil_8 = new DevExpress.XtraEditors.SimpleButton();
            this.BtTactil_7 = new DevExpress.XtraEditors.SimpleButton();
            this.BtDietas = new DevExpress.XtraEditors.SimpleButton();
            this.PanelControlHorario = new DevExpress.XtraEditors.PanelControl();
            this.LblNombreConductor = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit3 = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.TxtKmsTotal = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtKmsFinales = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtKmsIniciales = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtNumPlazasConductor = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.BtIncidencias = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHoraLlegadaConductor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHoraSalidaConductor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaSalidaConductor.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaSalidaConductor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaLlegadaConductor.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaLlegadaConductor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelControlHorario)).BeginInit();
            this.PanelControlHorario.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtKmsTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtKmsFinales.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtKmsIniciales.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNumPlazasConductor.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureEdit7
            // 
            this.pictureEdit7.EditValue = resources.GetObject("pictureEdit7.EditValue");
            this.pictureEdit7.Location = new System.Drawing.Point(8, 381);
            this.pictureEdit7.Name = "pictureEdit7";
            this.pictureEdit7.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit7.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit7.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit7.Size = new System.Drawing.Size(57, 47);
            this.pictureEdit7.TabIndex = 72;
            // 
            // pictureEdit2
            // 
            this.pictureEdit2.EditValue = resources.GetObject("pictureEdit2.EditValue");
            this.pictureEdit2.Location = new System.Drawing.Point(10, 589);
            this.pictureEdit2.Name = "pictureEdit2";
            this.pictureEdit2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit2.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit2.Size = new System.Drawing.Size(57, 47);
            this.pictureEdit2.TabIndex = 55;
            // 
            // LblDescripcionServicio
            // 
            this.LblDescripcionServicio.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 20F);
            this.LblDescripcionServicio.Location = new System.Drawing.Point(73, 86);
            this.LblDescripcionServicio.Name = "LblDescripcionServicio";
            this.LblDescripcionServicio.Size = new System.Drawing.Size(226, 37);
            this.LblDescripcionServicio.TabIndex = 54;
            this.LblDescripcionServicio.Tag = "tDescripcionServicio";
            this.LblDescripcionServicio.Text = "tDescripcionServicio";
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 20F);
            this.labelControl14.Location = new System.Drawing.Point(73, 436);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(110, 37);
            this.labelControl14.TabIndex = 66;
            this.labelControl14.Tag = "tKmsTotal";
            this.labelControl14.Text = "tKmsTotal";
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 20F);
            this.labelControl13.Location = new System.Drawing.Point(371, 333);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(130, 37);
            this.labelControl13.TabIndex = 70;
            this.labelControl13.Tag = "tKmsFinales";
            this.labelControl13.Text = "tKmsFinales";
            // 
            // TxtHoraLlegadaConductor
            // 
            this.TxtHoraLlegadaConductor.EditValue = new System.DateTime(2013, 2, 22, 0, 0, 0, 0);
            this.TxtHoraLlegadaConductor.Location = new System.Drawing.Point(371, 263);
            this.TxtHoraLlegadaConductor.Name = "TxtHoraLlegadaConductor";
            this.TxtHoraLlegadaConductor.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 35F);
            this.TxtHoraLlegadaConductor.Properties.Appearance.Options.UseFont = true;
            this.TxtHoraLlegadaConductor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtHoraLlegadaConductor.Properties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.TxtHoraLlegadaConductor.Properties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.TxtHoraLlegadaConductor.Size = new System.Drawing.Size(172, 64);
            this.TxtHoraLlegadaConductor.TabIndex = 52;
            // 
            // TxtHoraSalidaConductor
            // 
            this.TxtHoraSalidaConductor.EditValue = new System.DateTime(2013, 2, 22, 0, 0, 0, 0);
            this.TxtHoraSalidaConductor.Location = new System.Drawing.Point(371, 160);
            this.TxtHoraSalidaConductor.Name = "TxtHoraSalidaConductor";
            this.TxtHoraSalidaConductor.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 35F);
            this.TxtHoraSalidaConductor.Properties.Appearance.Options.UseFont = true;
            this.TxtHoraSalidaConductor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtHoraSalidaConductor.Properties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.TxtHoraSalidaConductor.Properties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.TxtHoraSalidaConductor.Size = new System.Drawing.Size(172, 64);
            this.TxtHoraSalidaConductor.TabIndex = 50;
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 20F);
            this.labelControl6.Location = new System.Drawing.Point(73, 333);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(141, 37);
            this.labelControl6.TabIndex = 71;
            this.labelControl6.Tag = "tKmsIniciales";
            this.labelControl6.Text = "tKmsIniciales";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 20F);
            this.labelControl7.Location = new System.Drawing.Point(73, 543);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(133, 37);
            this.labelControl7.TabIndex = 58;
            this.labelControl7.Tag = "tNumPlazas";
            this.labelControl7.Text = "tNumPlazas";
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 20F);
            this.labelControl8.Location = new System.Drawing.Point(371, 226);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(151, 37);
            this.labelControl8.TabIndex = 61;
            this.labelControl8.Tag = "tHoraLlegada";
            this.labelControl8.Text = "tHoraLlegada";
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 20F);
            this.labelControl9.Location = new System.Drawing.Point(371, 123);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(129, 37);
            this.labelControl9.TabIndex = 60;
            this.labelControl9.Tag = "tHoraSalida";
            this.labelControl9.Text = "tHoraSalida";
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 20F);
            this.labelControl11.Location = new System.Drawing.Point(73, 123);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(140, 37);
            this.labelControl11.TabIndex = 56;
            this.labelControl11.Tag = "tFechaSalida";
            this.labelControl11.Text = "tFechaSalida";
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 20F);
            this.labelControl10.Location = new System.Drawing.Point(73, 226);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(162, 37);
            this.labelControl10.TabIndex = 57;
            this.labelControl10.Tag = "tFechaLlegada";
            this.labelControl10.Text = "tFechaLlegada";
            // 
            // TxtFechaSalidaConductor
            // 
            this.TxtFechaSalidaConductor.EditValue = null;
            this.TxtFechaSalidaConductor.Location = new System.Drawing.Point(73, 160);
            this.TxtFechaSalidaConductor.Name = "TxtFechaSalidaConductor";
            this.TxtFechaSalidaConductor.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 35F);
            this.TxtFechaSalidaConductor.Properties.Appearance.Options.UseFont = true;
            this.TxtFechaSalidaConductor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaSalidaConductor.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFechaSalidaConductor.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.TxtFechaSalidaConductor.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.TxtFechaSalidaConductor.Properties.Mask.BeepOnError = true;
            this.TxtFechaSalidaConductor.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.TxtFechaSalidaConductor.Size = new System.Drawing.Size(292, 64);
            this.TxtFechaSalidaConductor.TabIndex = 49;
            // 
            // TxtFechaLlegadaConductor
            // 
            this.TxtFechaLlegadaConductor.EditValue = null;
            this.TxtFechaLlegadaConductor.Location = new System.Drawing.Point(73, 263);
            this.TxtFechaLlegadaConductor.Name = "TxtFechaLlegadaConductor";
            this.TxtFechaLlegadaConductor.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 35F);
            this.TxtFechaLlegadaConductor.Properties.Appearance.Options.UseFont = true;
            this.TxtFechaLlegadaConductor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaLlegadaConductor.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFechaLlegadaConductor.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.TxtFechaLlegadaConductor.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.TxtFechaLlegadaConductor.Properties.Mask.BeepOnError = true;
            this.TxtFechaLlegadaConductor.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.TxtFechaLlegadaConductor.Size = new System.Drawing.Size(292, 64);
            this.TxtFechaLlegadaConductor.TabIndex = 51;
            // 
            // BtTactil_INCREMENTAR
            // 
            this.BtTactil_INCREMENTAR.AllowFocus = false;
            this.BtTactil_INCREMENTAR.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(176)))), ((int)(((byte)(240)))));
            this.BtTactil_INCREMENTAR.Appearance.Font = new System.Drawing.Font("Tahoma", 18F);
            this.BtTactil_INCREMENTAR.Appearance.ForeColor = System.Drawing.Color.Black;
            this.BtTactil_INCREMENTAR.Appearance.Options.UseBackColor = true;
            this.BtTactil_INCREMENTAR.Appearance.Options.UseFont = true;
            this.BtTactil_INCREMENTAR.Appearance.Options.UseForeColor = true;
            this.BtTactil_INCREMENTAR.Image = ((System.Drawing.Image)(resources.GetObject("BtTactil_INCREMENTAR.Image")));
            this.BtTactil_INCREMENTAR.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.BtTactil_INCREMENTAR.Location = new System.Drawing.Point(979, 462);
            this.BtTactil_INCREMENTAR.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtTactil_INCREMENTAR.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtTactil_INCREMENTAR.Name = "BtTactil_INCREMENTAR";
            this.BtTactil_INCREMENTAR.Size = new System.Drawing.Size(83, 75);
            this.BtTactil_INCREMENTAR.TabIndex = 688;
            this.BtTactil_INCREMENTAR.Visible = false;
            this.BtTactil_INCREMENTAR.Click += new System.EventHandler(this.BtTactil_INCREMENTAR_Click);
            // 
            // BtTactil_REDUCIR
            // 
            this.BtTactil_REDUCIR.AllowFocus = false;
            this.BtTactil_REDUCIR.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(176)))), ((int)(((byte)(240)))));
            this.BtTactil_REDUCIR.Appearance.Font = new System.Drawing.Font("Tahoma", 18F);
            this.BtTactil_REDUCIR.Appearance.ForeColor = System.Drawing.Color.Black;
            this.BtTactil_REDUCIR.Appearance.Options.UseBackColor = true;
            this.BtTactil_REDUCIR.Appearance.Options.UseFont = true;
            this.BtTactil_REDUCIR.Appearance.Options.UseForeColor = true;
            this.BtTactil_REDUCIR.Image = ((System.Drawing.Image)(resources.GetObject("BtTactil_REDUCIR.Image")));
            this.BtTactil_REDUCIR.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.BtTactil_REDUCIR.Location = new System.Drawing.Point(979, 543);
            this.BtTactil_REDUCIR.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtTactil_REDUCIR.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtTactil_REDUCIR.Name = "BtTactil_REDUCIR";
            this.BtTactil_REDUCIR.Size = new System.Drawing.Size(83, 75);
            this.BtTactil_REDUCIR.TabIndex = 689;
            this.BtTactil_REDUCIR.Visible = false;
            // 
            // BtVolver
            // 
            this.BtVolver.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtVolver.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.BtVolver.Appearance.Font = new System.Drawing.Font("Tahoma", 16F);
            this.BtVolver.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtVolver.Appearance.Options.UseBackColor = true;
            this.BtVolver.Appearance.Options.UseFont = true;
            this.BtVolver.Appearance.Options.UseForeColor = true;
            this.BtVolver.Image = ((System.Drawing.Image)(resources.GetObject("BtVolver.Image")));
            this.BtVolver.Location = new System.Drawing.Point(10, 663);
            this.BtVolver.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtVolver.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtVolver.Margin = new System.Windows.Forms.Padding(1);
            this.BtVolver.Name = "BtVolver";
            this.BtVolver.Size = new System.Drawing.Size(190, 57);
            this.BtVolver.TabIndex = 10;
            this.BtVolver.Tag = "tCerrar";
            this.BtVolver.Text = "tCerrar";
            this.BtVolver.Click += new System.EventHandler(this.BtVolver_Click);
            // 
            // BtAceptar
            // 
            this.BtAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtAceptar.Appearance.Font = new System.Drawing.Font("Tahoma", 16F);
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseFont = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.Image")));
            this.BtAceptar.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.BtAceptar.Location = new System.Drawing.Point(808, 663);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Margin = new System.Windows.Forms.Padding(1);
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(190, 57);
            this.BtAceptar.TabIndex = 9;
            this.BtAceptar.Tag = "tGuardar";
            this.BtAceptar.Text = "tGuardar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // BtTactil_0
            // 
            this.BtTactil_0.AllowFocus = false;
            this.BtTactil_0.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(133)))), ((int)(((byte)(145)))));
            this.BtTactil_0.Appearance.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold);
            this.BtTactil_0.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtTactil_0.Appearance.Options.UseBackColor = true;
            this.BtTactil_0.Appearance.Options.UseFont = true;
            this.BtTactil_0.Appearance.Options.UseForeColor = true;
            this.BtTactil_0.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.BtTactil_0.Location = new System.Drawing.Point(803, 425);
            this.BtTactil_0.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtTactil_0.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtTactil_0.Name = "BtTactil_0";
            this.BtTactil_0.Size = new System.Drawing.Size(82, 66);
            this.BtTactil_0.TabIndex = 21;
            this.BtTactil_0.Text = "0";
            // 
            // BtTactil_SUPR
            // 
            this.BtTactil_SUPR.AllowFocus = false;
            this.BtTactil_SUPR.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(133)))), ((int)(((byte)(145)))));
            this.BtTactil_SUPR.Appearance.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold);
            this.BtTactil_SUPR.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtTactil_SUPR.Appearance.Options.UseBackColor = true;
            this.BtTactil_SUPR.Appearance.Options.UseFont = true;
            this.BtTactil_SUPR.Appearance.Options.UseForeColor = true;
            this.BtTactil_SUPR.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.BtTactil_SUPR.Location = new System.Drawing.Point(715, 426);
            this.BtTactil_SUPR.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtTactil_SUPR.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtTactil_SUPR.Name = "BtTactil_SUPR";
            this.BtTactil_SUPR.Size = new System.Drawing.Size(82, 66);
            this.BtTactil_SUPR.TabIndex = 22;
            this.BtTactil_SUPR.Text = "Supr";
            // 
            // BtTactil_3
            // 
            this.BtTactil_3.AllowFocus = false;
            this.BtTactil_3.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(133)))), ((int)(((byte)(145)))));
            this.BtTactil_3.Appearance.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold);
            this.BtTactil_3.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtTactil_3.Appearance.Options.UseBackColor = true;
            this.BtTactil_3.Appearance.Options.UseFont = true;
            this.BtTactil_3.Appearance.Options.UseForeColor = true;
            this.BtTactil_3.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.BtTactil_3.Location = new System.Drawing.Point(891, 353);
            this.BtTactil_3.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtTactil_3.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtTactil_3.Name = "BtTactil_3";
            this.BtTactil_3.Size = new System.Drawing.Size(82, 66);
            this.BtTactil_3.TabIndex = 23;
            this.BtTactil_3.Text = "3";
            // 
            // BtTactil_2
            // 
            this.BtTactil_2.AllowFocus = false;
            this.BtTactil_2.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(133)))), ((int)(((byte)(145)))));
            this.BtTactil_2.Appearance.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold);
            this.BtTactil_2.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtTactil_2.Appearance.Options.UseBackColor = true;
            this.BtTactil_2.Appearance.Options.UseFont = true;
            this.BtTactil_2.Appearance.Options.UseForeColor = true;
            this.BtTactil_2.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.BtTactil_2.Location = new System.Drawing.Point(803, 353);
            this.BtTactil_2.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtTactil_2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtTactil_2.Name = "BtTactil_2";
            this.BtTactil_2.Size = new System.Drawing.Size(82, 66);
            this.BtTactil_2.TabIndex = 24;
            this.BtTactil_2.Text = "2";
            // 
            // BtTactil_1
            // 
            this.BtTactil_1.AllowFocus = false;
            this.BtTactil_1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(133)))), ((int)(((byte)(145)))));
            this.BtTactil_1.Appearance.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold);
            this.BtTactil_1.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtTactil_1.Appearance.Options.UseBackColor = true;
            this.BtTactil_1.Appearance.Options.UseFont = true;
            this.BtTactil_1.Appearance.Options.UseForeColor = true;
            this.BtTactil_1.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.BtTactil_1.Location = new System.Drawing.Point(715, 354);
            this.BtTactil_1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtTactil_1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtTactil_1.Name = "BtTactil_1";
            this.BtTactil_1.Size = new System.Drawing.Size(82, 66);
            this.BtTactil_1.TabIndex = 25;
            this.BtTactil_1.Text = "1";
            // 
            // BtTactil_6
            // 
            this.BtTactil_6.AllowFocus = false;
            this.BtTactil_6.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(133)))), ((int)(((byte)(145)))));
            this.BtTactil_6.Appearance.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold);
            this.BtTactil_6.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtTactil_6.Appearance.Options.UseBackColor = true;
            this.BtTactil_6.Appearance.Options.UseFont = true;
            this.BtTactil_6.Appearance.Options.UseForeColor = true;
            this.BtTactil_6.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.BtTactil_6.Location = new System.Drawing.Point(891, 281);
            this.BtTactil_6.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtTactil_6.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtTactil_6.Name = "BtTactil_6";
            this.BtTactil_6.Size = new System.Drawing.Size(82, 66);
            this.BtTactil_6.TabIndex = 26;
            this.BtTactil_6.Text = "6";
            // 
            // BtTactil_5
            // 
            this.BtTactil_5.AllowFocus = false;
            this.BtTactil_5.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(133)))), ((int)(((byte)(145)))));
            this.BtTactil_5.Appearance.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold);
            this.BtTactil_5.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtTactil_5.Appearance.Options.UseBackColor = true;
            this.BtTactil_5.Appearance.Options.UseFont = true;
            this.BtTactil_5.Appearance.Options.UseForeColor = true;
            this.BtTactil_5.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.BtTactil_5.Location = new System.Drawing.Point(803, 281);
            this.BtTactil_5.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtTactil_5.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtTactil_5.Name = "BtTactil_5";
            this.BtTactil_5.Size = new System.Drawing.Size(82, 66);
            this.BtTactil_5.TabIndex = 27;
            this.BtTactil_5.Text = "5";
            // 
            // BtTactil_4
            // 
            this.BtTactil_4.AllowFocus = false;
            this.BtTactil_4.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(133)))), ((int)(((byte)(145)))));
            this.BtTactil_4.Appearance.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold);
            this.BtTactil_4.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtTactil_4.Appearance.Options.UseBackColor = true;
            this.BtTactil_4.Appearance.Options.UseFont = true;
            this.BtTactil_4.Appearance.Options.UseForeColor = true;
            this.BtTactil_4.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.BtTactil_4.Location = new System.Drawing.Point(715, 282);
            this.BtTactil_4.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtTactil_4.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtTactil_4.Name = "BtTactil_4";
            this.BtTactil_4.Size = new System.Drawing.Size(82, 66);
            this.BtTactil_4.TabIndex = 28;
            this.BtTactil_4.Text = "4";
            // 
            // BtTactil_9
            // 
            this.BtTactil_9.AllowFocus = false;
            this.BtTactil_9.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(133)))), ((int)(((byte)(145)))));
            this.BtTactil_9.Appearance.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold);
            this.BtTactil_9.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtTactil_9.Appearance.Options.UseBackColor = true;
            this.BtTactil_9.Appearance.Options.UseFont = true;
            this.BtTactil_9.Appearance.Options.UseForeColor = true;
            this.BtTactil_9.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.BtTactil_9.Location = new System.Drawing.Point(891, 209);
            this.BtTactil_9.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtTactil_9.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtTactil_9.Name = "BtTactil_9";
            this.BtTactil_9.Size = new System.Drawing.Size(82, 66);
            this.BtTactil_9.TabIndex = 29;
            this.BtTactil_9.Text = "9";
            // 
            // BtTactil_8
            // 
            this.BtTactil_8.AllowFocus = false;
            this.BtTactil_8.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(133)))), ((int)(((byte)(145)))));
            this.BtTactil_8.Appearance.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold);
            this.BtTactil_8.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtTactil_8.Appearance.Options.UseBackColor = true;
            this.BtTactil_8.Appearance.Options.UseFont = true;
            this.BtTactil_8.Appearance.Options.UseForeColor = true;
            this.BtTactil_8.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.BtTactil_8.Location = new System.Drawing.Point(803, 209);
            this.BtTactil_8.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtTactil_8.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtTactil_8.Name = "BtTactil_8";
            this.BtTactil_8.Size = new System.Drawing.Size(82, 66);
            this.BtTactil_8.TabIndex = 30;
            this.BtTactil_8.Text = "8";
            // 
            // BtTactil_7
            // 
            this.BtTactil_7.AllowFocus = false;
            this.BtTactil_7.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(133)))), ((int)(((byte)(145)))));
            this.BtTactil_7.Appearance.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold);
            this.BtTactil_7.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtTactil_7.Appearance.Options.UseBackColor = true;
            this.BtTactil_7.Appearance.Options.UseFont = true;
            this.BtTactil_7.Appearance.Options.UseForeColor = true;
            this.BtTactil_7.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.BtTactil_7.Location = new System.Drawing.Point(715, 210);
            this.BtTactil_7.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtTactil_7.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtTactil_7.Name = "BtTactil_7";
            this.BtTactil_7.Size = new System.Drawing.Size(82, 66);
            this.BtTactil_7.TabIndex = 20;
            this.BtTactil_7.Text = "7";
            // 
            // BtDietas
            // 
            this.BtDietas.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(176)))), ((int)(((byte)(240)))));
            this.BtDietas.Appearance.Font = new System.Drawing.Font("Tahoma", 16F);
            this.BtDietas.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtDietas.Appearance.Options.UseBackColor = true;
            this.BtDietas.Appearance.Options.UseFont = true;
            this.BtDietas.Appearance.Options.UseForeColor = true;
            this.BtDietas.Image = ((System.Drawing.Image)(resources.GetObject("BtDietas.Image")));
            this.BtDietas.Location = new System.Drawing.Point(388, 589);
            this.BtDietas.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtDietas.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtDietas.Margin = new System.Windows.Forms.Padding(1);
            this.BtDietas.Name = "BtDietas";
            this.BtDietas.Size = new System.Drawing.Size(271, 57);
            this.BtDietas.TabIndex = 690;
            this.BtDietas.Tag = "tDietas";
            this.BtDietas.Text = "tDietas";
            this.BtDietas.Click += new System.EventHandler(this.BtDietas_Click);
            // 
            // PanelControlHorario
            // 
            this.PanelControlHorario.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(9)))), ((int)(((byte)(27)))));
            this.PanelControlHorario.Appearance.Options.UseBackColor = true;
            this.PanelControlHorario.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.PanelControlHorario.Controls.Add(this.LblNombreConductor);
            this.PanelControlHorario.Controls.Add(this.pictureEdit3);
            this.PanelControlHorario.Controls.Add(this.labelControl5);
            this.PanelControlHorario.Controls.Add(this.labelControl1);
            this.PanelControlHorario.Controls.Add(this.labelControl2);
            this.PanelControlHorario.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelControlHorario.Location = new System.Drawing.Point(0, 0);
            this.PanelControlHorario.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.PanelControlHorario.LookAndFeel.UseDefaultLookAndFeel = false;
            this.PanelControlHorario.Name = "PanelControlHorario";
            this.PanelControlHorario.Size = new System.Drawing.Size(1008, 83);
            this.PanelControlHorario.TabIndex = 733;
            // 
            // LblNombreConductor
            // 
            this.LblNombreConductor.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblNombreConductor.Appearance.ForeColor = System.Drawing.Color.White;
            this.LblNombreConductor.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.LblNombreConductor.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LblNombreConductor.Dock = System.Windows.Forms.DockStyle.Right;
            this.LblNombreConductor.Location = new System.Drawing.Point(490, 0);
            this.LblNombreConductor.Name = "LblNombreConductor";
            this.LblNombreConductor.Size = new System.Drawing.Size(518, 83);
            this.LblNombreConductor.TabIndex = 693;
            this.LblNombreConductor.Tag = " ";
            this.LblNombreConductor.Text = "<>";
            // 
            // pictureEdit3
            // 
            this.pictureEdit3.EditValue = resources.GetObject("pictureEdit3.EditValue");
            this.pictureEdit3.Location = new System.Drawing.Point(6, 9);
            this.pictureEdit3.Name = "pictureEdit3";
            this.pictureEdit3.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit3.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit3.Size = new System.Drawing.Size(64, 64);
            this.pictureEdit3.TabIndex = 689;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Wingdings 3", 30F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.labelControl5.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl5.Location = new System.Drawing.Point(77, 19);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(35, 45);
            this.labelControl5.TabIndex = 688;
            this.labelControl5.Text = "w";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl1.Location = new System.Drawing.Point(118, 52);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(173, 21);
            this.labelControl1.TabIndex = 7;
            this.labelControl1.Tag = "tCierreServiciosExplicacion";
            this.labelControl1.Text = "tCierreServiciosExplicacion";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl2.Location = new System.Drawing.Point(118, 12);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(206, 37);
            this.labelControl2.TabIndex = 6;
            this.labelControl2.Tag = "tCierreDeServicios";
            this.labelControl2.Text = "tCierreDeServicios";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl3.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl3.Appearance.Image")));
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Location = new System.Drawing.Point(6, 164);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 52);
            this.labelControl3.TabIndex = 734;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl4.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl4.Appearance.Image")));
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.Location = new System.Drawing.Point(6, 84);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 52);
            this.labelControl4.TabIndex = 735;
            // 
            // TxtKmsTotal
            // 
            this.TxtKmsTotal.Activar = false;
            this.TxtKmsTotal.Enabled = false;
            this.TxtKmsTotal.EnterMoveNextControl = true;
            this.TxtKmsTotal.Location = new System.Drawing.Point(73, 473);
            this.TxtKmsTotal.Name = "TxtKmsTotal";
            this.TxtKmsTotal.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtKmsTotal.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 35F);
            this.TxtKmsTotal.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.TxtKmsTotal.Properties.Appearance.Options.UseBackColor = true;
            this.TxtKmsTotal.Properties.Appearance.Options.UseFont = true;
            this.TxtKmsTotal.Properties.Appearance.Options.UseForeColor = true;
            this.TxtKmsTotal.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtKmsTotal.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtKmsTotal.Properties.Mask.BeepOnError = true;
            this.TxtKmsTotal.Properties.Mask.EditMask = "n0";
            this.TxtKmsTotal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TxtKmsTotal.Properties.ReadOnly = true;
            this.TxtKmsTotal.Size = new System.Drawing.Size(292, 64);
            this.TxtKmsTotal.TabIndex = 67;
            // 
            // TxtKmsFinales
            // 
            this.TxtKmsFinales.Activar = true;
            this.TxtKmsFinales.EnterMoveNextControl = true;
            this.TxtKmsFinales.Location = new System.Drawing.Point(371, 371);
            this.TxtKmsFinales.Name = "TxtKmsFinales";
            this.TxtKmsFinales.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtKmsFinales.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 35F);
            this.TxtKmsFinales.Properties.Appearance.Options.UseBackColor = true;
            this.TxtKmsFinales.Properties.Appearance.Options.UseFont = true;
            this.TxtKmsFinales.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtKmsFinales.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtKmsFinales.Properties.Mask.BeepOnError = true;
            this.TxtKmsFinales.Properties.Mask.EditMask = "n0";
            this.TxtKmsFinales.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TxtKmsFinales.Size = new System.Drawing.Size(288, 64);
            this.TxtKmsFinales.TabIndex = 48;
            this.TxtKmsFinales.EditValueChanged += new System.EventHandler(this.TxtKmsFinales_EditValueChanged);
            // 
            // TxtKmsIniciales
            // 
            this.TxtKmsIniciales.Activar = true;
            this.TxtKmsIniciales.EnterMoveNextControl = true;
            this.TxtKmsIniciales.Location = new System.Drawing.Point(73, 371);
            this.TxtKmsIniciales.Name = "TxtKmsIniciales";
            this.TxtKmsIniciales.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtKmsIniciales.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 35F);
            this.TxtKmsIniciales.Properties.Appearance.Options.UseBackColor = true;
            this.TxtKmsIniciales.Properties.Appearance.Options.UseFont = true;
            this.TxtKmsIniciales.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtKmsIniciales.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtKmsIniciales.Properties.Mask.BeepOnError = true;
            this.TxtKmsIniciales.Properties.Mask.EditMask = "n0";
            this.TxtKmsIniciales.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TxtKmsIniciales.Size = new System.Drawing.Size(292, 64);
            this.TxtKmsIniciales.TabIndex = 47;
            this.TxtKmsIniciales.EditValueChanged += new System.EventHandler(this.TxtKmsIniciales_EditValueChanged);
            // 
            // TxtNumPlazasConductor
            // 
            this.TxtNumPlazasConductor.Activar = true;
            this.TxtNumPlazasConductor.EnterMoveNextControl = true;
            this.TxtNumPlazasConductor.Location = new System.Drawing.Point(73, 586);
            this.TxtNumPlazasConductor.Name = "TxtNumPlazasConductor";
            this.TxtNumPlazasConductor.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtNumPlazasConductor.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 35F);
            this.TxtNumPlazasConductor.Properties.Appearance.Options.UseBackColor = true;
            this.TxtNumPlazasConductor.Properties.Appearance.Options.UseFont = true;
            this.TxtNumPlazasConductor.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtNumPlazasConductor.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtNumPlazasConductor.Properties.Mask.BeepOnError = true;
            this.TxtNumPlazasConductor.Properties.Mask.EditMask = "n0";
            this.TxtNumPlazasConductor.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TxtNumPlazasConductor.Size = new System.Drawing.Size(288, 64);
            this.TxtNumPlazasConductor.TabIndex = 53;
            // 
            // BtIncidencias
            // 
            this.BtIncidencias.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(176)))), ((int)(((byte)(240)))));
            this.BtIncidencias.Appearance.Font = new System.Drawing.Font("Tahoma", 16F);
            this.BtIncidencias.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtIncidencias.Appearance.Options.UseBackColor = true;
            this.BtIncidencias.Appearance.Options.UseFont = true;
            this.BtIncidencias.Appearance.Options.UseForeColor = true;
            this.BtIncidencias.Image = ((System.Drawing.Image)(resources.GetObject("BtIncidencias.Image")));
            this.BtIncidencias.Location = new System.Drawing.Point(677, 589);
            this.BtIncidencias.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtIncidencias.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtIncidencias.Margin = new System.Windows.Forms.Padding(1);
            this.BtIncidencias.Name = "BtIncidencias";
            this.BtIncidencias.Size = new System.Drawing.Size(271, 57);
            this.BtIncidencias.TabIndex = 736;
            this.BtIncidencias.Tag = "tIncidencias";
            this.BtIncidencias.Text = "tIncidencias";
            this.BtIncidencias.Click += new System.EventHandler(this.BtIncidencias_Click);
            // 
            // Frm_Touch_CierreServiciosDetalle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 730);
            this.ControlBox = false;
            this.Controls.Add(this.BtIncidencias);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.PanelControlHorario);
            this.Controls.Add(this.BtDietas);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.BtVolver);
            this.Controls.Add(this.BtTactil_0);
            this.Controls.Add(this.BtTactil_SUPR);
            this.Controls.Add(this.BtTactil_REDUCIR);
            this.Controls.Add(this.BtTactil_3);
            this.Controls.Add(this.BtTactil_INCREMENTAR);
            this.Controls.Add(this.BtTactil_2);
            this.Controls.Add(this.BtTactil_1);
            this.Controls.Add(this.pictureEdit7);
            this.Controls.Add(this.BtTactil_6);
            this.Controls.Add(this.BtTactil_5);
            this.Controls.Add(this.pictureEdit2);
            this.Controls.Add(this.BtTactil_4);
            this.Controls.Add(this.LblDescripcionServicio);
            this.Controls.Add(this.BtTactil_9);
            this.Controls.Add(this.TxtKmsTotal);
            this.Controls.Add(this.BtTactil_8);
            this.Controls.Add(this.labelControl14);
            this.Controls.Add(this.BtTactil_7);
            this.Controls.Add(this.TxtKmsFinales);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this.TxtHoraLlegadaConductor);
            this.Controls.Add(this.TxtHoraSalidaConductor);
            this.Controls.Add(this.TxtKmsIniciales);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.TxtNumPlazasConductor);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.TxtFechaSalidaConductor);
            this.Controls.Add(this.TxtFechaLlegadaConductor);
            this.Name = "Frm_Touch_CierreServiciosDetalle";
            this.Tag = "tVolcanoTouch";
            this.Text = "tVolcanoTouch";
            this.Load += new System.EventHandler(this.Frm_Touch_CierreServiciosDetalle_Load);
            this.Shown += new System.EventHandler(this.Frm_Touch_CierreServiciosDetalle_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHoraLlegadaConductor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHoraSalidaConductor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaSalidaConductor.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaSalidaConductor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaLlegadaConductor.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaLlegadaConductor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelControlHorario)).EndInit();
            this.PanelControlHorario.ResumeLayout(false);
            this.PanelControlHorario.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtKmsTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtKmsFinales.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtKmsIniciales.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNumPlazasConductor.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraEditors.PictureEdit pictureEdit7;
        private DevExpress.XtraEditors.PictureEdit pictureEdit2;
        private DevExpress.XtraEditors.LabelControl LblDescripcionServicio;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtKmsTotal;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtKmsFinales;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.TimeEdit TxtHoraLlegadaConductor;
        private DevExpress.XtraEditors.TimeEdit TxtHoraSalidaConductor;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtKmsIniciales;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtNumPlazasConductor;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.DateEdit TxtFechaSalidaConductor;
        private DevExpress.XtraEditors.DateEdit TxtFechaLlegadaConductor;
        private DevExpress.XtraEditors.SimpleButton BtTactil_INCREMENTAR;
        private DevExpress.XtraEditors.SimpleButton BtTactil_REDUCIR;
        private DevExpress.XtraEditors.SimpleButton BtVolver;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraEditors.SimpleButton BtTactil_0;
        private DevExpress.XtraEditors.SimpleButton BtTactil_SUPR;
        private DevExpress.XtraEditors.SimpleButton BtTactil_3;
        private DevExpress.XtraEditors.SimpleButton BtTactil_2;
        private DevExpress.XtraEditors.SimpleButton BtTactil_1;
        private DevExpress.XtraEditors.SimpleButton BtTactil_6;
        private DevExpress.XtraEditors.SimpleButton BtTactil_5;
        private DevExpress.XtraEditors.SimpleButton BtTactil_4;
        private DevExpress.XtraEditors.SimpleButton BtTactil_9;
        private DevExpress.XtraEditors.SimpleButton BtTactil_8;
        private DevExpress.XtraEditors.SimpleButton BtTactil_7;
        private DevExpress.XtraEditors.SimpleButton BtDietas;
        private DevExpress.XtraEditors.PanelControl PanelControlHorario;
        private DevExpress.XtraEditors.PictureEdit pictureEdit3;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl LblNombreConductor;
        private DevExpress.XtraEditors.SimpleButton BtIncidencias;
    }
}
