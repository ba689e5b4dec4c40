/*
 * A dialog for choosing a start time, an end time and, when the company setting allows it, a shift
 * type. The constructors and InitForm set up the editors and seed the three public properties. On
 * Load, LoadDatos copies those properties into the editors. Accept checks the times, writes the
 * edited values back and closes. Cancel resets the properties to DateTime.MinValue and 0 before
 * closing, so the caller reads the result from the properties after the form closes.
 */
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.MantPrincipales.Conductor
{
    public class Frm_Conductor_RegistroHorario_IntroduccionMasiva_Turno : XtraForm
    {
        /// <summary>
        /// DateTime.MinValue acts as the "no time" marker, both as input to LoadDatos and as output
        /// from Aceptar or Cancelar.
        /// </summary>
        public DateTime HoraIni { get; set; }
        public DateTime HoraFin { get; set; }
        /// <summary>
        /// A value of 0 means no shift type; LoadDatos preselects the combo only for positive
        /// codes.
        /// </summary>
        public int TurnoTipo { get; set; }

        /// <summary>
        /// Read once from the company configuration in InitForm. It controls whether the shift-type
        /// panel is shown and whether Aceptar overwrites TurnoTipo.
        /// </summary>
        private Boolean habilitarTipoTurno;

        //CONSTRUCTORES

        public Frm_Conductor_RegistroHorario_IntroduccionMasiva_Turno()
        {
            InitForm();
            HoraIni = DateTime.MinValue;
            HoraFin = DateTime.MinValue;
            TurnoTipo = 0;
        }

        public Frm_Conductor_RegistroHorario_IntroduccionMasiva_Turno(DateTime horaIni, DateTime horaFin, int turnoTipo)
        {
            InitForm();
            // Seconds and milliseconds are dropped so times compare at minute precision; for
            // example, 08:15:42.300 becomes 08:15:00.
            HoraIni = new DateTime(horaIni.Year, horaIni.Month, horaIni.Day, horaIni.Hour, horaIni.Minute, 0);
            HoraFin = new DateTime(horaFin.Year, horaFin.Month, horaFin.Day, horaFin.Hour, horaFin.Minute, 0);
            TurnoTipo = turnoTipo;
        }

        //INICIALIZACIONES

        private void InitForm()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            Utilidades.AplicarMascaraHora(this.TxtFechaHoraIni);
            Utilidades.AplicarMascaraHora(this.TxtFechaHoraFin);
            habilitarTipoTurno = new ConsultaCompanyConfig().CargarFicha(Globals.ID_COMPANY).HABILITAR_TIPO_TURNO;
            PnlTurnoTipo.Visible = habilitarTipoTurno;
            // The combo is loaded only when the feature is enabled; otherwise the panel stays
            // hidden.
            if (habilitarTipoTurno) Utilidades.CargarCombo(CmbTurnoTipo, "TURNO_TIPO", "COD_TURNO_TIPO", "DESCRIPCION", string.Empty);
        }

        //METODOS

        private Boolean SonFechasValidas()
        {
            // Two empty editors count as valid, so the dialog can return no times at all.
            if (TxtFechaHoraIni.Text.Length == 0 && TxtFechaHoraFin.Text.Length == 0) return true;
            DateTime horaIni = Convert.ToDateTime(TxtFechaHoraIni.EditValue);
            DateTime horaFin = Convert.ToDateTime(TxtFechaHoraFin.EditValue);
            // Equal times pass and only a strictly earlier end fails: 08:00 to 08:00 is accepted,
            // 09:00 to 08:00 is rejected. The full DateTime is compared, so the date part counts
            // too.
            if (horaFin < horaIni) return false;
            return true;
        }

        private void LoadDatos()
        {
            DateTime horaActual = System.DateTime.Now;
            // A MinValue property is shown as the current time truncated to the minute instead of
            // the minimum date.
            TxtFechaHoraIni.Time = HoraIni == DateTime.MinValue ? new DateTime(horaActual.Year, horaActual.Month, horaActual.Day, horaActual.Hour, horaActual.Minute, 0) : HoraIni;
            TxtFechaHoraFin.Time = HoraFin == DateTime.MinValue ? new DateTime(horaActual.Year, horaActual.Month, horaActual.Day, horaActual.Hour, horaActual.Minute, 0) : HoraFin;
            if (TurnoTipo > 0) Utilidades.SeleccionarItemCombo(CmbTurnoTipo, Convert.ToString(TurnoTipo));
        }

        private void Aceptar()
        {
            if (!SonFechasValidas())
            {
                Uc_MessageBox.Alert("tAtencion", "MLaHoraFinalNoPuedeSerAnteriorALaInicial", Uc_MessageBox.Tipo.Error);
                return;
            }
            // An empty editor maps back to the MinValue marker rather than to whatever EditValue
            // holds.
            HoraIni = TxtFechaHoraIni.Text.Length > 0 ? Convert.ToDateTime(TxtFechaHoraIni.EditValue) : DateTime.MinValue;
            HoraFin = TxtFechaHoraFin.Text.Length > 0 ? Convert.ToDateTime(TxtFechaHoraFin.EditValue) : DateTime.MinValue;
            if (habilitarTipoTurno)
            {
                // No selection gives 0. When the feature is disabled, this block is skipped and
                // TurnoTipo keeps the value it was given.
                int codTurnoTipo = CmbTurnoTipo.SelectedIndex == -1 ? 0 : Convert.ToInt32(CmbTurnoTipo.EditValue);
                TurnoTipo = codTurnoTipo;
            }
            // DialogResult is not set before closing, so the caller can tell the outcome only
            // through the properties.
            this.Close();
        }

        private void Cancelar()
        {
            // Resetting to the markers means a cancel looks the same as an accept with both times
            // empty and no shift type selected.
            HoraIni = DateTime.MinValue;
            HoraFin = DateTime.MinValue;
            TurnoTipo = 0;
            this.Close();
        }

        //EVENTOS

        private void Frm_Conductor_RegistroHorario_IntroduccionMasiva_Turno_Load(object sender, EventArgs e)
        {
            // Load runs after construction, so values set through the constructor or the
            // properties before showing the form are the ones displayed.
            LoadDatos();
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            Aceptar();
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            Cancelar();
        }

        //codigo generado por DevExpress

        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private TimeEdit TxtFechaHoraIni;
        private TimeEdit TxtFechaHoraFin;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PictureEdit pictureEdit2;
        private DevExpress.XtraEditors.LabelControl LblTurno;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl51;
        private DevExpress.XtraEditors.PanelControl PnlTurnoTipo;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.ImageComboBoxEdit CmbTurnoTipo;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Conductor_RegistroHorario_IntroduccionMasiva_Turno));
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.TxtFechaHoraIni = new DevExpress.XtraEditors.TimeEdit();
            this.TxtFechaHoraFin = new DevExpress.XtraEditors.TimeEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
            this.LblTurno = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl51 = new DevExpress.XtraEditors.LabelControl();
            this.PnlTurnoTipo = new DevExpress.XtraEditors.PanelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.CmbTurnoTipo = new DevExpress.XtraEditors.ImageComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaHoraIni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaHoraFin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PnlTurnoTipo)).BeginInit();
            this.PnlTurnoTipo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CmbTurnoTipo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // BtCancelar
            // 
            this.BtCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.ImageOptions.Image")));
            this.BtCancelar.Location = new System.Drawing.Point(265, 167);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Margin = new System.Windows.Forms.Padding(1);
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 6;
            this.BtCancelar.Tag = "tCancelar";
            this.BtCancelar.Text = "tCancelar";
            this.BtCancelar.Click += new System.EventHandler(this.BtCancelar_Click);
            // 
            // BtAceptar
            // 
            this.BtAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.ImageOptions.Image")));
            this.BtAceptar.Location = new System.Drawing.Point(367, 167);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Margin = new System.Windows.Forms.Padding(1);
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 5;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // TxtFechaHoraIni
            // 
            this.TxtFechaHoraIni.EditValue = new System.DateTime(2017, 8, 31, 0, 0, 0, 0);
            this.TxtFechaHoraIni.Location = new System.Drawing.Point(112, 64);
            this.TxtFechaHoraIni.Name = "TxtFechaHoraIni";
            this.TxtFechaHoraIni.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20.25F);
            this.TxtFechaHoraIni.Properties.Appearance.Options.UseFont = true;
            this.TxtFechaHoraIni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaHoraIni.Size = new System.Drawing.Size(130, 40);
            this.TxtFechaHoraIni.TabIndex = 7;
            // 
            // TxtFechaHoraFin
            // 
            this.TxtFechaHoraFin.EditValue = new System.DateTime(2017, 8, 31, 0, 0, 0, 0);
            this.TxtFechaHoraFin.Location = new System.Drawing.Point(337, 64);
            this.TxtFechaHoraFin.Name = "TxtFechaHoraFin";
            this.TxtFechaHoraFin.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20.25F);
            this.TxtFechaHoraFin.Properties.Appearance.Options.UseFont = true;
            this.TxtFechaHoraFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaHoraFin.Size = new System.Drawing.Size(130, 40);
            this.TxtFechaHoraFin.TabIndex = 8;
            // 
            // panelControl1
            // 
            this.panelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Location = new System.Drawing.Point(0, 46);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(479, 7);
            this.panelControl1.TabIndex = 19;
            // 
            // pictureEdit2
            // 
            this.pictureEdit2.EditValue = ((object)(resources.GetObject("pictureEdit2.EditValue")));
            this.pictureEdit2.Location = new System.Drawing.Point(5, 5);
            this.pictureEdit2.Name = "pictureEdit2";
            this.pictureEdit2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit2.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit2.Size = new System.Drawing.Size(35, 35);
            this.pictureEdit2.TabIndex = 17;
            // 
            // LblTurno
            // 
            this.LblTurno.Appearance.Font = new System.Drawing.Font("Tahoma", 13F);
            this.LblTurno.Appearance.Options.UseFont = true;
            this.LblTurno.Location = new System.Drawing.Point(46, 12);
            this.LblTurno.Name = "LblTurno";
            this.LblTurno.Size = new System.Drawing.Size(49, 21);
            this.LblTurno.TabIndex = 18;
            this.LblTurno.Tag = "tTurno";
            this.LblTurno.Text = "tTurno";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 17.25F);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(287, 67);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(38, 28);
            this.labelControl1.TabIndex = 21;
            this.labelControl1.Tag = "tFin";
            this.labelControl1.Text = "tFin";
            // 
            // labelControl51
            // 
            this.labelControl51.Appearance.Font = new System.Drawing.Font("Tahoma", 17.25F);
            this.labelControl51.Appearance.Options.UseFont = true;
            this.labelControl51.Location = new System.Drawing.Point(37, 67);
            this.labelControl51.Name = "labelControl51";
            this.labelControl51.Size = new System.Drawing.Size(63, 28);
            this.labelControl51.TabIndex = 20;
            this.labelControl51.Tag = "tInicio";
            this.labelControl51.Text = "tInicio";
            // 
            // PnlTurnoTipo
            // 
            this.PnlTurnoTipo.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.PnlTurnoTipo.Appearance.Options.UseBackColor = true;
            this.PnlTurnoTipo.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.PnlTurnoTipo.Controls.Add(this.labelControl3);
            this.PnlTurnoTipo.Controls.Add(this.CmbTurnoTipo);
            this.PnlTurnoTipo.Location = new System.Drawing.Point(22, 118);
            this.PnlTurnoTipo.Name = "PnlTurnoTipo";
            this.PnlTurnoTipo.Size = new System.Drawing.Size(453, 32);
            this.PnlTurnoTipo.TabIndex = 22;
            this.PnlTurnoTipo.Visible = false;
            // 
            // labelControl3
            // 
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl3.Location = new System.Drawing.Point(15, 9);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(52, 13);
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Tag = "tTurnoTipo";
            this.labelControl3.Text = "tTurnoTipo";
            // 
            // CmbTurnoTipo
            // 
            this.CmbTurnoTipo.Location = new System.Drawing.Point(90, 6);
            this.CmbTurnoTipo.Name = "CmbTurnoTipo";
            this.CmbTurnoTipo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbTurnoTipo.Size = new System.Drawing.Size(355, 20);
            this.CmbTurnoTipo.TabIndex = 1;
            // 
            // Frm_Conductor_RegistroHorario_IntroduccionMasiva_Turno
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(477, 201);
            this.Controls.Add(this.PnlTurnoTipo);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.labelControl51);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.pictureEdit2);
            this.Controls.Add(this.LblTurno);
            this.Controls.Add(this.TxtFechaHoraFin);
            this.Controls.Add(this.TxtFechaHoraIni);
            this.Controls.Add(this.BtCancelar);
            this.Controls.Add(this.BtAceptar);
            this.Name = "Frm_Conductor_RegistroHorario_IntroduccionMasiva_Turno";
            this.Tag = "tTurno";
            this.Text = "tTurno";
            this.Load += new System.EventHandler(this.Frm_Conductor_RegistroHorario_IntroduccionMasiva_Turno_Load);
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaHoraIni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaHoraFin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PnlTurnoTipo)).EndInit();
            this.PnlTurnoTipo.ResumeLayout(false);
            this.PnlTurnoTipo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CmbTurnoTipo.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
