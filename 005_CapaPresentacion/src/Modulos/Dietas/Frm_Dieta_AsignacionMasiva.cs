/*
 * Runs a two-step bulk assignment of dietas over a date range. BtCancelar (labelled tComprobar)
 * validates both dates and runs two counts through ConsultaServicioDiscrecional, then shows the
 * results and sets PermitirGenerar. BtAceptar (labelled tGenerar) runs only while that flag is
 * true and passes the same two dates to TarifaDieta.TarifaAsignacionDeDietasMasiva. Editing either
 * date clears the flag, so each generation needs a fresh check on the current period.
 */
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;

namespace Capa_Presentacion.Modulos.Dietas
{
    public class Frm_Dieta_AsignacionMasiva : XtraForm
    {
        private PictureEdit pictureEdit1;

        private LabelControl labelControl15;

        private DateEdit TxtFechaIni;

        private DateEdit TxtFechaFin;

        private SimpleButton BtCancelar;

        private SimpleButton BtAceptar;

        private LabelControl LblDescripcion;

        private LabelControl labelControl1;

        private LabelControl labelControl2;

        private LabelControl LblNumServiciosSinCerrar;

        private LabelControl LblNumServiciosQueSeActualizan;

        /// <summary>
        /// Gate for BtAceptar_Click. It is set true only at the end of BtCancelar_Click and cleared
        /// by any date edit.
        /// </summary>
        private bool PermitirGenerar = false;

        private System.ComponentModel.IContainer components = null;
        public Frm_Dieta_AsignacionMasiva()
        {
            // Must run first, because every following line uses controls it creates.
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            LblNumServiciosQueSeActualizan.Text = string.Empty;
            LblNumServiciosSinCerrar.Text = string.Empty;
            Utilidades.AplicarMascaraFecha(TxtFechaIni);
            Utilidades.AplicarMascaraFecha(TxtFechaFin);
            // Clearing on any edit means the counts on screen always belong to the period that
            // will be generated.
            TxtFechaIni.EditValueChanged += (s, a) => PermitirGenerar = false;
            TxtFechaFin.EditValueChanged += (s, a) => PermitirGenerar = false;
            LblDescripcion.Text = Utilidades.Traducir("tDescripcionAsignacionMasivaDietas").Replace("\n", Environment.NewLine);
            BtCancelar.Text = "[1] - " + BtCancelar.Text;
            BtAceptar.Text = "[2] - " + BtAceptar.Text;
        }

        /// <summary>
        /// Despite its name, this is the check step, not a cancel action.
        /// </summary>
        private void BtCancelar_Click(object sender, EventArgs e)
        {
            List<string> list = new List<string>();
            list.Add(TxtFechaIni.Name.ToString());
            list.Add(TxtFechaFin.Name.ToString());
            // On failed validation, PermitirGenerar is left untouched, so generation stays blocked
            // after a date change.
            if (!ValidarFormularios.ValidarForm(this, list.ToArray()))
            {
                return;
            }
            Utilidades.MostrarWaitingForm();
            Dictionary<string, object> dictionary = new Dictionary<string, object>();
            dictionary.Add("PeriodoIni", TxtFechaIni.DateTime);
            dictionary.Add("PeriodoFin", TxtFechaFin.DateTime);
            dictionary.Add("TieneTarifa", true);
            dictionary.Add("Cerrado", "N");
            int serviciosSinCerrar = new ConsultaServicioDiscrecional().ContarServicios(dictionary);
            // The second count reuses the first filter set: period and TieneTarifa are kept, this
            // flag is added and Cerrado flips from N to S. The first count has to run before these
            // edits.
            dictionary.Add("HaPasadoElProcesoDeAsignacionMasivaDeDietas", false);
            dictionary["Cerrado"] = "S";
            int serviciosQueSeActualizan = new ConsultaServicioDiscrecional().ContarServicios(dictionary);
            LblNumServiciosSinCerrar.Text = serviciosSinCerrar.ToString();
            LblNumServiciosQueSeActualizan.Text = serviciosQueSeActualizan.ToString();
            Utilidades.CerrarWaitingForm();
            // Only set after both counts have run; changing either date clears it.
            PermitirGenerar = true;
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            if (!PermitirGenerar)
            {
                Uc_MessageBox.Alert("tAtencion", "MPrimeroCompuebeLosServiciosSinCerrarBotonComprobar", Uc_MessageBox.Tipo.Warning);
                return;
            }
            TarifaDieta tarifaDieta = new TarifaDieta();
            // On failure the form stays open and PermitirGenerar stays true, so generation can be
            // retried without checking again.
            if (!tarifaDieta.TarifaAsignacionDeDietasMasiva(TxtFechaIni.DateTime, TxtFechaFin.DateTime))
            {
                Uc_MessageBox.Alert("tAtencion", "MErrorEnLaAsignacionDeDietas", Uc_MessageBox.Tipo.Error);
            }
            else
            {
                Uc_MessageBox.Alert("tAtencion", "MDietasAsignadasCorrectamente", Uc_MessageBox.Tipo.Info);
                Close();
            }
        }

