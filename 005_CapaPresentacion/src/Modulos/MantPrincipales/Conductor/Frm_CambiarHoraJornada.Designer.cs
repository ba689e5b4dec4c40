namespace Capa_Presentacion.Modulos.MantPrincipales.Conductor
{
    partial class Frm_CambiarHoraJornada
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_CambiarHoraJornada));
            this.labelControl51 = new DevExpress.XtraEditors.LabelControl();
            this.TxtIni = new DevExpress.XtraEditors.TimeEdit();
            this.TxtFin = new DevExpress.XtraEditors.TimeEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.LblTurno = new DevExpress.XtraEditors.LabelControl();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
            this.btMostrarFechaIni = new DevExpress.XtraEditors.PictureEdit();
            this.LblAnotaciones = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.BtMostrarFechaFin = new DevExpress.XtraEditors.PictureEdit();
            this.TxtFechaIni = new DevExpress.XtraEditors.DateEdit();
            this.TxtFechaFin = new DevExpress.XtraEditors.DateEdit();
            this.BtIniMetadata = new DevExpress.XtraEditors.SimpleButton();
            this.CmbTurnoTipo = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.PnlTurnoTipo = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.TxtIni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btMostrarFechaIni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtMostrarFechaFin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbTurnoTipo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PnlTurnoTipo)).BeginInit();
            this.PnlTurnoTipo.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelControl51
            // 
            this.labelControl51.Appearance.Font = new System.Drawing.Font("Tahoma", 17.25F);
            this.labelControl51.Appearance.Options.UseFont = true;
            this.labelControl51.Location = new System.Drawing.Point(37, 67);
            this.labelControl51.Name = "labelControl51";
            this.labelControl51.Size = new System.Drawing.Size(63, 28);
            this.labelControl51.TabIndex = 2;
            this.labelControl51.Tag = "tInicio";
            this.labelControl51.Text = "tInicio";
            // 
            // TxtIni
            // 
            this.TxtIni.EditValue = "";
            this.TxtIni.EnterMoveNextControl = true;
            this.TxtIni.Location = new System.Drawing.Point(106, 63);
            this.TxtIni.Name = "TxtIni";
            this.TxtIni.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.TxtIni.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20.25F);
            this.TxtIni.Properties.Appearance.Options.UseFont = true;
            this.TxtIni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtIni.Size = new System.Drawing.Size(100, 40);
            this.TxtIni.TabIndex = 3;
            this.TxtIni.EditValueChanged += new System.EventHandler(this.TxtIni_EditValueChanged);
            // 
            // TxtFin
            // 
            this.TxtFin.EditValue = "";
            this.TxtFin.EnterMoveNextControl = true;
            this.TxtFin.Location = new System.Drawing.Point(304, 63);
            this.TxtFin.Name = "TxtFin";
            this.TxtFin.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.TxtFin.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20.25F);
            this.TxtFin.Properties.Appearance.Options.UseFont = true;
            this.TxtFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFin.Size = new System.Drawing.Size(100, 40);
            this.TxtFin.TabIndex = 8;
            this.TxtFin.EditValueChanged += new System.EventHandler(this.TxtFin_EditValueChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 17.25F);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(245, 67);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(38, 28);
            this.labelControl1.TabIndex = 7;
            this.labelControl1.Tag = "tFin";
            this.labelControl1.Text = "tFin";
            // 
            // LblTurno
            // 
            this.LblTurno.Appearance.Font = new System.Drawing.Font("Tahoma", 13F);
            this.LblTurno.Appearance.Options.UseFont = true;
            this.LblTurno.Location = new System.Drawing.Point(46, 12);
            this.LblTurno.Name = "LblTurno";
            this.LblTurno.Size = new System.Drawing.Size(49, 21);
            this.LblTurno.TabIndex = 1;
            this.LblTurno.Tag = "tTurno";
            this.LblTurno.Text = "tTurno";
            // 
            // BtAceptar
            // 
            this.BtAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.ImageOptions.Image")));
            this.BtAceptar.Location = new System.Drawing.Point(304, 190);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Margin = new System.Windows.Forms.Padding(1);
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 14;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            this.BtAceptar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.BtAceptar_KeyDown);
            // 
            // pictureEdit2
            // 
            this.pictureEdit2.EditValue = resources.GetObject("pictureEdit2.EditValue");
            this.pictureEdit2.Location = new System.Drawing.Point(5, 5);
            this.pictureEdit2.Name = "pictureEdit2";
            this.pictureEdit2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit2.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit2.Size = new System.Drawing.Size(35, 35);
            this.pictureEdit2.TabIndex = 0;
            // 
            // btMostrarFechaIni
            // 
            this.btMostrarFechaIni.EditValue = resources.GetObject("btMostrarFechaIni.EditValue");
            this.btMostrarFechaIni.Location = new System.Drawing.Point(44, 109);
            this.btMostrarFechaIni.Name = "btMostrarFechaIni";
            this.btMostrarFechaIni.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btMostrarFechaIni.Properties.Appearance.Options.UseBackColor = true;
            this.btMostrarFechaIni.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btMostrarFechaIni.Size = new System.Drawing.Size(20, 20);
            this.btMostrarFechaIni.TabIndex = 4;
            this.btMostrarFechaIni.Tag = "";
            this.btMostrarFechaIni.Click += new System.EventHandler(this.BtMostrarFechaIni_Click);
            // 
            // LblAnotaciones
            // 
            this.LblAnotaciones.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.LblAnotaciones.Location = new System.Drawing.Point(67, 112);
            this.LblAnotaciones.Name = "LblAnotaciones";
            this.LblAnotaciones.Size = new System.Drawing.Size(33, 13);
            this.LblAnotaciones.TabIndex = 5;
            this.LblAnotaciones.Tag = "tFecha";
            this.LblAnotaciones.Text = "tFecha";
            this.LblAnotaciones.Click += new System.EventHandler(this.BtMostrarFechaIni_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl2.Location = new System.Drawing.Point(263, 112);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(33, 13);
            this.labelControl2.TabIndex = 10;
            this.labelControl2.Tag = "tFecha";
            this.labelControl2.Text = "tFecha";
            this.labelControl2.Click += new System.EventHandler(this.BtMostrarFechaFin_Click);
            // 
            // BtMostrarFechaFin
            // 
            this.BtMostrarFechaFin.EditValue = resources.GetObject("BtMostrarFechaFin.EditValue");
            this.BtMostrarFechaFin.Location = new System.Drawing.Point(241, 109);
            this.BtMostrarFechaFin.Name = "BtMostrarFechaFin";
            this.BtMostrarFechaFin.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.BtMostrarFechaFin.Properties.Appearance.Options.UseBackColor = true;
            this.BtMostrarFechaFin.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.BtMostrarFechaFin.Size = new System.Drawing.Size(20, 20);
            this.BtMostrarFechaFin.TabIndex = 9;
            this.BtMostrarFechaFin.Tag = "";
            this.BtMostrarFechaFin.Click += new System.EventHandler(this.BtMostrarFechaFin_Click);
            // 
            // TxtFechaIni
            // 
            this.TxtFechaIni.EditValue = null;
            this.TxtFechaIni.Location = new System.Drawing.Point(106, 109);
            this.TxtFechaIni.Name = "TxtFechaIni";
            this.TxtFechaIni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaIni.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFechaIni.Size = new System.Drawing.Size(100, 20);
            this.TxtFechaIni.TabIndex = 6;
            this.TxtFechaIni.Visible = false;
            // 
            // TxtFechaFin
            // 
            this.TxtFechaFin.EditValue = null;
            this.TxtFechaFin.Location = new System.Drawing.Point(304, 109);
            this.TxtFechaFin.Name = "TxtFechaFin";
            this.TxtFechaFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaFin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFechaFin.Size = new System.Drawing.Size(100, 20);
            this.TxtFechaFin.TabIndex = 11;
            this.TxtFechaFin.Visible = false;
            // 
            // BtIniMetadata
            // 
            this.BtIniMetadata.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtIniMetadata.Appearance.BackColor = System.Drawing.Color.DarkOrange;
            this.BtIniMetadata.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtIniMetadata.Appearance.Options.UseBackColor = true;
            this.BtIniMetadata.Appearance.Options.UseForeColor = true;
            this.BtIniMetadata.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.BtIniMetadata.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtIniMetadata.ImageOptions.Image")));
            this.BtIniMetadata.Location = new System.Drawing.Point(12, 188);
            this.BtIniMetadata.Name = "BtIniMetadata";
            this.BtIniMetadata.Size = new System.Drawing.Size(169, 24);
            this.BtIniMetadata.TabIndex = 13;
            this.BtIniMetadata.Tag = "tVerInformacionAdicional";
            this.BtIniMetadata.Text = "tVerInformacionAdicional";
            this.BtIniMetadata.Click += new System.EventHandler(this.BtIniMetadata_Click);
            // 
            // CmbTurnoTipo
            // 
            this.CmbTurnoTipo.Location = new System.Drawing.Point(94, 6);
            this.CmbTurnoTipo.Name = "CmbTurnoTipo";
            this.CmbTurnoTipo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbTurnoTipo.Size = new System.Drawing.Size(298, 20);
            this.CmbTurnoTipo.TabIndex = 1;
            this.CmbTurnoTipo.Tag = "NO_MOSTRAR_BOTON_LIMPIAR";
            // 
            // labelControl3
            // 
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl3.Location = new System.Drawing.Point(24, 9);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(52, 13);
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Tag = "tTurnoTipo";
            this.labelControl3.Text = "tTurnoTipo";
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Location = new System.Drawing.Point(0, 46);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(416, 7);
            this.panelControl1.TabIndex = 16;
            // 
            // PnlTurnoTipo
            // 
            this.PnlTurnoTipo.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.PnlTurnoTipo.Appearance.Options.UseBackColor = true;
            this.PnlTurnoTipo.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.PnlTurnoTipo.Controls.Add(this.labelControl3);
            this.PnlTurnoTipo.Controls.Add(this.CmbTurnoTipo);
            this.PnlTurnoTipo.Location = new System.Drawing.Point(12, 135);
            this.PnlTurnoTipo.Name = "PnlTurnoTipo";
            this.PnlTurnoTipo.Size = new System.Drawing.Size(398, 32);
            this.PnlTurnoTipo.TabIndex = 12;
            this.PnlTurnoTipo.Visible = false;
            // 
            // Frm_CambiarHoraJornada
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(414, 224);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.BtIniMetadata);
            this.Controls.Add(this.BtMostrarFechaFin);
            this.Controls.Add(this.btMostrarFechaIni);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.LblAnotaciones);
            this.Controls.Add(this.TxtFechaFin);
            this.Controls.Add(this.TxtFechaIni);
            this.Controls.Add(this.pictureEdit2);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.LblTurno);
            this.Controls.Add(this.TxtFin);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.TxtIni);
            this.Controls.Add(this.labelControl51);
            this.Controls.Add(this.PnlTurnoTipo);
            this.IconOptions.ShowIcon = false;
            this.Name = "Frm_CambiarHoraJornada";
            this.Tag = "tTurno";
            this.Text = "tTurno";
            this.Load += new System.EventHandler(this.Frm_CambiarHoraJornada_Load);
            ((System.ComponentModel.ISupportInitialize)(this.TxtIni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btMostrarFechaIni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtMostrarFechaFin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbTurnoTipo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PnlTurnoTipo)).EndInit();
            this.PnlTurnoTipo.ResumeLayout(false);
            this.PnlTurnoTipo.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraEditors.LabelControl labelControl51;
        private DevExpress.XtraEditors.TimeEdit TxtIni;
        private DevExpress.XtraEditors.TimeEdit TxtFin;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl LblTurno;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraEditors.PictureEdit pictureEdit2;
        private DevExpress.XtraEditors.PictureEdit btMostrarFechaIni;
        private DevExpress.XtraEditors.LabelControl LblAnotaciones;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.PictureEdit BtMostrarFechaFin;
        private DevExpress.XtraEditors.DateEdit TxtFechaIni;
        private DevExpress.XtraEditors.DateEdit TxtFechaFin;
        private DevExpress.XtraEditors.SimpleButton BtIniMetadata;
        private DevExpress.XtraEditors.ImageComboBoxEdit CmbTurnoTipo;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl PnlTurnoTipo;
    }
}
