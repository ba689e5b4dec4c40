using DevExpress.XtraCharts;

namespace Capa_Presentacion.Touch
{
    partial class Frm_Touch_MarcajeHorario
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Touch_MarcajeHorario));
            this.TxtTurno2HoraFin = new DevExpress.XtraEditors.TimeEdit();
            this.TxtTurno2HoraIni = new DevExpress.XtraEditors.TimeEdit();
            this.TxtTurno2FechaFin = new DevExpress.XtraEditors.DateEdit();
            this.TxtTurno2FechaIni = new DevExpress.XtraEditors.DateEdit();
            this.LbFinJornadaPartida = new DevExpress.XtraEditors.LabelControl();
            this.LbJornadaTarde = new DevExpress.XtraEditors.LabelControl();
            this.TxtTurno1HoraFin = new DevExpress.XtraEditors.TimeEdit();
            this.TxtTurno1HoraIni = new DevExpress.XtraEditors.TimeEdit();
            this.TxtTurno1Fin = new DevExpress.XtraEditors.DateEdit();
            this.TxtTurno1Ini = new DevExpress.XtraEditors.DateEdit();
            this.LbJornadaCompeta = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.BtVolver = new DevExpress.XtraEditors.SimpleButton();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.checkButton1 = new DevExpress.XtraEditors.CheckButton();
            this.checkButton2 = new DevExpress.XtraEditors.CheckButton();
            this.BtTurno1HoraIni_HMas = new DevExpress.XtraEditors.SimpleButton();
            this.BtTurno1HoraIni_HMenos = new DevExpress.XtraEditors.SimpleButton();
            this.BtTurno1HoraIni_MMas = new DevExpress.XtraEditors.SimpleButton();
            this.BtTurno1HoraIni_MMenos = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.BtTurno1HoraFin_MMenos = new DevExpress.XtraEditors.SimpleButton();
            this.BtTurno1HoraFin_MMas = new DevExpress.XtraEditors.SimpleButton();
            this.BtTurno1HoraFin_HMenos = new DevExpress.XtraEditors.SimpleButton();
            this.BtTurno1HoraFin_HMas = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.BtTurno2HoraIni_MMenos = new DevExpress.XtraEditors.SimpleButton();
            this.BtTurno2HoraIni_MMas = new DevExpress.XtraEditors.SimpleButton();
            this.BtTurno2HoraIni_HMenos = new DevExpress.XtraEditors.SimpleButton();
            this.BtTurno2HoraIni_HMas = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.BtTurno2HoraFin_MMenos = new DevExpress.XtraEditors.SimpleButton();
            this.BtTurno2HoraFin_MMas = new DevExpress.XtraEditors.SimpleButton();
            this.BtTurno2HoraFin_HMenos = new DevExpress.XtraEditors.SimpleButton();
            this.BtTurno2HoraFin_HMas = new DevExpress.XtraEditors.SimpleButton();
            this.TxtFechaJornada = new DevExpress.XtraEditors.DateEdit();
            this.PanelControlHorario = new DevExpress.XtraEditors.PanelControl();
            this.LblNombreConductor = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit3 = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.BtAhoraEntradaManyana = new DevExpress.XtraEditors.LabelControl();
            this.BtAhoraSalidaManyana = new DevExpress.XtraEditors.LabelControl();
            this.BtAhoraEntradaTarde = new DevExpress.XtraEditors.LabelControl();
            this.BtAhoraSalidaTarde = new DevExpress.XtraEditors.LabelControl();
            this.LbJornadaManyana = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTurno2HoraFin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTurno2HoraIni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTurno2FechaFin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTurno2FechaFin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTurno2FechaIni.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTurno2FechaIni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTurno1HoraFin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTurno1HoraIni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTurno1Fin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTurno1Fin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTurno1Ini.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTurno1Ini.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaJornada.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaJornada.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelControlHorario)).BeginInit();
            this.PanelControlHorario.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // TxtTurno2HoraFin
            // 
            this.TxtTurno2HoraFin.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.TxtTurno2HoraFin.EditValue = new System.DateTime(2014, 7, 10, 0, 0, 0, 0);
            this.TxtTurno2HoraFin.Location = new System.Drawing.Point(804, 470);
            this.TxtTurno2HoraFin.Name = "TxtTurno2HoraFin";
            this.TxtTurno2HoraFin.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 32F);
            this.TxtTurno2HoraFin.Properties.Appearance.Options.UseFont = true;
            this.TxtTurno2HoraFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtTurno2HoraFin.Properties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.TxtTurno2HoraFin.Properties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.TxtTurno2HoraFin.Size = new System.Drawing.Size(158, 58);
            this.TxtTurno2HoraFin.TabIndex = 110;
            this.TxtTurno2HoraFin.Visible = false;
            // 
            // TxtTurno2HoraIni
            // 
            this.TxtTurno2HoraIni.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.TxtTurno2HoraIni.EditValue = new System.DateTime(2014, 7, 10, 0, 0, 0, 0);
            this.TxtTurno2HoraIni.Location = new System.Drawing.Point(804, 361);
            this.TxtTurno2HoraIni.Name = "TxtTurno2HoraIni";
            this.TxtTurno2HoraIni.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 32F);
            this.TxtTurno2HoraIni.Properties.Appearance.Options.UseFont = true;
            this.TxtTurno2HoraIni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtTurno2HoraIni.Properties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.TxtTurno2HoraIni.Properties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.TxtTurno2HoraIni.Size = new System.Drawing.Size(158, 58);
            this.TxtTurno2HoraIni.TabIndex = 109;
            this.TxtTurno2HoraIni.Visible = false;
            // 
            // TxtTurno2FechaFin
            // 
            this.TxtTurno2FechaFin.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.TxtTurno2FechaFin.EditValue = null;
            this.TxtTurno2FechaFin.Location = new System.Drawing.Point(535, 470);
            this.TxtTurno2FechaFin.Name = "TxtTurno2FechaFin";
            this.TxtTurno2FechaFin.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 32F);
            this.TxtTurno2FechaFin.Properties.Appearance.Options.UseFont = true;
            this.TxtTurno2FechaFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtTurno2FechaFin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtTurno2FechaFin.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.TxtTurno2FechaFin.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.TxtTurno2FechaFin.Size = new System.Drawing.Size(263, 58);
            this.TxtTurno2FechaFin.TabIndex = 108;
            this.TxtTurno2FechaFin.Visible = false;
            // 
            // TxtTurno2FechaIni
            // 
            this.TxtTurno2FechaIni.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.TxtTurno2FechaIni.EditValue = null;
            this.TxtTurno2FechaIni.Location = new System.Drawing.Point(535, 361);
            this.TxtTurno2FechaIni.Name = "TxtTurno2FechaIni";
            this.TxtTurno2FechaIni.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 32F);
            this.TxtTurno2FechaIni.Properties.Appearance.Options.UseFont = true;
            this.TxtTurno2FechaIni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtTurno2FechaIni.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtTurno2FechaIni.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.TxtTurno2FechaIni.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.TxtTurno2FechaIni.Size = new System.Drawing.Size(264, 58);
            this.TxtTurno2FechaIni.TabIndex = 107;
            this.TxtTurno2FechaIni.Visible = false;
            // 
            // LbFinJornadaPartida
            // 
            this.LbFinJornadaPartida.Location = new System.Drawing.Point(276, 910);
            this.LbFinJornadaPartida.Margin = new System.Windows.Forms.Padding(6);
            this.LbFinJornadaPartida.Name = "LbFinJornadaPartida";
            this.LbFinJornadaPartida.Size = new System.Drawing.Size(18, 13);
            this.LbFinJornadaPartida.TabIndex = 106;
            this.LbFinJornadaPartida.Tag = "tFin";
            this.LbFinJornadaPartida.Text = "tFin";
            // 
            // LbJornadaTarde
            // 
            this.LbJornadaTarde.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.LbJornadaTarde.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 20F, System.Drawing.FontStyle.Bold);
            this.LbJornadaTarde.Location = new System.Drawing.Point(535, 264);
            this.LbJornadaTarde.Name = "LbJornadaTarde";
            this.LbJornadaTarde.Size = new System.Drawing.Size(171, 37);
            this.LbJornadaTarde.TabIndex = 104;
            this.LbJornadaTarde.Tag = "tHorarioTarde";
            this.LbJornadaTarde.Text = "tHorarioTarde";
            this.LbJornadaTarde.Visible = false;
            // 
            // TxtTurno1HoraFin
            // 
            this.TxtTurno1HoraFin.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.TxtTurno1HoraFin.EditValue = new System.DateTime(2014, 7, 10, 0, 0, 0, 0);
            this.TxtTurno1HoraFin.Location = new System.Drawing.Point(285, 470);
            this.TxtTurno1HoraFin.Name = "TxtTurno1HoraFin";
            this.TxtTurno1HoraFin.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 32F);
            this.TxtTurno1HoraFin.Properties.Appearance.Options.UseFont = true;
            this.TxtTurno1HoraFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtTurno1HoraFin.Properties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.TxtTurno1HoraFin.Properties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.TxtTurno1HoraFin.Size = new System.Drawing.Size(158, 58);
            this.TxtTurno1HoraFin.TabIndex = 103;
            // 
            // TxtTurno1HoraIni
            // 
            this.TxtTurno1HoraIni.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.TxtTurno1HoraIni.EditValue = new System.DateTime(2014, 7, 10, 0, 0, 0, 0);
            this.TxtTurno1HoraIni.Location = new System.Drawing.Point(285, 361);
            this.TxtTurno1HoraIni.Name = "TxtTurno1HoraIni";
            this.TxtTurno1HoraIni.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 32F);
            this.TxtTurno1HoraIni.Properties.Appearance.Options.UseFont = true;
            this.TxtTurno1HoraIni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtTurno1HoraIni.Properties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.TxtTurno1HoraIni.Properties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.TxtTurno1HoraIni.Size = new System.Drawing.Size(158, 58);
            this.TxtTurno1HoraIni.TabIndex = 102;
            // 
            // TxtTurno1Fin
            // 
            this.TxtTurno1Fin.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.TxtTurno1Fin.EditValue = null;
            this.TxtTurno1Fin.Location = new System.Drawing.Point(15, 470);
            this.TxtTurno1Fin.Name = "TxtTurno1Fin";
            this.TxtTurno1Fin.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 32F);
            this.TxtTurno1Fin.Properties.Appearance.Options.UseFont = true;
            this.TxtTurno1Fin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtTurno1Fin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtTurno1Fin.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.TxtTurno1Fin.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.TxtTurno1Fin.Size = new System.Drawing.Size(264, 58);
            this.TxtTurno1Fin.TabIndex = 101;
            // 
            // TxtTurno1Ini
            // 
            this.TxtTurno1Ini.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.TxtTurno1Ini.EditValue = null;
            this.TxtTurno1Ini.Location = new System.Drawing.Point(15, 361);
            this.TxtTurno1Ini.Name = "TxtTurno1Ini";
            this.TxtTurno1Ini.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 32F);
            this.TxtTurno1Ini.Properties.Appearance.Options.UseFont = true;
            this.TxtTurno1Ini.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtTurno1Ini.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtTurno1Ini.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.TxtTurno1Ini.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.TxtTurno1Ini.Size = new System.Drawing.Size(264, 58);
            this.TxtTurno1Ini.TabIndex = 100;
            // 
            // LbJornadaCompeta
            // 
            this.LbJornadaCompeta.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.LbJornadaCompeta.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 20F, System.Drawing.FontStyle.Bold);
            this.LbJornadaCompeta.Location = new System.Drawing.Point(15, 264);
            this.LbJornadaCompeta.Name = "LbJornadaCompeta";
            this.LbJornadaCompeta.Size = new System.Drawing.Size(314, 37);
            this.LbJornadaCompeta.TabIndex = 97;
            this.LbJornadaCompeta.Tag = "tHorarioJornadaCompleta";
            this.LbJornadaCompeta.Text = "tHorarioJornadaCompleta";
            // 
            // labelControl3
            // 
            this.labelControl3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 20F);
            this.labelControl3.Location = new System.Drawing.Point(535, 318);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(94, 37);
            this.labelControl3.TabIndex = 678;
            this.labelControl3.Tag = "tEntrada";
            this.labelControl3.Text = "tEntrada";
            this.labelControl3.Visible = false;
            // 
            // labelControl6
            // 
            this.labelControl6.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 20F);
            this.labelControl6.Location = new System.Drawing.Point(535, 431);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(74, 37);
            this.labelControl6.TabIndex = 679;
            this.labelControl6.Tag = "tSalida";
            this.labelControl6.Text = "tSalida";
            this.labelControl6.Visible = false;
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
            this.BtVolver.TabIndex = 10;
            this.BtVolver.Tag = "tVolver";
            this.BtVolver.Text = "tVolver";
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
            this.BtAceptar.Location = new System.Drawing.Point(870, 693);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Margin = new System.Windows.Forms.Padding(1);
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(152, 57);
            this.BtAceptar.TabIndex = 9;
            this.BtAceptar.Tag = "tGuardar";
            this.BtAceptar.Text = "tGuardar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // checkButton1
            // 
            this.checkButton1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkButton1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(176)))), ((int)(((byte)(240)))));
            this.checkButton1.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 20F);
            this.checkButton1.Appearance.ForeColor = System.Drawing.Color.White;
            this.checkButton1.Appearance.Options.UseBackColor = true;
            this.checkButton1.Appearance.Options.UseFont = true;
            this.checkButton1.Appearance.Options.UseForeColor = true;
            this.checkButton1.Image = ((System.Drawing.Image)(resources.GetObject("checkButton1.Image")));
            this.checkButton1.Location = new System.Drawing.Point(384, 106);
            this.checkButton1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.checkButton1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.checkButton1.Name = "checkButton1";
            this.checkButton1.Size = new System.Drawing.Size(309, 57);
            this.checkButton1.TabIndex = 689;
            this.checkButton1.Tag = "tJornadaCompleta";
            this.checkButton1.Text = "tJornadaCompleta";
            this.checkButton1.Click += new System.EventHandler(this.checkButton1_Click);
            // 
            // checkButton2
            // 
            this.checkButton2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkButton2.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(176)))), ((int)(((byte)(240)))));
            this.checkButton2.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 20F);
            this.checkButton2.Appearance.ForeColor = System.Drawing.Color.White;
            this.checkButton2.Appearance.Options.UseBackColor = true;
            this.checkButton2.Appearance.Options.UseFont = true;
            this.checkButton2.Appearance.Options.UseForeColor = true;
            this.checkButton2.Image = ((System.Drawing.Image)(resources.GetObject("checkButton2.Image")));
            this.checkButton2.Location = new System.Drawing.Point(699, 106);
            this.checkButton2.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.checkButton2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.checkButton2.Name = "checkButton2";
            this.checkButton2.Size = new System.Drawing.Size(309, 57);
            this.checkButton2.TabIndex = 690;
            this.checkButton2.Tag = "tJornadaPartida";
            this.checkButton2.Text = "tJornadaPartida";
            this.checkButton2.Click += new System.EventHandler(this.checkButton2_Click);
            // 
            // BtTurno1HoraIni_HMas
            // 
            this.BtTurno1HoraIni_HMas.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.BtTurno1HoraIni_HMas.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.BtTurno1HoraIni_HMas.Appearance.Font = new System.Drawing.Font("Tahoma", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtTurno1HoraIni_HMas.Appearance.ForeColor = System.Drawing.Color.Black;
            this.BtTurno1HoraIni_HMas.Appearance.Options.UseBackColor = true;
            this.BtTurno1HoraIni_HMas.Appearance.Options.UseFont = true;
            this.BtTurno1HoraIni_HMas.Appearance.Options.UseForeColor = true;
            this.BtTurno1HoraIni_HMas.Location = new System.Drawing.Point(226, 655);
            this.BtTurno1HoraIni_HMas.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtTurno1HoraIni_HMas.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtTurno1HoraIni_HMas.Name = "BtTurno1HoraIni_HMas";
            this.BtTurno1HoraIni_HMas.Size = new System.Drawing.Size(40, 42);
            this.BtTurno1HoraIni_HMas.TabIndex = 691;
            this.BtTurno1HoraIni_HMas.Text = "+";
            this.BtTurno1HoraIni_HMas.Visible = false;
            this.BtTurno1HoraIni_HMas.Click += new System.EventHandler(this.BtTurno1HoraIni_HMas_Click);
            // 
            // BtTurno1HoraIni_HMenos
            // 
            this.BtTurno1HoraIni_HMenos.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.BtTurno1HoraIni_HMenos.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.BtTurno1HoraIni_HMenos.Appearance.Font = new System.Drawing.Font("Tahoma", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtTurno1HoraIni_HMenos.Appearance.ForeColor = System.Drawing.Color.Black;
            this.BtTurno1HoraIni_HMenos.Appearance.Options.UseBackColor = true;
            this.BtTurno1HoraIni_HMenos.Appearance.Options.UseFont = true;
            this.BtTurno1HoraIni_HMenos.Appearance.Options.UseForeColor = true;
            this.BtTurno1HoraIni_HMenos.Location = new System.Drawing.Point(272, 655);
            this.BtTurno1HoraIni_HMenos.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtTurno1HoraIni_HMenos.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtTurno1HoraIni_HMenos.Name = "BtTurno1HoraIni_HMenos";
            this.BtTurno1HoraIni_HMenos.Size = new System.Drawing.Size(40, 42);
            this.BtTurno1HoraIni_HMenos.TabIndex = 692;
            this.BtTurno1HoraIni_HMenos.Text = "-";
            this.BtTurno1HoraIni_HMenos.Visible = false;
            this.BtTurno1HoraIni_HMenos.Click += new System.EventHandler(this.BtTurno1HoraIni_HMenos_Click);
            // 
            // BtTurno1HoraIni_MMas
            // 
            this.BtTurno1HoraIni_MMas.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.BtTurno1HoraIni_MMas.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.BtTurno1HoraIni_MMas.Appearance.Font = new System.Drawing.Font("Tahoma", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtTurno1HoraIni_MMas.Appearance.ForeColor = System.Drawing.Color.Black;
            this.BtTurno1HoraIni_MMas.Appearance.Options.UseBackColor = true;
            this.BtTurno1HoraIni_MMas.Appearance.Options.UseFont = true;
            this.BtTurno1HoraIni_MMas.Appearance.Options.UseForeColor = true;
            this.BtTurno1HoraIni_MMas.Location = new System.Drawing.Point(351, 655);
            this.BtTurno1HoraIni_MMas.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtTurno1HoraIni_MMas.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtTurno1HoraIni_MMas.Name = "BtTurno1HoraIni_MMas";
            this.BtTurno1HoraIni_MMas.Size = new System.Drawing.Size(40, 42);
            this.BtTurno1HoraIni_MMas.TabIndex = 693;
            this.BtTurno1HoraIni_MMas.Text = "+";
            this.BtTurno1HoraIni_MMas.Visible = false;
            this.BtTurno1HoraIni_MMas.Click += new System.EventHandler(this.BtTurno1HoraIni_MMas_Click);
            // 
            // BtTurno1HoraIni_MMenos
            // 
            this.BtTurno1HoraIni_MMenos.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.BtTurno1HoraIni_MMenos.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.BtTurno1HoraIni_MMenos.Appearance.Font = new System.Drawing.Font("Tahoma", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtTurno1HoraIni_MMenos.Appearance.ForeColor = System.Drawing.Color.Black;
            this.BtTurno1HoraIni_MMenos.Appearance.Options.UseBackColor = true;
            this.BtTurno1HoraIni_MMenos.Appearance.Options.UseFont = true;
            this.BtTurno1HoraIni_MMenos.Appearance.Options.UseForeColor = true;
            this.BtTurno1HoraIni_MMenos.Location = new System.Drawing.Point(397, 655);
            this.BtTurno1HoraIni_MMenos.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtTurno1HoraIni_MMenos.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtTurno1HoraIni_MMenos.Name = "BtTurno1HoraIni_MMenos";
            this.BtTurno1HoraIni_MMenos.Size = new System.Drawing.Size(40, 42);
            this.BtTurno1HoraIni_MMenos.TabIndex = 694;
            this.BtTurno1HoraIni_MMenos.Text = "-";
            this.BtTurno1HoraIni_MMenos.Visible = false;
            this.BtTurno1HoraIni_MMenos.Click += new System.EventHandler(this.BtTurno1HoraIni_MMenos_Click);
            // 
            // labelControl8
            // 
            this.labelControl8.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelControl8.Appearance.Font = new System.Drawing.Font("Tahoma", 22F, System.Drawing.FontStyle.Bold);
            this.labelControl8.Location = new System.Drawing.Point(327, 658);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(11, 35);
            this.labelControl8.TabIndex = 695;
            this.labelControl8.Text = ":";
            this.labelControl8.Visible = false;
            // 
            // labelControl9
            // 
            this.labelControl9.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelControl9.Appearance.Font = new System.Drawing.Font("Tahoma", 22F, System.Drawing.FontStyle.Bold);
            this.labelControl9.Location = new System.Drawing.Point(327, 709);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(11, 35);
            this.labelControl9.TabIndex = 700;
            this.labelControl9.Text = ":";
            this.labelControl9.Visible = false;
            // 
            // BtTurno1HoraFin_MMenos
            // 
            this.BtTurno1HoraFin_MMenos.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.BtTurno1HoraFin_MMenos.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.BtTurno1HoraFin_MMenos.Appearance.Font = new System.Drawing.Font("Tahoma", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtTurno1HoraFin_MMenos.Appearance.ForeColor = System.Drawing.Color.Black;
            this.BtTurno1HoraFin_MMenos.Appearance.Options.UseBackColor = true;
            this.BtTurno1HoraFin_MMenos.Appearance.Options.UseFont = true;
            this.BtTurno1HoraFin_MMenos.Appearance.Options.UseForeColor = true;
            this.BtTurno1HoraFin_MMenos.Location = new System.Drawing.Point(397, 706);
            this.BtTurno1HoraFin_MMenos.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtTurno1HoraFin_MMenos.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtTurno1HoraFin_MMenos.Name = "BtTurno1HoraFin_MMenos";
            this.BtTurno1HoraFin_MMenos.Size = new System.Drawing.Size(40, 42);
            this.BtTurno1HoraFin_MMenos.TabIndex = 699;
            this.BtTurno1HoraFin_MMenos.Text = "-";
            this.BtTurno1HoraFin_MMenos.Visible = false;
            this.BtTurno1HoraFin_MMenos.Click += new System.EventHandler(this.BtTurno1HoraFin_MMenos_Click);
            // 
            // BtTurno1HoraFin_MMas
            // 
            this.BtTurno1HoraFin_MMas.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.BtTurno1HoraFin_MMas.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.BtTurno1HoraFin_MMas.Appearance.Font = new System.Drawing.Font("Tahoma", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtTurno1HoraFin_MMas.Appearance.ForeColor = System.Drawing.Color.Black;
            this.BtTurno1HoraFin_MMas.Appearance.Options.UseBackColor = true;
            this.BtTurno1HoraFin_MMas.Appearance.Options.UseFont = true;
            this.BtTurno1HoraFin_MMas.Appearance.Options.UseForeColor = true;
            this.BtTurno1HoraFin_MMas.Location = new System.Drawing.Point(351, 706);
            this.BtTurno1HoraFin_MMas.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtTurno1HoraFin_MMas.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtTurno1HoraFin_MMas.Name = "BtTurno1HoraFin_MMas";
            this.BtTurno1HoraFin_MMas.Size = new System.Drawing.Size(40, 42);
            this.BtTurno1HoraFin_MMas.TabIndex = 698;
            this.BtTurno1HoraFin_MMas.Text = "+";
            this.BtTurno1HoraFin_MMas.Visible = false;
            this.BtTurno1HoraFin_MMas.Click += new System.EventHandler(this.BtTurno1HoraFin_MMas_Click);
            // 
            // BtTurno1HoraFin_HMenos
            // 
            this.BtTurno1HoraFin_HMenos.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.BtTurno1HoraFin_HMenos.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.BtTurno1HoraFin_HMenos.Appearance.Font = new System.Drawing.Font("Tahoma", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtTurno1HoraFin_HMenos.Appearance.ForeColor = System.Drawing.Color.Black;
            this.BtTurno1HoraFin_HMenos.Appearance.Options.UseBackColor = true;
            this.BtTurno1HoraFin_HMenos.Appearance.Options.UseFont = true;
            this.BtTurno1HoraFin_HMenos.Appearance.Options.UseForeColor = true;
            this.BtTurno1HoraFin_HMenos.Location = new System.Drawing.Point(272, 706);
            this.BtTurno1HoraFin_HMenos.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtTurno1HoraFin_HMenos.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtTurno1HoraFin_HMenos.Name = "BtTurno1HoraFin_HMenos";
            this.BtTurno1HoraFin_HMenos.Size = new System.Drawing.Size(40, 42);
            this.BtTurno1HoraFin_HMenos.TabIndex = 697;
            this.BtTurno1HoraFin_HMenos.Text = "-";
            this.BtTurno1HoraFin_HMenos.Visible = false;
            this.BtTurno1HoraFin_HMenos.Click += new System.EventHandler(this.BtTurno1HoraFin_HMenos_Click);
            // 
            // BtTurno1HoraFin_HMas
            // 
            this.BtTurno1HoraFin_HMas.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.BtTurno1HoraFin_HMas.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.BtTurno1HoraFin_HMas.Appearance.Font = new System.Drawing.Font("Tahoma", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtTurno1HoraFin_HMas.Appearance.ForeColor = System.Drawing.Color.Black;
            this.BtTurno1HoraFin_HMas.Appearance.Options.UseBackColor = true;
            this.BtTurno1HoraFin_HMas.Appearance.Options.UseFont = true;
            this.BtTurno1HoraFin_HMas.Appearance.Options.UseForeColor = true;
            this.BtTurno1HoraFin_HMas.Location = new System.Drawing.Point(226, 706);
            this.BtTurno1HoraFin_HMas.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtTurno1HoraFin_HMas.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtTurno1HoraFin_HMas.Name = "BtTurno1HoraFin_HMas";
            this.BtTurno1HoraFin_HMas.Size = new System.Drawing.Size(40, 42);
            this.BtTurno1HoraFin_HMas.TabIndex = 696;
            this.BtTurno1HoraFin_HMas.Text = "+";
            this.BtTurno1HoraFin_HMas.Visible = false;
            this.BtTurno1HoraFin_HMas.Click += new System.EventHandler(this.BtTurno1HoraFin_HMas_Click);
            // 
            // labelControl10
            // 
            this.labelControl10.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelControl10.Appearance.Font = new System.Drawing.Font("Tahoma", 22F, System.Drawing.FontStyle.Bold);
            this.labelControl10.Location = new System.Drawing.Point(574, 657);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(11, 35);
            this.labelControl10.TabIndex = 705;
            this.labelControl10.Text = ":";
            this.labelControl10.Visible = false;
            // 
            // BtTurno2HoraIni_MMenos
            // 
            this.BtTurno2HoraIni_MMenos.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.BtTurno2HoraIni_MMenos.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.BtTurno2HoraIni_MMenos.Appearance.Font = new System.Drawing.Font("Tahoma", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtTurno2HoraIni_MMenos.Appearance.ForeColor = System.Drawing.Color.Black;
            this.BtTurno2HoraIni_MMenos.Appearance.Options.UseBackColor = true;
            this.BtTurno2HoraIni_MMenos.Appearance.Options.UseFont = true;
            this.BtTurno2HoraIni_MMenos.Appearance.Options.UseForeColor = true;
            this.BtTurno2HoraIni_MMenos.Location = new System.Drawing.Point(644, 654);
            this.BtTurno2HoraIni_MMenos.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtTurno2HoraIni_MMenos.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtTurno2HoraIni_MMenos.Name = "BtTurno2HoraIni_MMenos";
            this.BtTurno2HoraIni_MMenos.Size = new System.Drawing.Size(40, 42);
            this.BtTurno2HoraIni_MMenos.TabIndex = 704;
            this.BtTurno2HoraIni_MMenos.Text = "-";
            this.BtTurno2HoraIni_MMenos.Visible = false;
            this.BtTurno2HoraIni_MMenos.Click += new System.EventHandler(this.BtTurno2HoraIni_MMenos_Click);
            // 
            // BtTurno2HoraIni_MMas
            // 
            this.BtTurno2HoraIni_MMas.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.BtTurno2HoraIni_MMas.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.BtTurno2HoraIni_MMas.Appearance.Font = new System.Drawing.Font("Tahoma", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtTurno2HoraIni_MMas.Appearance.ForeColor = System.Drawing.Color.Black;
            this.BtTurno2HoraIni_MMas.Appearance.Options.UseBackColor = true;
            this.BtTurno2HoraIni_MMas.Appearance.Options.UseFont = true;
            this.BtTurno2HoraIni_MMas.Appearance.Options.UseForeColor = true;
            this.BtTurno2HoraIni_MMas.Location = new System.Drawing.Point(598, 654);
            this.BtTurno2HoraIni_MMas.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtTurno2HoraIni_MMas.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtTurno2HoraIni_MMas.Name = "BtTurno2HoraIni_MMas";
            this.BtTurno2HoraIni_MMas.Size = new System.Drawing.Size(40, 42);
            this.BtTurno2HoraIni_MMas.TabIndex = 703;
            this.BtTurno2HoraIni_MMas.Text = "+";
            this.BtTurno2HoraIni_MMas.Visible = false;
            this.BtTurno2HoraIni_MMas.Click += new System.EventHandler(this.BtTurno2HoraIni_MMas_Click);
            // 
            // BtTurno2HoraIni_HMenos
            // 
            this.BtTurno2HoraIni_HMenos.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.BtTurno2HoraIni_HMenos.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.BtTurno2HoraIni_HMenos.Appearance.Font = new System.Drawing.Font("Tahoma", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtTurno2HoraIni_HMenos.Appearance.ForeColor = System.Drawing.Color.Black;
            this.BtTurno2HoraIni_HMenos.Appearance.Options.UseBackColor = true;
            this.BtTurno2HoraIni_HMenos.Appearance.Options.UseFont = true;
            this.BtTurno2HoraIni_HMenos.Appearance.Options.UseForeColor = true;
            this.BtTurno2HoraIni_HMenos.Location = new System.Drawing.Point(519, 654);
            this.BtTurno2HoraIni_HMenos.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtTurno2HoraIni_HMenos.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtTurno2HoraIni_HMenos.Name = "BtTurno2HoraIni_HMenos";
            this.BtTurno2HoraIni_HMenos.Size = new System.Drawing.Size(40, 42);
            this.BtTurno2HoraIni_HMenos.TabIndex = 702;
            this.BtTurno2HoraIni_HMenos.Text = "-";
            this.BtTurno2HoraIni_HMenos.Visible = false;
            this.BtTurno2HoraIni_HMenos.Click += new System.EventHandler(this.BtTurno2HoraIni_HMenos_Click);
            // 
            // BtTurno2HoraIni_HMas
            // 
            this.BtTurno2HoraIni_HMas.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.BtTurno2HoraIni_HMas.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.BtTurno2HoraIni_HMas.Appearance.Font = new System.Drawing.Font("Tahoma", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtTurno2HoraIni_HMas.Appearance.ForeColor = System.Drawing.Color.Black;
            this.BtTurno2HoraIni_HMas.Appearance.Options.UseBackColor = true;
            this.BtTurno2HoraIni_HMas.Appearance.Options.UseFont = true;
            this.BtTurno2HoraIni_HMas.Appearance.Options.UseForeColor = true;
            this.BtTurno2HoraIni_HMas.Location = new System.Drawing.Point(473, 654);
            this.BtTurno2HoraIni_HMas.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtTurno2HoraIni_HMas.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtTurno2HoraIni_HMas.Name = "BtTurno2HoraIni_HMas";
            this.BtTurno2HoraIni_HMas.Size = new System.Drawing.Size(40, 42);
            this.BtTurno2HoraIni_HMas.TabIndex = 701;
            this.BtTurno2HoraIni_HMas.Text = "+";
            this.BtTurno2HoraIni_HMas.Visible = false;
            this.BtTurno2HoraIni_HMas.Click += new System.EventHandler(this.BtTurno2HoraIni_HMas_Click);
            // 
            // labelControl11
            // 
            this.labelControl11.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelControl11.Appearance.Font = new System.Drawing.Font("Tahoma", 22F, System.Drawing.FontStyle.Bold);
            this.labelControl11.Location = new System.Drawing.Point(574, 705);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(11, 35);
            this.labelControl11.TabIndex = 710;
            this.labelControl11.Text = ":";
            this.labelControl11.Visible = false;
            // 
            // BtTurno2HoraFin_MMenos
            // 
            this.BtTurno2HoraFin_MMenos.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.BtTurno2HoraFin_MMenos.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.BtTurno2HoraFin_MMenos.Appearance.Font = new System.Drawing.Font("Tahoma", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtTurno2HoraFin_MMenos.Appearance.ForeColor = System.Drawing.Color.Black;
            this.BtTurno2HoraFin_MMenos.Appearance.Options.UseBackColor = true;
            this.BtTurno2HoraFin_MMenos.Appearance.Options.UseFont = true;
            this.BtTurno2HoraFin_MMenos.Appearance.Options.UseForeColor = true;
            this.BtTurno2HoraFin_MMenos.Location = new System.Drawing.Point(644, 702);
            this.BtTurno2HoraFin_MMenos.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtTurno2HoraFin_MMenos.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtTurno2HoraFin_MMenos.Name = "BtTurno2HoraFin_MMenos";
            this.BtTurno2HoraFin_MMenos.Size = new System.Drawing.Size(40, 42);
            this.BtTurno2HoraFin_MMenos.TabIndex = 709;
            this.BtTurno2HoraFin_MMenos.Text = "-";
            this.BtTurno2HoraFin_MMenos.Visible = false;
            this.BtTurno2HoraFin_MMenos.Click += new System.EventHandler(this.BtTurno2HoraFin_MMenos_Click);
            // 
            // BtTurno2HoraFin_MMas
            // 
            this.BtTurno2HoraFin_MMas.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.BtTurno2HoraFin_MMas.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.BtTurno2HoraFin_MMas.Appearance.Font = new System.Drawing.Font("Tahoma", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtTurno2HoraFin_MMas.Appearance.ForeColor = System.Drawing.Color.Black;
            this.BtTurno2HoraFin_MMas.Appearance.Options.UseBackColor = true;
            this.BtTurno2HoraFin_MMas.Appearance.Options.UseFont = true;
            this.BtTurno2HoraFin_MMas.Appearance.Options.UseForeColor = true;
            this.BtTurno2HoraFin_MMas.Location = new System.Drawing.Point(598, 702);
            this.BtTurno2HoraFin_MMas.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtTurno2HoraFin_MMas.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtTurno2HoraFin_MMas.Name = "BtTurno2HoraFin_MMas";
            this.BtTurno2HoraFin_MMas.Size = new System.Drawing.Size(40, 42);
            this.BtTurno2HoraFin_MMas.TabIndex = 708;
            this.BtTurno2HoraFin_MMas.Text = "+";
            this.BtTurno2HoraFin_MMas.Visible = false;
            this.BtTurno2HoraFin_MMas.Click += new System.EventHandler(this.BtTurno2HoraFin_MMas_Click);
            // 
            // BtTurno2HoraFin_HMenos
            // 
            this.BtTurno2HoraFin_HMenos.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.BtTurno2HoraFin_HMenos.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.BtTurno2HoraFin_HMenos.Appearance.Font = new System.Drawing.Font("Tahoma", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtTurno2HoraFin_HMenos.Appearance.ForeColor = System.Drawing.Color.Black;
            this.BtTurno2HoraFin_HMenos.Appearance.Options.UseBackColor = true;
            this.BtTurno2HoraFin_HMenos.Appearance.Options.UseFont = true;
            this.BtTurno2HoraFin_HMenos.Appearance.Options.UseForeColor = true;
            this.BtTurno2HoraFin_HMenos.Location = new System.Drawing.Point(519, 702);
            this.BtTurno2HoraFin_HMenos.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtTurno2HoraFin_HMenos.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtTurno2HoraFin_HMenos.Name = "BtTurno2HoraFin_HMenos";
            this.BtTurno2HoraFin_HMenos.Size = new System.Drawing.Size(40, 42);
            this.BtTurno2HoraFin_HMenos.TabIndex = 707;
            this.BtTurno2HoraFin_HMenos.Text = "-";
            this.BtTurno2HoraFin_HMenos.Visible = false;
            this.BtTurno2HoraFin_HMenos.Click += new System.EventHandler(this.BtTurno2HoraFin_HMenos_Click);
            // 
            // BtTurno2HoraFin_HMas
            // 
            this.BtTurno2HoraFin_HMas.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.BtTurno2HoraFin_HMas.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.BtTurno2HoraFin_HMas.Appearance.Font = new System.Drawing.Font("Tahoma", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtTurno2HoraFin_HMas.Appearance.ForeColor = System.Drawing.Color.Black;
            this.BtTurno2HoraFin_HMas.Appearance.Options.UseBackColor = true;
            this.BtTurno2HoraFin_HMas.Appearance.Options.UseFont = true;
            this.BtTurno2HoraFin_HMas.Appearance.Options.UseForeColor = true;
            this.BtTurno2HoraFin_HMas.Location = new System.Drawing.Point(473, 702);
            this.BtTurno2HoraFin_HMas.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtTurno2HoraFin_HMas.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtTurno2HoraFin_HMas.Name = "BtTurno2HoraFin_HMas";
            this.BtTurno2HoraFin_HMas.Size = new System.Drawing.Size(40, 42);
            this.BtTurno2HoraFin_HMas.TabIndex = 706;
            this.BtTurno2HoraFin_HMas.Text = "+";
            this.BtTurno2HoraFin_HMas.Visible = false;
            this.BtTurno2HoraFin_HMas.Click += new System.EventHandler(this.BtTurno2HoraFin_HMas_Click);
            // 
            // TxtFechaJornada
            // 
            this.TxtFechaJornada.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.TxtFechaJornada.EditValue = null;
            this.TxtFechaJornada.Location = new System.Drawing.Point(74, 103);
            this.TxtFechaJornada.Name = "TxtFechaJornada";
            this.TxtFechaJornada.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 35F);
            this.TxtFechaJornada.Properties.Appearance.Options.UseFont = true;
            this.TxtFechaJornada.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaJornada.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaJornada.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.TxtFechaJornada.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.TxtFechaJornada.Size = new System.Drawing.Size(304, 64);
            this.TxtFechaJornada.TabIndex = 712;
            this.TxtFechaJornada.DateTimeChanged += new System.EventHandler(this.TxtFechaJornada_DateTimeChanged);
            // 
            // PanelControlHorario
            // 
            this.PanelControlHorario.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(9)))), ((int)(((byte)(27)))));
            this.PanelControlHorario.Appearance.Options.UseBackColor = true;
            this.PanelControlHorario.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.PanelControlHorario.Controls.Add(this.LblNombreConductor);
            this.PanelControlHorario.Controls.Add(this.pictureEdit3);
            this.PanelControlHorario.Controls.Add(this.labelControl7);
            this.PanelControlHorario.Controls.Add(this.labelControl13);
            this.PanelControlHorario.Controls.Add(this.labelControl14);
            this.PanelControlHorario.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelControlHorario.Location = new System.Drawing.Point(0, 0);
            this.PanelControlHorario.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.PanelControlHorario.LookAndFeel.UseDefaultLookAndFeel = false;
            this.PanelControlHorario.Name = "PanelControlHorario";
            this.PanelControlHorario.Size = new System.Drawing.Size(1032, 83);
            this.PanelControlHorario.TabIndex = 752;
            // 
            // LblNombreConductor
            // 
            this.LblNombreConductor.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblNombreConductor.Appearance.ForeColor = System.Drawing.Color.White;
            this.LblNombreConductor.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.LblNombreConductor.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LblNombreConductor.Dock = System.Windows.Forms.DockStyle.Right;
            this.LblNombreConductor.Location = new System.Drawing.Point(514, 0);
            this.LblNombreConductor.Name = "LblNombreConductor";
            this.LblNombreConductor.Size = new System.Drawing.Size(518, 83);
            this.LblNombreConductor.TabIndex = 693;
            this.LblNombreConductor.Tag = " ";
            this.LblNombreConductor.Text = "<>";
            // 
            // pictureEdit3
            // 
            this.pictureEdit3.EditValue = ((object)(resources.GetObject("pictureEdit3.EditValue")));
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
            // labelControl13
            // 
            this.labelControl13.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl13.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl13.Location = new System.Drawing.Point(119, 52);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(178, 21);
            this.labelControl13.TabIndex = 7;
            this.labelControl13.Tag = "tControlHorarioExplicacion";
            this.labelControl13.Text = "tControlHorarioExplicacion";
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl14.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl14.Location = new System.Drawing.Point(119, 12);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(177, 37);
            this.labelControl14.TabIndex = 6;
            this.labelControl14.Tag = "tControlHorario";
            this.labelControl14.Text = "tControlHorario";
            // 
            // labelControl4
            // 
            this.labelControl4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl4.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl4.Appearance.Image")));
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.Location = new System.Drawing.Point(6, 106);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 52);
            this.labelControl4.TabIndex = 753;
            // 
            // labelControl17
            // 
            this.labelControl17.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelControl17.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 20F);
            this.labelControl17.Location = new System.Drawing.Point(15, 323);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(94, 37);
            this.labelControl17.TabIndex = 756;
            this.labelControl17.Tag = "tEntrada";
            this.labelControl17.Text = "tEntrada";
            // 
            // labelControl18
            // 
            this.labelControl18.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelControl18.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 20F);
            this.labelControl18.Location = new System.Drawing.Point(15, 431);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(74, 37);
            this.labelControl18.TabIndex = 757;
            this.labelControl18.Tag = "tSalida";
            this.labelControl18.Text = "tSalida";
            // 
            // BtAhoraEntradaManyana
            // 
            this.BtAhoraEntradaManyana.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.BtAhoraEntradaManyana.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.BtAhoraEntradaManyana.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("BtAhoraEntradaManyana.Appearance.Image")));
            this.BtAhoraEntradaManyana.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.BtAhoraEntradaManyana.Location = new System.Drawing.Point(449, 364);
            this.BtAhoraEntradaManyana.Name = "BtAhoraEntradaManyana";
            this.BtAhoraEntradaManyana.Size = new System.Drawing.Size(48, 52);
            this.BtAhoraEntradaManyana.TabIndex = 758;
            this.BtAhoraEntradaManyana.Click += new System.EventHandler(this.BtAhoraEntradaManyana_Click);
            // 
            // BtAhoraSalidaManyana
            // 
            this.BtAhoraSalidaManyana.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.BtAhoraSalidaManyana.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.BtAhoraSalidaManyana.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("BtAhoraSalidaManyana.Appearance.Image")));
            this.BtAhoraSalidaManyana.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.BtAhoraSalidaManyana.Location = new System.Drawing.Point(449, 473);
            this.BtAhoraSalidaManyana.Name = "BtAhoraSalidaManyana";
            this.BtAhoraSalidaManyana.Size = new System.Drawing.Size(48, 52);
            this.BtAhoraSalidaManyana.TabIndex = 759;
            this.BtAhoraSalidaManyana.Click += new System.EventHandler(this.BtAhoraSalidaManyana_Click);
            // 
            // BtAhoraEntradaTarde
            // 
            this.BtAhoraEntradaTarde.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.BtAhoraEntradaTarde.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.BtAhoraEntradaTarde.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("BtAhoraEntradaTarde.Appearance.Image")));
            this.BtAhoraEntradaTarde.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.BtAhoraEntradaTarde.Location = new System.Drawing.Point(968, 364);
            this.BtAhoraEntradaTarde.Name = "BtAhoraEntradaTarde";
            this.BtAhoraEntradaTarde.Size = new System.Drawing.Size(48, 52);
            this.BtAhoraEntradaTarde.TabIndex = 760;
            this.BtAhoraEntradaTarde.Visible = false;
            this.BtAhoraEntradaTarde.Click += new System.EventHandler(this.BtAhoraEntradaTarde_Click);
            // 
            // BtAhoraSalidaTarde
            // 
            this.BtAhoraSalidaTarde.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.BtAhoraSalidaTarde.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.BtAhoraSalidaTarde.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("BtAhoraSalidaTarde.Appearance.Image")));
            this.BtAhoraSalidaTarde.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.BtAhoraSalidaTarde.Location = new System.Drawing.Point(968, 473);
            this.BtAhoraSalidaTarde.Name = "BtAhoraSalidaTarde";
            this.BtAhoraSalidaTarde.Size = new System.Drawing.Size(48, 52);
            this.BtAhoraSalidaTarde.TabIndex = 761;
            this.BtAhoraSalidaTarde.Visible = false;
            this.BtAhoraSalidaTarde.Click += new System.EventHandler(this.BtAhoraSalidaTarde_Click);
            // 
            // LbJornadaManyana
            // 
            this.LbJornadaManyana.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.LbJornadaManyana.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 20F, System.Drawing.FontStyle.Bold);
            this.LbJornadaManyana.Location = new System.Drawing.Point(12, 264);
            this.LbJornadaManyana.Name = "LbJornadaManyana";
            this.LbJornadaManyana.Size = new System.Drawing.Size(209, 37);
            this.LbJornadaManyana.TabIndex = 762;
            this.LbJornadaManyana.Tag = "tHorarioManyana";
            this.LbJornadaManyana.Text = "tHorarioManyana";
            // 
            // Frm_Touch_MarcajeHorario
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1032, 760);
            this.ControlBox = false;
            this.Controls.Add(this.LbJornadaManyana);
            this.Controls.Add(this.BtAhoraSalidaTarde);
            this.Controls.Add(this.BtAhoraEntradaTarde);
            this.Controls.Add(this.BtAhoraSalidaManyana);
            this.Controls.Add(this.BtAhoraEntradaManyana);
            this.Controls.Add(this.labelControl18);
            this.Controls.Add(this.labelControl17);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.PanelControlHorario);
            this.Controls.Add(this.TxtFechaJornada);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.BtTurno2HoraFin_MMenos);
            this.Controls.Add(this.BtTurno2HoraFin_MMas);
            this.Controls.Add(this.BtTurno2HoraFin_HMenos);
            this.Controls.Add(this.BtTurno2HoraFin_HMas);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.BtTurno2HoraIni_MMenos);
            this.Controls.Add(this.BtTurno2HoraIni_MMas);
            this.Controls.Add(this.BtTurno2HoraIni_HMenos);
            this.Controls.Add(this.BtTurno2HoraIni_HMas);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.BtTurno1HoraFin_MMenos);
            this.Controls.Add(this.BtTurno1HoraFin_MMas);
            this.Controls.Add(this.BtTurno1HoraFin_HMenos);
            this.Controls.Add(this.BtTurno1HoraFin_HMas);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.BtTurno1HoraIni_MMenos);
            this.Controls.Add(this.BtTurno1HoraIni_MMas);
            this.Controls.Add(this.BtTurno1HoraIni_HMenos);
            this.Controls.Add(this.BtTurno1HoraIni_HMas);
            this.Controls.Add(this.checkButton2);
            this.Controls.Add(this.checkButton1);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.BtVolver);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.TxtTurno2HoraFin);
            this.Controls.Add(this.TxtTurno2HoraIni);
            this.Controls.Add(this.TxtTurno2FechaFin);
            this.Controls.Add(this.TxtTurno2FechaIni);
            this.Controls.Add(this.LbFinJornadaPartida);
            this.Controls.Add(this.LbJornadaTarde);
            this.Controls.Add(this.TxtTurno1HoraFin);
            this.Controls.Add(this.TxtTurno1HoraIni);
            this.Controls.Add(this.TxtTurno1Fin);
            this.Controls.Add(this.TxtTurno1Ini);
            this.Controls.Add(this.LbJornadaCompeta);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "Frm_Touch_MarcajeHorario";
            this.Tag = "tVolcanoTouch";
            this.Text = "tVolcanoTouch";
            this.Load += new System.EventHandler(this.Frm_Touch_MarcajeHorario_Load);
            this.Shown += new System.EventHandler(this.Frm_Touch_MarcajeHorario_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.TxtTurno2HoraFin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTurno2HoraIni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTurno2FechaFin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTurno2FechaFin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTurno2FechaIni.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTurno2FechaIni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTurno1HoraFin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTurno1HoraIni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTurno1Fin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTurno1Fin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTurno1Ini.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTurno1Ini.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaJornada.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaJornada.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelControlHorario)).EndInit();
            this.PanelControlHorario.ResumeLayout(false);
            this.PanelControlHorario.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #region DECLARACIONES

        private DevExpress.XtraEditors.TimeEdit TxtTurno2HoraFin;
        private DevExpress.XtraEditors.TimeEdit TxtTurno2HoraIni;
        private DevExpress.XtraEditors.DateEdit TxtTurno2FechaFin;
        private DevExpress.XtraEditors.DateEdit TxtTurno2FechaIni;
        private DevExpress.XtraEditors.LabelControl LbFinJornadaPartida;
        private DevExpress.XtraEditors.LabelControl LbJornadaTarde;
        private DevExpress.XtraEditors.TimeEdit TxtTurno1HoraFin;
        private DevExpress.XtraEditors.TimeEdit TxtTurno1HoraIni;
        private DevExpress.XtraEditors.DateEdit TxtTurno1Fin;
        private DevExpress.XtraEditors.DateEdit TxtTurno1Ini;
        private DevExpress.XtraEditors.LabelControl LbJornadaCompeta;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.SimpleButton BtVolver;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraEditors.CheckButton checkButton1;
        private DevExpress.XtraEditors.CheckButton checkButton2;
        private DevExpress.XtraEditors.SimpleButton BtTurno1HoraIni_HMas;
        private DevExpress.XtraEditors.SimpleButton BtTurno1HoraIni_HMenos;
        private DevExpress.XtraEditors.SimpleButton BtTurno1HoraIni_MMas;
        private DevExpress.XtraEditors.SimpleButton BtTurno1HoraIni_MMenos;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.SimpleButton BtTurno1HoraFin_MMenos;
        private DevExpress.XtraEditors.SimpleButton BtTurno1HoraFin_MMas;
        private DevExpress.XtraEditors.SimpleButton BtTurno1HoraFin_HMenos;
        private DevExpress.XtraEditors.SimpleButton BtTurno1HoraFin_HMas;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.SimpleButton BtTurno2HoraIni_MMenos;
        private DevExpress.XtraEditors.SimpleButton BtTurno2HoraIni_MMas;
        private DevExpress.XtraEditors.SimpleButton BtTurno2HoraIni_HMenos;
        private DevExpress.XtraEditors.SimpleButton BtTurno2HoraIni_HMas;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.SimpleButton BtTurno2HoraFin_MMenos;
        private DevExpress.XtraEditors.SimpleButton BtTurno2HoraFin_MMas;
        private DevExpress.XtraEditors.SimpleButton BtTurno2HoraFin_HMenos;
        private DevExpress.XtraEditors.SimpleButton BtTurno2HoraFin_HMas;
        private DevExpress.XtraEditors.DateEdit TxtFechaJornada;
        private DevExpress.XtraEditors.PanelControl PanelControlHorario;
        private DevExpress.XtraEditors.PictureEdit pictureEdit3;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl LblNombreConductor;
        private DevExpress.XtraEditors.LabelControl BtAhoraEntradaManyana;
        private DevExpress.XtraEditors.LabelControl BtAhoraSalidaManyana;
        private DevExpress.XtraEditors.LabelControl BtAhoraEntradaTarde;
        private DevExpress.XtraEditors.LabelControl BtAhoraSalidaTarde;
        private DevExpress.XtraEditors.LabelControl LbJornadaManyana;
        #endregion DECLARACIONES
    }
}