        /// <summary>
        /// Leaving the start date with an empty end date copies the start date into it, which gives
        /// a one-day period. That assignment also fires EditValueChanged and clears
        /// PermitirGenerar.
        /// </summary>
        private void TxtFechaIni_Leave(object sender, EventArgs e)
        {
            if (TxtFechaFin.Text.Length == 0)
            {
                TxtFechaFin.DateTime = TxtFechaIni.DateTime;
            }
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Capa_Presentacion.Modulos.Dietas.Frm_Dieta_AsignacionMasiva));
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFechaIni = new DevExpress.XtraEditors.DateEdit();
            this.TxtFechaFin = new DevExpress.XtraEditors.DateEdit();
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.LblDescripcion = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.LblNumServiciosSinCerrar = new DevExpress.XtraEditors.LabelControl();
            this.LblNumServiciosQueSeActualizan = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties)).BeginInit();
            this.SuspendLayout();
            this.pictureEdit1.EditValue = resources.GetObject("pictureEdit1.EditValue");
            this.pictureEdit1.Location = new System.Drawing.Point(15, 15);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Size = new System.Drawing.Size(57, 47);
            this.pictureEdit1.TabIndex = 669;
            this.labelControl15.Location = new System.Drawing.Point(89, 15);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(40, 13);
            this.labelControl15.TabIndex = 668;
            this.labelControl15.Tag = "tPeriodo";
            this.labelControl15.Text = "tPeriodo";
            this.TxtFechaIni.EditValue = null;
            this.TxtFechaIni.Location = new System.Drawing.Point(182, 12);
            this.TxtFechaIni.Name = "TxtFechaIni";
            this.TxtFechaIni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.TxtFechaIni.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            this.TxtFechaIni.Properties.Mask.BeepOnError = true;
            this.TxtFechaIni.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.TxtFechaIni.Size = new System.Drawing.Size(105, 20);
            this.TxtFechaIni.TabIndex = 667;
            this.TxtFechaIni.Leave += new System.EventHandler(this.TxtFechaIni_Leave);
            this.TxtFechaFin.EditValue = null;
            this.TxtFechaFin.Location = new System.Drawing.Point(293, 12);
            this.TxtFechaFin.Name = "TxtFechaFin";
            this.TxtFechaFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.TxtFechaFin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            this.TxtFechaFin.Properties.Mask.BeepOnError = true;
            this.TxtFechaFin.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.TxtFechaFin.Size = new System.Drawing.Size(105, 20);
            this.TxtFechaFin.TabIndex = 670;
            this.BtCancelar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(0, 114, 198);
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.Location = new System.Drawing.Point(347, 107);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(138, 24);
            this.BtCancelar.TabIndex = 672;
            this.BtCancelar.Tag = "tComprobar";
            this.BtCancelar.Text = "tComprobar";
            this.BtCancelar.Click += new System.EventHandler(this.BtCancelar_Click);
            this.BtAceptar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(0, 114, 198);
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.Location = new System.Drawing.Point(347, 137);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(138, 24);
            this.BtAceptar.TabIndex = 671;
            this.BtAceptar.Tag = "tGenerar";
            this.BtAceptar.Text = "tGenerar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            this.LblDescripcion.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.LblDescripcion.Location = new System.Drawing.Point(89, 38);
            this.LblDescripcion.Name = "LblDescripcion";
            this.LblDescripcion.Size = new System.Drawing.Size(396, 56);
            this.LblDescripcion.TabIndex = 673;
            this.LblDescripcion.Tag = "";
            this.LblDescripcion.Text = "tDescripcionAsignacionMasivaDietas";
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl1.Location = new System.Drawing.Point(105, 100);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(226, 31);
            this.labelControl1.TabIndex = 674;
            this.labelControl1.Tag = "tServiciosSinCerrar";
            this.labelControl1.Text = "tServiciosSinCerrar";
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl2.Location = new System.Drawing.Point(105, 130);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(226, 31);
            this.labelControl2.TabIndex = 675;
            this.labelControl2.Tag = "tServiciosQueSeActualizaran";
            this.labelControl2.Text = "tServiciosQueSeActualizaran";
            this.LblNumServiciosSinCerrar.Appearance.Font = new System.Drawing.Font("Tahoma", 12.25f, System.Drawing.FontStyle.Bold);
            this.LblNumServiciosSinCerrar.Appearance.Options.UseFont = true;
            this.LblNumServiciosSinCerrar.Location = new System.Drawing.Point(65, 106);
            this.LblNumServiciosSinCerrar.Name = "LblNumServiciosSinCerrar";
            this.LblNumServiciosSinCerrar.Size = new System.Drawing.Size(23, 19);
            this.LblNumServiciosSinCerrar.TabIndex = 676;
            this.LblNumServiciosSinCerrar.Tag = "";
            this.LblNumServiciosSinCerrar.Text = "XX";
            this.LblNumServiciosQueSeActualizan.Appearance.Font = new System.Drawing.Font("Tahoma", 12.25f, System.Drawing.FontStyle.Bold);
            this.LblNumServiciosQueSeActualizan.Appearance.Options.UseFont = true;
            this.LblNumServiciosQueSeActualizan.Location = new System.Drawing.Point(65, 136);
            this.LblNumServiciosQueSeActualizan.Name = "LblNumServiciosQueSeActualizan";
            this.LblNumServiciosQueSeActualizan.Size = new System.Drawing.Size(23, 19);
            this.LblNumServiciosQueSeActualizan.TabIndex = 677;
            this.LblNumServiciosQueSeActualizan.Text = "XX";
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(497, 173);
            base.Controls.Add(this.LblNumServiciosQueSeActualizan);
            base.Controls.Add(this.LblNumServiciosSinCerrar);
            base.Controls.Add(this.labelControl2);
            base.Controls.Add(this.labelControl1);
            base.Controls.Add(this.LblDescripcion);
            base.Controls.Add(this.BtCancelar);
            base.Controls.Add(this.BtAceptar);
            base.Controls.Add(this.TxtFechaFin);
            base.Controls.Add(this.pictureEdit1);
            base.Controls.Add(this.labelControl15);
            base.Controls.Add(this.TxtFechaIni);
            base.Name = "Frm_Dieta_AsignacionMasiva";
            base.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            base.Tag = "tAsignacionMasiva";
            this.Text = "tAsignacionMasiva";
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties)).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
