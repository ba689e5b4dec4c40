namespace Capa_Presentacion.Touch
{
    partial class Frm_Touch_CierreServiciosDetalle_Incidencias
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Touch_CierreServiciosDetalle_Incidencias));
            this.PanelControlHorario = new DevExpress.XtraEditors.PanelControl();
            this.LblNombreConductor = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit3 = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.BtVolver = new DevExpress.XtraEditors.SimpleButton();
            this.LblTipoCombustible = new DevExpress.XtraEditors.LabelControl();
            this.CboTipoIncidencia = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFecha = new DevExpress.XtraEditors.DateEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.TxtIncidencia = new DevExpress.XtraEditors.MemoEdit();
            this.BtTactil_SUPR_2 = new DevExpress.XtraEditors.SimpleButton();
            this.BtTactil_0 = new DevExpress.XtraEditors.SimpleButton();
            this.BtTactil_3 = new DevExpress.XtraEditors.SimpleButton();
            this.BtTactil_2 = new DevExpress.XtraEditors.SimpleButton();
            this.BtTactil_1 = new DevExpress.XtraEditors.SimpleButton();
            this.BtTactil_6 = new DevExpress.XtraEditors.SimpleButton();
            this.BtTactil_5 = new DevExpress.XtraEditors.SimpleButton();
            this.BtTactil_4 = new DevExpress.XtraEditors.SimpleButton();
            this.BtTactil_9 = new DevExpress.XtraEditors.SimpleButton();
            this.BtTactil_8 = new DevExpress.XtraEditors.SimpleButton();
            this.BtTactil_7 = new DevExpress.XtraEditors.SimpleButton();
            this.BtTactil_ENTER = new DevExpress.XtraEditors.SimpleButton();
            this.BtTactil_ESPACIO = new DevExpress.XtraEditors.SimpleButton();
            this.BtTactil_M = new DevExpress.XtraEditors.SimpleButton();
            this.BtTactil_N = new DevExpress.XtraEditors.SimpleButton();
            this.BtTactil_B = new DevExpress.XtraEditors.SimpleButton();
            this.BtTactil_V = new DevExpress.XtraEditors.SimpleButton();
            this.BtTactil_C = new DevExpress.XtraEditors.SimpleButton();
            this.BtTactil_X = new DevExpress.XtraEditors.SimpleButton();
            this.BtTactil_Z = new DevExpress.XtraEditors.SimpleButton();
            this.BtTactil_Ñ = new DevExpress.XtraEditors.SimpleButton();
            this.BtTactil_L = new DevExpress.XtraEditors.SimpleButton();
            this.BtTactil_K = new DevExpress.XtraEditors.SimpleButton();
            this.BtTactil_J = new DevExpress.XtraEditors.SimpleButton();
            this.BtTactil_H = new DevExpress.XtraEditors.SimpleButton();
            this.BtTactil_G = new DevExpress.XtraEditors.SimpleButton();
            this.BtTactil_F = new DevExpress.XtraEditors.SimpleButton();
            this.BtTactil_D = new DevExpress.XtraEditors.SimpleButton();
            this.BtTactil_S = new DevExpress.XtraEditors.SimpleButton();
            this.BtTactil_A = new DevExpress.XtraEditors.SimpleButton();
            this.BtTactil_P = new DevExpress.XtraEditors.SimpleButton();
            this.BtTactil_O = new DevExpress.XtraEditors.SimpleButton();
            this.BtTactil_I = new DevExpress.XtraEditors.SimpleButton();
            this.BtTactil_U = new DevExpress.XtraEditors.SimpleButton();
            this.BtTactil_Y = new DevExpress.XtraEditors.SimpleButton();
            this.BtTactil_T = new DevExpress.XtraEditors.SimpleButton();
            this.BtTactil_R = new DevExpress.XtraEditors.SimpleButton();
            this.BtTactil_E = new DevExpress.XtraEditors.SimpleButton();
            this.BtTactil_W = new DevExpress.XtraEditors.SimpleButton();
            this.BtTactil_Q = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.ImgListTotal = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.PanelControlHorario)).BeginInit();
            this.PanelControlHorario.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboTipoIncidencia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtIncidencia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelControlHorario
            // 
            this.PanelControlHorario.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(9)))), ((int)(((byte)(27)))));
            this.PanelControlHorario.Appearance.Options.UseBackColor = true;
            this.PanelControlHorario.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.PanelControlHorario.Controls.Add(this.LblNombreConductor);
            this.PanelControlHorario.Controls.Add(this.pictureEdit3);
            this.PanelControlHorario.Controls.Add(this.labelControl7);
            this.PanelControlHorario.Controls.Add(this.labelControl1);
            this.PanelControlHorario.Controls.Add(this.labelControl8);
            this.PanelControlHorario.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelControlHorario.Location = new System.Drawing.Point(0, 0);
            this.PanelControlHorario.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.PanelControlHorario.LookAndFeel.UseDefaultLookAndFeel = false;
            this.PanelControlHorario.Name = "PanelControlHorario";
            this.PanelControlHorario.Size = new System.Drawing.Size(1008, 83);
            this.PanelControlHorario.TabIndex = 763;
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
            this.pictureEdit3.Location = new System.Drawing.Point(7, 9);
            this.pictureEdit3.Name = "pictureEdit3";
            this.pictureEdit3.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit3.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit3.Size = new System.Drawing.Size(64, 64);
            this.pictureEdit3.TabIndex = 689;
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Wingdings 3", 30F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.labelControl7.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl7.Location = new System.Drawing.Point(78, 19);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(35, 45);
            this.labelControl7.TabIndex = 688;
            this.labelControl7.Text = "w";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl1.Location = new System.Drawing.Point(119, 52);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(151, 21);
            this.labelControl1.TabIndex = 7;
            this.labelControl1.Tag = "tIncidenciasExplicacion";
            this.labelControl1.Text = "tIncidenciasExplicacion";
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl8.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl8.Location = new System.Drawing.Point(119, 12);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(130, 37);
            this.labelControl8.TabIndex = 6;
            this.labelControl8.Tag = "tIncidencias";
            this.labelControl8.Text = "tIncidencias";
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
            this.BtAceptar.Location = new System.Drawing.Point(808, 693);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Margin = new System.Windows.Forms.Padding(1);
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(190, 57);
            this.BtAceptar.TabIndex = 764;
            this.BtAceptar.Tag = "tGuardar";
            this.BtAceptar.Text = "tGuardar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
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
            this.BtVolver.Location = new System.Drawing.Point(10, 693);
            this.BtVolver.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtVolver.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtVolver.Margin = new System.Windows.Forms.Padding(1);
            this.BtVolver.Name = "BtVolver";
            this.BtVolver.Size = new System.Drawing.Size(190, 57);
            this.BtVolver.TabIndex = 765;
            this.BtVolver.Tag = "tCerrar";
            this.BtVolver.Text = "tCerrar";
            this.BtVolver.Click += new System.EventHandler(this.BtVolver_Click);
            // 
            // LblTipoCombustible
            // 
            this.LblTipoCombustible.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 20F);
            this.LblTipoCombustible.Location = new System.Drawing.Point(11, 93);
            this.LblTipoCombustible.Name = "LblTipoCombustible";
            this.LblTipoCombustible.Size = new System.Drawing.Size(58, 37);
            this.LblTipoCombustible.TabIndex = 767;
            this.LblTipoCombustible.Tag = "tTipo";
            this.LblTipoCombustible.Text = "tTipo";
            // 
            // CboTipoIncidencia
            // 
            this.CboTipoIncidencia.Location = new System.Drawing.Point(12, 130);
            this.CboTipoIncidencia.Name = "CboTipoIncidencia";
            this.CboTipoIncidencia.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 35F);
            this.CboTipoIncidencia.Properties.Appearance.Options.UseFont = true;
            this.CboTipoIncidencia.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboTipoIncidencia.Size = new System.Drawing.Size(534, 64);
            this.CboTipoIncidencia.TabIndex = 766;
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 20F);
            this.labelControl11.Location = new System.Drawing.Point(707, 93);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(74, 37);
            this.labelControl11.TabIndex = 769;
            this.labelControl11.Tag = "tFecha";
            this.labelControl11.Text = "tFecha";
            // 
            // TxtFecha
            // 
            this.TxtFecha.EditValue = null;
            this.TxtFecha.Location = new System.Drawing.Point(704, 130);
            this.TxtFecha.Name = "TxtFecha";
            this.TxtFecha.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 35F);
            this.TxtFecha.Properties.Appearance.Options.UseFont = true;
            this.TxtFecha.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFecha.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFecha.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.TxtFecha.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.TxtFecha.Properties.Mask.BeepOnError = true;
            this.TxtFecha.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.TxtFecha.Size = new System.Drawing.Size(292, 64);
            this.TxtFecha.TabIndex = 768;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl3.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl3.Appearance.Image")));
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Location = new System.Drawing.Point(650, 133);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 52);
            this.labelControl3.TabIndex = 826;
            // 
            // TxtIncidencia
            // 
            this.TxtIncidencia.Location = new System.Drawing.Point(12, 255);
            this.TxtIncidencia.Name = "TxtIncidencia";
            this.TxtIncidencia.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtIncidencia.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 26.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtIncidencia.Properties.Appearance.Options.UseBackColor = true;
            this.TxtIncidencia.Properties.Appearance.Options.UseFont = true;
            this.TxtIncidencia.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtIncidencia.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtIncidencia.Size = new System.Drawing.Size(986, 196);
            this.TxtIncidencia.TabIndex = 827;
            // 
            // BtTactil_SUPR_2
            // 
            this.BtTactil_SUPR_2.AllowFocus = false;
            this.BtTactil_SUPR_2.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(133)))), ((int)(((byte)(145)))));
            this.BtTactil_SUPR_2.Appearance.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold);
            this.BtTactil_SUPR_2.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtTactil_SUPR_2.Appearance.Options.UseBackColor = true;
            this.BtTactil_SUPR_2.Appearance.Options.UseFont = true;
            this.BtTactil_SUPR_2.Appearance.Options.UseForeColor = true;
            this.BtTactil_SUPR_2.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.BtTactil_SUPR_2.Location = new System.Drawing.Point(646, 457);
            this.BtTactil_SUPR_2.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtTactil_SUPR_2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtTactil_SUPR_2.Name = "BtTactil_SUPR_2";
            this.BtTactil_SUPR_2.Size = new System.Drawing.Size(90, 50);
            this.BtTactil_SUPR_2.TabIndex = 867;
            this.BtTactil_SUPR_2.Text = "Supr";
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
            this.BtTactil_0.Location = new System.Drawing.Point(816, 625);
            this.BtTactil_0.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtTactil_0.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtTactil_0.Name = "BtTactil_0";
            this.BtTactil_0.Size = new System.Drawing.Size(50, 50);
            this.BtTactil_0.TabIndex = 858;
            this.BtTactil_0.Text = "0";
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
            this.BtTactil_3.Location = new System.Drawing.Point(872, 569);
            this.BtTactil_3.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtTactil_3.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtTactil_3.Name = "BtTactil_3";
            this.BtTactil_3.Size = new System.Drawing.Size(50, 50);
            this.BtTactil_3.TabIndex = 859;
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
            this.BtTactil_2.Location = new System.Drawing.Point(816, 569);
            this.BtTactil_2.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtTactil_2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtTactil_2.Name = "BtTactil_2";
            this.BtTactil_2.Size = new System.Drawing.Size(50, 50);
            this.BtTactil_2.TabIndex = 860;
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
            this.BtTactil_1.Location = new System.Drawing.Point(760, 569);
            this.BtTactil_1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtTactil_1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtTactil_1.Name = "BtTactil_1";
            this.BtTactil_1.Size = new System.Drawing.Size(50, 50);
            this.BtTactil_1.TabIndex = 861;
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
            this.BtTactil_6.Location = new System.Drawing.Point(872, 513);
            this.BtTactil_6.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtTactil_6.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtTactil_6.Name = "BtTactil_6";
            this.BtTactil_6.Size = new System.Drawing.Size(50, 50);
            this.BtTactil_6.TabIndex = 862;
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
            this.BtTactil_5.Location = new System.Drawing.Point(816, 513);
            this.BtTactil_5.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtTactil_5.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtTactil_5.Name = "BtTactil_5";
            this.BtTactil_5.Size = new System.Drawing.Size(50, 50);
            this.BtTactil_5.TabIndex = 863;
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
            this.BtTactil_4.Location = new System.Drawing.Point(760, 513);
            this.BtTactil_4.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtTactil_4.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtTactil_4.Name = "BtTactil_4";
            this.BtTactil_4.Size = new System.Drawing.Size(50, 50);
            this.BtTactil_4.TabIndex = 864;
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
            this.BtTactil_9.Location = new System.Drawing.Point(872, 457);
            this.BtTactil_9.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtTactil_9.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtTactil_9.Name = "BtTactil_9";
            this.BtTactil_9.Size = new System.Drawing.Size(50, 50);
            this.BtTactil_9.TabIndex = 865;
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
            this.BtTactil_8.Location = new System.Drawing.Point(816, 457);
            this.BtTactil_8.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtTactil_8.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtTactil_8.Name = "BtTactil_8";
            this.BtTactil_8.Size = new System.Drawing.Size(50, 50);
            this.BtTactil_8.TabIndex = 866;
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
            this.BtTactil_7.Location = new System.Drawing.Point(760, 457);
            this.BtTactil_7.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtTactil_7.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtTactil_7.Name = "BtTactil_7";
            this.BtTactil_7.Size = new System.Drawing.Size(50, 50);
            this.BtTactil_7.TabIndex = 857;
            this.BtTactil_7.Text = "7";
            // 
            // BtTactil_ENTER
            // 
            this.BtTactil_ENTER.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(133)))), ((int)(((byte)(145)))));
            this.BtTactil_ENTER.Appearance.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold);
            this.BtTactil_ENTER.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtTactil_ENTER.Appearance.Options.UseBackColor = true;
            this.BtTactil_ENTER.Appearance.Options.UseFont = true;
            this.BtTactil_ENTER.Appearance.Options.UseForeColor = true;
            this.BtTactil_ENTER.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.BtTactil_ENTER.Location = new System.Drawing.Point(622, 569);
            this.BtTactil_ENTER.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtTactil_ENTER.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtTactil_ENTER.Name = "BtTactil_ENTER";
            this.BtTactil_ENTER.Size = new System.Drawing.Size(114, 106);
            this.BtTactil_ENTER.TabIndex = 856;
            this.BtTactil_ENTER.Text = "Enter";
            // 
            // BtTactil_ESPACIO
            // 
            this.BtTactil_ESPACIO.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(133)))), ((int)(((byte)(145)))));
            this.BtTactil_ESPACIO.Appearance.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold);
            this.BtTactil_ESPACIO.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtTactil_ESPACIO.Appearance.Options.UseBackColor = true;
            this.BtTactil_ESPACIO.Appearance.Options.UseFont = true;
            this.BtTactil_ESPACIO.Appearance.Options.UseForeColor = true;
            this.BtTactil_ESPACIO.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.BtTactil_ESPACIO.Location = new System.Drawing.Point(110, 625);
            this.BtTactil_ESPACIO.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtTactil_ESPACIO.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtTactil_ESPACIO.Name = "BtTactil_ESPACIO";
            this.BtTactil_ESPACIO.Size = new System.Drawing.Size(506, 50);
            this.BtTactil_ESPACIO.TabIndex = 855;
            this.BtTactil_ESPACIO.Tag = "tEspacio";
            this.BtTactil_ESPACIO.Text = "tEspacio";
            // 
            // BtTactil_M
            // 
            this.BtTactil_M.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(133)))), ((int)(((byte)(145)))));
            this.BtTactil_M.Appearance.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold);
            this.BtTactil_M.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtTactil_M.Appearance.Options.UseBackColor = true;
            this.BtTactil_M.Appearance.Options.UseFont = true;
            this.BtTactil_M.Appearance.Options.UseForeColor = true;
            this.BtTactil_M.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.BtTactil_M.Location = new System.Drawing.Point(446, 569);
            this.BtTactil_M.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtTactil_M.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtTactil_M.Name = "BtTactil_M";
            this.BtTactil_M.Size = new System.Drawing.Size(50, 50);
            this.BtTactil_M.TabIndex = 854;
            this.BtTactil_M.Text = "M";
            // 
            // BtTactil_N
            // 
            this.BtTactil_N.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(133)))), ((int)(((byte)(145)))));
            this.BtTactil_N.Appearance.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold);
            this.BtTactil_N.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtTactil_N.Appearance.Options.UseBackColor = true;
            this.BtTactil_N.Appearance.Options.UseFont = true;
            this.BtTactil_N.Appearance.Options.UseForeColor = true;
            this.BtTactil_N.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.BtTactil_N.Location = new System.Drawing.Point(390, 569);
            this.BtTactil_N.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtTactil_N.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtTactil_N.Name = "BtTactil_N";
            this.BtTactil_N.Size = new System.Drawing.Size(50, 50);
            this.BtTactil_N.TabIndex = 853;
            this.BtTactil_N.Text = "N";
            // 
            // BtTactil_B
            // 
            this.BtTactil_B.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(133)))), ((int)(((byte)(145)))));
            this.BtTactil_B.Appearance.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold);
            this.BtTactil_B.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtTactil_B.Appearance.Options.UseBackColor = true;
            this.BtTactil_B.Appearance.Options.UseFont = true;
            this.BtTactil_B.Appearance.Options.UseForeColor = true;
            this.BtTactil_B.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.BtTactil_B.Location = new System.Drawing.Point(334, 569);
            this.BtTactil_B.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtTactil_B.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtTactil_B.Name = "BtTactil_B";
            this.BtTactil_B.Size = new System.Drawing.Size(50, 50);
            this.BtTactil_B.TabIndex = 852;
            this.BtTactil_B.Text = "B";
            // 
            // BtTactil_V
            // 
            this.BtTactil_V.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(133)))), ((int)(((byte)(145)))));
            this.BtTactil_V.Appearance.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold);
            this.BtTactil_V.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtTactil_V.Appearance.Options.UseBackColor = true;
            this.BtTactil_V.Appearance.Options.UseFont = true;
            this.BtTactil_V.Appearance.Options.UseForeColor = true;
            this.BtTactil_V.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.BtTactil_V.Location = new System.Drawing.Point(278, 569);
            this.BtTactil_V.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtTactil_V.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtTactil_V.Name = "BtTactil_V";
            this.BtTactil_V.Size = new System.Drawing.Size(50, 50);
            this.BtTactil_V.TabIndex = 851;
            this.BtTactil_V.Text = "V";
            // 
            // BtTactil_C
            // 
            this.BtTactil_C.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(133)))), ((int)(((byte)(145)))));
            this.BtTactil_C.Appearance.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold);
            this.BtTactil_C.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtTactil_C.Appearance.Options.UseBackColor = true;
            this.BtTactil_C.Appearance.Options.UseFont = true;
            this.BtTactil_C.Appearance.Options.UseForeColor = true;
            this.BtTactil_C.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.BtTactil_C.Location = new System.Drawing.Point(222, 569);
            this.BtTactil_C.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtTactil_C.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtTactil_C.Name = "BtTactil_C";
            this.BtTactil_C.Size = new System.Drawing.Size(50, 50);
            this.BtTactil_C.TabIndex = 850;
            this.BtTactil_C.Text = "C";
            // 
            // BtTactil_X
            // 
            this.BtTactil_X.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(133)))), ((int)(((byte)(145)))));
            this.BtTactil_X.Appearance.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold);
            this.BtTactil_X.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtTactil_X.Appearance.Options.UseBackColor = true;
            this.BtTactil_X.Appearance.Options.UseFont = true;
            this.BtTactil_X.Appearance.Options.UseForeColor = true;
            this.BtTactil_X.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.BtTactil_X.Location = new System.Drawing.Point(166, 569);
            this.BtTactil_X.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtTactil_X.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtTactil_X.Name = "BtTactil_X";
            this.BtTactil_X.Size = new System.Drawing.Size(50, 50);
            this.BtTactil_X.TabIndex = 849;
            this.BtTactil_X.Text = "X";
            // 
            // BtTactil_Z
            // 
            this.BtTactil_Z.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(133)))), ((int)(((byte)(145)))));
            this.BtTactil_Z.Appearance.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold);
            this.BtTactil_Z.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtTactil_Z.Appearance.Options.UseBackColor = true;
            this.BtTactil_Z.Appearance.Options.UseFont = true;
            this.BtTactil_Z.Appearance.Options.UseForeColor = true;
            this.BtTactil_Z.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.BtTactil_Z.Location = new System.Drawing.Point(110, 569);
            this.BtTactil_Z.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtTactil_Z.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtTactil_Z.Name = "BtTactil_Z";
            this.BtTactil_Z.Size = new System.Drawing.Size(50, 50);
            this.BtTactil_Z.TabIndex = 848;
            this.BtTactil_Z.Text = "Z";
            // 
            // BtTactil_Ñ
            // 
            this.BtTactil_Ñ.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(133)))), ((int)(((byte)(145)))));
            this.BtTactil_Ñ.Appearance.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold);
            this.BtTactil_Ñ.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtTactil_Ñ.Appearance.Options.UseBackColor = true;
            this.BtTactil_Ñ.Appearance.Options.UseFont = true;
            this.BtTactil_Ñ.Appearance.Options.UseForeColor = true;
            this.BtTactil_Ñ.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.BtTactil_Ñ.Location = new System.Drawing.Point(600, 513);
            this.BtTactil_Ñ.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtTactil_Ñ.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtTactil_Ñ.Name = "BtTactil_Ñ";
            this.BtTactil_Ñ.Size = new System.Drawing.Size(50, 50);
            this.BtTactil_Ñ.TabIndex = 847;
            this.BtTactil_Ñ.Text = "Ñ";
            // 
            // BtTactil_L
            // 
            this.BtTactil_L.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(133)))), ((int)(((byte)(145)))));
            this.BtTactil_L.Appearance.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold);
            this.BtTactil_L.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtTactil_L.Appearance.Options.UseBackColor = true;
            this.BtTactil_L.Appearance.Options.UseFont = true;
            this.BtTactil_L.Appearance.Options.UseForeColor = true;
            this.BtTactil_L.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.BtTactil_L.Location = new System.Drawing.Point(544, 513);
            this.BtTactil_L.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtTactil_L.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtTactil_L.Name = "BtTactil_L";
            this.BtTactil_L.Size = new System.Drawing.Size(50, 50);
            this.BtTactil_L.TabIndex = 846;
            this.BtTactil_L.Text = "L";
            // 
            // BtTactil_K
            // 
            this.BtTactil_K.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(133)))), ((int)(((byte)(145)))));
            this.BtTactil_K.Appearance.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold);
            this.BtTactil_K.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtTactil_K.Appearance.Options.UseBackColor = true;
            this.BtTactil_K.Appearance.Options.UseFont = true;
            this.BtTactil_K.Appearance.Options.UseForeColor = true;
            this.BtTactil_K.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.BtTactil_K.Location = new System.Drawing.Point(488, 513);
            this.BtTactil_K.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtTactil_K.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtTactil_K.Name = "BtTactil_K";
            this.BtTactil_K.Size = new System.Drawing.Size(50, 50);
            this.BtTactil_K.TabIndex = 845;
            this.BtTactil_K.Text = "K";
            // 
            // BtTactil_J
            // 
            this.BtTactil_J.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(133)))), ((int)(((byte)(145)))));
            this.BtTactil_J.Appearance.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold);
            this.BtTactil_J.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtTactil_J.Appearance.Options.UseBackColor = true;
            this.BtTactil_J.Appearance.Options.UseFont = true;
            this.BtTactil_J.Appearance.Options.UseForeColor = true;
            this.BtTactil_J.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.BtTactil_J.Location = new System.Drawing.Point(432, 513);
            this.BtTactil_J.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtTactil_J.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtTactil_J.Name = "BtTactil_J";
            this.BtTactil_J.Size = new System.Drawing.Size(50, 50);
            this.BtTactil_J.TabIndex = 844;
            this.BtTactil_J.Text = "J";
            // 
            // BtTactil_H
            // 
            this.BtTactil_H.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(133)))), ((int)(((byte)(145)))));
            this.BtTactil_H.Appearance.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold);
            this.BtTactil_H.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtTactil_H.Appearance.Options.UseBackColor = true;
            this.BtTactil_H.Appearance.Options.UseFont = true;
            this.BtTactil_H.Appearance.Options.UseForeColor = true;
            this.BtTactil_H.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.BtTactil_H.Location = new System.Drawing.Point(376, 513);
            this.BtTactil_H.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtTactil_H.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtTactil_H.Name = "BtTactil_H";
            this.BtTactil_H.Size = new System.Drawing.Size(50, 50);
            this.BtTactil_H.TabIndex = 843;
            this.BtTactil_H.Text = "H";
            // 
            // BtTactil_G
            // 
            this.BtTactil_G.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(133)))), ((int)(((byte)(145)))));
            this.BtTactil_G.Appearance.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold);
            this.BtTactil_G.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtTactil_G.Appearance.Options.UseBackColor = true;
            this.BtTactil_G.Appearance.Options.UseFont = true;
            this.BtTactil_G.Appearance.Options.UseForeColor = true;
            this.BtTactil_G.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.BtTactil_G.Location = new System.Drawing.Point(320, 513);
            this.BtTactil_G.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtTactil_G.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtTactil_G.Name = "BtTactil_G";
            this.BtTactil_G.Size = new System.Drawing.Size(50, 50);
            this.BtTactil_G.TabIndex = 842;
            this.BtTactil_G.Text = "G";
            // 
            // BtTactil_F
            // 
            this.BtTactil_F.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(133)))), ((int)(((byte)(145)))));
            this.BtTactil_F.Appearance.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold);
            this.BtTactil_F.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtTactil_F.Appearance.Options.UseBackColor = true;
            this.BtTactil_F.Appearance.Options.UseFont = true;
            this.BtTactil_F.Appearance.Options.UseForeColor = true;
            this.BtTactil_F.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.BtTactil_F.Location = new System.Drawing.Point(264, 513);
            this.BtTactil_F.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtTactil_F.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtTactil_F.Name = "BtTactil_F";
            this.BtTactil_F.Size = new System.Drawing.Size(50, 50);
            this.BtTactil_F.TabIndex = 841;
            this.BtTactil_F.Text = "F";
            // 
            // BtTactil_D
            // 
            this.BtTactil_D.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(133)))), ((int)(((byte)(145)))));
            this.BtTactil_D.Appearance.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold);
            this.BtTactil_D.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtTactil_D.Appearance.Options.UseBackColor = true;
            this.BtTactil_D.Appearance.Options.UseFont = true;
            this.BtTactil_D.Appearance.Options.UseForeColor = true;
            this.BtTactil_D.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.BtTactil_D.Location = new System.Drawing.Point(208, 513);
            this.BtTactil_D.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtTactil_D.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtTactil_D.Name = "BtTactil_D";
            this.BtTactil_D.Size = new System.Drawing.Size(50, 50);
            this.BtTactil_D.TabIndex = 840;
            this.BtTactil_D.Text = "D";
            // 
            // BtTactil_S
            // 
            this.BtTactil_S.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(133)))), ((int)(((byte)(145)))));
            this.BtTactil_S.Appearance.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold);
            this.BtTactil_S.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtTactil_S.Appearance.Options.UseBackColor = true;
            this.BtTactil_S.Appearance.Options.UseFont = true;
            this.BtTactil_S.Appearance.Options.UseForeColor = true;
            this.BtTactil_S.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.BtTactil_S.Location = new System.Drawing.Point(152, 513);
            this.BtTactil_S.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtTactil_S.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtTactil_S.Name = "BtTactil_S";
            this.BtTactil_S.Size = new System.Drawing.Size(50, 50);
            this.BtTactil_S.TabIndex = 839;
            this.BtTactil_S.Text = "S";
            // 
            // BtTactil_A
            // 
            this.BtTactil_A.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(133)))), ((int)(((byte)(145)))));
            this.BtTactil_A.Appearance.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold);
            this.BtTactil_A.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtTactil_A.Appearance.Options.UseBackColor = true;
            this.BtTactil_A.Appearance.Options.UseFont = true;
            this.BtTactil_A.Appearance.Options.UseForeColor = true;
            this.BtTactil_A.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.BtTactil_A.Location = new System.Drawing.Point(96, 513);
            this.BtTactil_A.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtTactil_A.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtTactil_A.Name = "BtTactil_A";
            this.BtTactil_A.Size = new System.Drawing.Size(50, 50);
            this.BtTactil_A.TabIndex = 838;
            this.BtTactil_A.Text = "A";
            // 
            // BtTactil_P
            // 
            this.BtTactil_P.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(133)))), ((int)(((byte)(145)))));
            this.BtTactil_P.Appearance.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold);
            this.BtTactil_P.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtTactil_P.Appearance.Options.UseBackColor = true;
            this.BtTactil_P.Appearance.Options.UseFont = true;
            this.BtTactil_P.Appearance.Options.UseForeColor = true;
            this.BtTactil_P.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.BtTactil_P.Location = new System.Drawing.Point(590, 457);
            this.BtTactil_P.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtTactil_P.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtTactil_P.Name = "BtTactil_P";
            this.BtTactil_P.Size = new System.Drawing.Size(50, 50);
            this.BtTactil_P.TabIndex = 837;
            this.BtTactil_P.Text = "P";
            // 
            // BtTactil_O
            // 
            this.BtTactil_O.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(133)))), ((int)(((byte)(145)))));
            this.BtTactil_O.Appearance.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold);
            this.BtTactil_O.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtTactil_O.Appearance.Options.UseBackColor = true;
            this.BtTactil_O.Appearance.Options.UseFont = true;
            this.BtTactil_O.Appearance.Options.UseForeColor = true;
            this.BtTactil_O.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.BtTactil_O.Location = new System.Drawing.Point(534, 457);
            this.BtTactil_O.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtTactil_O.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtTactil_O.Name = "BtTactil_O";
            this.BtTactil_O.Size = new System.Drawing.Size(50, 50);
            this.BtTactil_O.TabIndex = 836;
            this.BtTactil_O.Text = "O";
            // 
            // BtTactil_I
            // 
            this.BtTactil_I.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(133)))), ((int)(((byte)(145)))));
            this.BtTactil_I.Appearance.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold);
            this.BtTactil_I.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtTactil_I.Appearance.Options.UseBackColor = true;
            this.BtTactil_I.Appearance.Options.UseFont = true;
            this.BtTactil_I.Appearance.Options.UseForeColor = true;
            this.BtTactil_I.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.BtTactil_I.Location = new System.Drawing.Point(478, 457);
            this.BtTactil_I.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtTactil_I.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtTactil_I.Name = "BtTactil_I";
            this.BtTactil_I.Size = new System.Drawing.Size(50, 50);
            this.BtTactil_I.TabIndex = 835;
            this.BtTactil_I.Text = "I";
            // 
            // BtTactil_U
            // 
            this.BtTactil_U.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(133)))), ((int)(((byte)(145)))));
            this.BtTactil_U.Appearance.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold);
            this.BtTactil_U.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtTactil_U.Appearance.Options.UseBackColor = true;
            this.BtTactil_U.Appearance.Options.UseFont = true;
            this.BtTactil_U.Appearance.Options.UseForeColor = true;
            this.BtTactil_U.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.BtTactil_U.Location = new System.Drawing.Point(422, 457);
            this.BtTactil_U.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtTactil_U.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtTactil_U.Name = "BtTactil_U";
            this.BtTactil_U.Size = new System.Drawing.Size(50, 50);
            this.BtTactil_U.TabIndex = 834;
            this.BtTactil_U.Text = "U";
            // 
            // BtTactil_Y
            // 
            this.BtTactil_Y.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(133)))), ((int)(((byte)(145)))));
            this.BtTactil_Y.Appearance.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold);
            this.BtTactil_Y.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtTactil_Y.Appearance.Options.UseBackColor = true;
            this.BtTactil_Y.Appearance.Options.UseFont = true;
            this.BtTactil_Y.Appearance.Options.UseForeColor = true;
            this.BtTactil_Y.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.BtTactil_Y.Location = new System.Drawing.Point(366, 457);
            this.BtTactil_Y.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtTactil_Y.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtTactil_Y.Name = "BtTactil_Y";
            this.BtTactil_Y.Size = new System.Drawing.Size(50, 50);
            this.BtTactil_Y.TabIndex = 833;
            this.BtTactil_Y.Text = "Y";
            // 
            // BtTactil_T
            // 
            this.BtTactil_T.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(133)))), ((int)(((byte)(145)))));
            this.BtTactil_T.Appearance.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold);
            this.BtTactil_T.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtTactil_T.Appearance.Options.UseBackColor = true;
            this.BtTactil_T.Appearance.Options.UseFont = true;
            this.BtTactil_T.Appearance.Options.UseForeColor = true;
            this.BtTactil_T.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.BtTactil_T.Location = new System.Drawing.Point(310, 457);
            this.BtTactil_T.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtTactil_T.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtTactil_T.Name = "BtTactil_T";
            this.BtTactil_T.Size = new System.Drawing.Size(50, 50);
            this.BtTactil_T.TabIndex = 832;
            this.BtTactil_T.Text = "T";
            // 
            // BtTactil_R
            // 
            this.BtTactil_R.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(133)))), ((int)(((byte)(145)))));
            this.BtTactil_R.Appearance.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold);
            this.BtTactil_R.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtTactil_R.Appearance.Options.UseBackColor = true;
            this.BtTactil_R.Appearance.Options.UseFont = true;
            this.BtTactil_R.Appearance.Options.UseForeColor = true;
            this.BtTactil_R.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.BtTactil_R.Location = new System.Drawing.Point(254, 457);
            this.BtTactil_R.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtTactil_R.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtTactil_R.Name = "BtTactil_R";
            this.BtTactil_R.Size = new System.Drawing.Size(50, 50);
            this.BtTactil_R.TabIndex = 831;
            this.BtTactil_R.Text = "R";
            // 
            // BtTactil_E
            // 
            this.BtTactil_E.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(133)))), ((int)(((byte)(145)))));
            this.BtTactil_E.Appearance.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold);
            this.BtTactil_E.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtTactil_E.Appearance.Options.UseBackColor = true;
            this.BtTactil_E.Appearance.Options.UseFont = true;
            this.BtTactil_E.Appearance.Options.UseForeColor = true;
            this.BtTactil_E.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.BtTactil_E.Location = new System.Drawing.Point(198, 457);
            this.BtTactil_E.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtTactil_E.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtTactil_E.Name = "BtTactil_E";
            this.BtTactil_E.Size = new System.Drawing.Size(50, 50);
            this.BtTactil_E.TabIndex = 830;
            this.BtTactil_E.Text = "E";
            // 
            // BtTactil_W
            // 
            this.BtTactil_W.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(133)))), ((int)(((byte)(145)))));
            this.BtTactil_W.Appearance.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold);
            this.BtTactil_W.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtTactil_W.Appearance.Options.UseBackColor = true;
            this.BtTactil_W.Appearance.Options.UseFont = true;
            this.BtTactil_W.Appearance.Options.UseForeColor = true;
            this.BtTactil_W.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.BtTactil_W.Location = new System.Drawing.Point(142, 457);
            this.BtTactil_W.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtTactil_W.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtTactil_W.Name = "BtTactil_W";
            this.BtTactil_W.Size = new System.Drawing.Size(50, 50);
            this.BtTactil_W.TabIndex = 829;
            this.BtTactil_W.Text = "W";
            // 
            // BtTactil_Q
            // 
            this.BtTactil_Q.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(133)))), ((int)(((byte)(145)))));
            this.BtTactil_Q.Appearance.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold);
            this.BtTactil_Q.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtTactil_Q.Appearance.Options.UseBackColor = true;
            this.BtTactil_Q.Appearance.Options.UseFont = true;
            this.BtTactil_Q.Appearance.Options.UseForeColor = true;
            this.BtTactil_Q.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.BtTactil_Q.Location = new System.Drawing.Point(86, 457);
            this.BtTactil_Q.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtTactil_Q.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtTactil_Q.Name = "BtTactil_Q";
            this.BtTactil_Q.Size = new System.Drawing.Size(50, 50);
            this.BtTactil_Q.TabIndex = 828;
            this.BtTactil_Q.Text = "Q";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 20F);
            this.labelControl2.Location = new System.Drawing.Point(12, 212);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(120, 37);
            this.labelControl2.TabIndex = 868;
            this.labelControl2.Tag = "tIncidencia";
            this.labelControl2.Text = "tIncidencia";
            // 
            // ImgListTotal
            // 
            this.ImgListTotal.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgListTotal.ImageStream")));
            this.ImgListTotal.Images.SetKeyName(0, "bullet_go.png");
            // 
            // Frm_Touch_CierreServiciosDetalle_Incidencias
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 760);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.BtTactil_SUPR_2);
            this.Controls.Add(this.BtTactil_0);
            this.Controls.Add(this.BtTactil_3);
            this.Controls.Add(this.BtTactil_2);
            this.Controls.Add(this.BtTactil_1);
            this.Controls.Add(this.BtTactil_6);
            this.Controls.Add(this.BtTactil_5);
            this.Controls.Add(this.BtTactil_4);
            this.Controls.Add(this.BtTactil_9);
            this.Controls.Add(this.BtTactil_8);
            this.Controls.Add(this.BtTactil_7);
            this.Controls.Add(this.BtTactil_ENTER);
            this.Controls.Add(this.BtTactil_ESPACIO);
            this.Controls.Add(this.BtTactil_M);
            this.Controls.Add(this.BtTactil_N);
            this.Controls.Add(this.BtTactil_B);
            this.Controls.Add(this.BtTactil_V);
            this.Controls.Add(this.BtTactil_C);
            this.Controls.Add(this.BtTactil_X);
            this.Controls.Add(this.BtTactil_Z);
            this.Controls.Add(this.BtTactil_Ñ);
            this.Controls.Add(this.BtTactil_L);
            this.Controls.Add(this.BtTactil_K);
            this.Controls.Add(this.BtTactil_J);
            this.Controls.Add(this.BtTactil_H);
            this.Controls.Add(this.BtTactil_G);
            this.Controls.Add(this.BtTactil_F);
            this.Controls.Add(this.BtTactil_D);
            this.Controls.Add(this.BtTactil_S);
            this.Controls.Add(this.BtTactil_A);
            this.Controls.Add(this.BtTactil_P);
            this.Controls.Add(this.BtTactil_O);
            this.Controls.Add(this.BtTactil_I);
            this.Controls.Add(this.BtTactil_U);
            this.Controls.Add(this.BtTactil_Y);
            this.Controls.Add(this.BtTactil_T);
            this.Controls.Add(this.BtTactil_R);
            this.Controls.Add(this.BtTactil_E);
            this.Controls.Add(this.BtTactil_W);
            this.Controls.Add(this.BtTactil_Q);
            this.Controls.Add(this.TxtIncidencia);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.TxtFecha);
            this.Controls.Add(this.LblTipoCombustible);
            this.Controls.Add(this.CboTipoIncidencia);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.BtVolver);
            this.Controls.Add(this.PanelControlHorario);
            this.Name = "Frm_Touch_CierreServiciosDetalle_Incidencias";
            this.Tag = "tVolcanoTouch";
            this.Text = "tVolcanoTouch";
            this.Load += new System.EventHandler(this.Frm_Touch_CierreServiciosDetalle_Incidencias_Load);
            this.Shown += new System.EventHandler(this.Frm_Touch_CierreServiciosDetalle_Incidencias_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.PanelControlHorario)).EndInit();
            this.PanelControlHorario.ResumeLayout(false);
            this.PanelControlHorario.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboTipoIncidencia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtIncidencia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.PanelControl PanelControlHorario;
        private DevExpress.XtraEditors.LabelControl LblNombreConductor;
        private DevExpress.XtraEditors.PictureEdit pictureEdit3;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraEditors.SimpleButton BtVolver;
        private DevExpress.XtraEditors.LabelControl LblTipoCombustible;
        private DevExpress.XtraEditors.ImageComboBoxEdit CboTipoIncidencia;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        public DevExpress.XtraEditors.DateEdit TxtFecha;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.MemoEdit TxtIncidencia;
        private DevExpress.XtraEditors.SimpleButton BtTactil_SUPR_2;
        private DevExpress.XtraEditors.SimpleButton BtTactil_0;
        private DevExpress.XtraEditors.SimpleButton BtTactil_3;
        private DevExpress.XtraEditors.SimpleButton BtTactil_2;
        private DevExpress.XtraEditors.SimpleButton BtTactil_1;
        private DevExpress.XtraEditors.SimpleButton BtTactil_6;
        private DevExpress.XtraEditors.SimpleButton BtTactil_5;
        private DevExpress.XtraEditors.SimpleButton BtTactil_4;
        private DevExpress.XtraEditors.SimpleButton BtTactil_9;
        private DevExpress.XtraEditors.SimpleButton BtTactil_8;
        private DevExpress.XtraEditors.SimpleButton BtTactil_7;
        private DevExpress.XtraEditors.SimpleButton BtTactil_ENTER;
        private DevExpress.XtraEditors.SimpleButton BtTactil_ESPACIO;
        private DevExpress.XtraEditors.SimpleButton BtTactil_M;
        private DevExpress.XtraEditors.SimpleButton BtTactil_N;
        private DevExpress.XtraEditors.SimpleButton BtTactil_B;
        private DevExpress.XtraEditors.SimpleButton BtTactil_V;
        private DevExpress.XtraEditors.SimpleButton BtTactil_C;
        private DevExpress.XtraEditors.SimpleButton BtTactil_X;
        private DevExpress.XtraEditors.SimpleButton BtTactil_Z;
        private DevExpress.XtraEditors.SimpleButton BtTactil_Ñ;
        private DevExpress.XtraEditors.SimpleButton BtTactil_L;
        private DevExpress.XtraEditors.SimpleButton BtTactil_K;
        private DevExpress.XtraEditors.SimpleButton BtTactil_J;
        private DevExpress.XtraEditors.SimpleButton BtTactil_H;
        private DevExpress.XtraEditors.SimpleButton BtTactil_G;
        private DevExpress.XtraEditors.SimpleButton BtTactil_F;
        private DevExpress.XtraEditors.SimpleButton BtTactil_D;
        private DevExpress.XtraEditors.SimpleButton BtTactil_S;
        private DevExpress.XtraEditors.SimpleButton BtTactil_A;
        private DevExpress.XtraEditors.SimpleButton BtTactil_P;
        private DevExpress.XtraEditors.SimpleButton BtTactil_O;
        private DevExpress.XtraEditors.SimpleButton BtTactil_I;
        private DevExpress.XtraEditors.SimpleButton BtTactil_U;
        private DevExpress.XtraEditors.SimpleButton BtTactil_Y;
        private DevExpress.XtraEditors.SimpleButton BtTactil_T;
        private DevExpress.XtraEditors.SimpleButton BtTactil_R;
        private DevExpress.XtraEditors.SimpleButton BtTactil_E;
        private DevExpress.XtraEditors.SimpleButton BtTactil_W;
        private DevExpress.XtraEditors.SimpleButton BtTactil_Q;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.Utils.ImageCollection ImgListTotal;
    }
}
