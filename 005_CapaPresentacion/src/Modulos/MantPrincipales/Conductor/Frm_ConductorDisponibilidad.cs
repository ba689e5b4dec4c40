/*
 * Edits one availability period, given as from/to dates and start/end times, for the record
 * identified by iCodConductor. The constructor that is used sets _sEstado to "INSERT" or "UPDATE".
 * In UPDATE mode, Load fills the editors from ConsultaConductorDisponibilidad.CargarFicha. Aceptar
 * validates the four editors, copies their values into a ConductorDisponibilidad and calls Update
 * or Insert. A result of -1 shows an error and keeps the form open; any other result closes it,
 * and after an insert the new id is first stored in iCodDisponibilidad so the caller can read it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace Capa_Presentacion.Modulos.MantPrincipales.Conductor
{
    public class Frm_ConductorDisponibilidad : XtraForm
    {
        /// <summary>
        /// Set once by a constructor; Load and BtAceptar_Click compare it against exactly "INSERT"
        /// or "UPDATE".
        /// </summary>
        private string _sEstado;


        //Variables públicas
        public string sOrigenError;
        public int iUltimoIdInsertado;

        public int iCodConductor;
        public int iCodDisponibilidad;
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        private LabelControl labelControl3;
        private LabelControl labelControl4;
        private DateEdit TxtFechaInicio;
        private DateEdit TxtFechaFin;
        private DevExpress.XtraEditors.TimeEdit TxtHoraInicio;
        private TimeEdit TxtHoraFin;
        private SimpleButton BtCancelar;
        private SimpleButton BtAceptar;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        /// <summary>
        /// Shared by both constructors. InitializeComponent must run first so the language and
        /// focus helpers find the controls already created.
        /// </summary>
        private void Frm_InicializarForm()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            sOrigenError = GetType().ToString();
        }

        private IContainer components = null;

        /// <summary>
        /// Insert mode: iCodDisponibilidad stays 0 until an insert succeeds.
        /// </summary>
        public Frm_ConductorDisponibilidad(int CodConductor)
        {
            Frm_InicializarForm();
            _sEstado = "INSERT";
            iCodConductor = CodConductor;
        }

        public Frm_ConductorDisponibilidad(int CodConductor, int CodDisponibilidad)
        {
            Frm_InicializarForm();
            _sEstado = "UPDATE";
            iCodConductor = CodConductor;
            iCodDisponibilidad = CodDisponibilidad;
        }

        private void Frm_ConductorDisponibilidad_Load(object sender, EventArgs e)
        {
            var consulta = new ConsultaConductorDisponibilidad();
            var registro = new ConductorDisponibilidad();
            if (_sEstado == "INSERT")
            {
            }
            else if (_sEstado == "UPDATE")
            {
                registro = consulta.CargarFicha(iCodConductor, iCodDisponibilidad);
                // DateTime.MinValue is treated as "no stored date", so the editor stays empty
                // instead of showing year 1.
                if (registro.FECHA_INICIO != System.DateTime.MinValue) TxtFechaInicio.DateTime = registro.FECHA_INICIO;
                if (registro.FECHA_FIN != System.DateTime.MinValue) TxtFechaFin.DateTime = registro.FECHA_FIN;
                TxtHoraInicio.Time = registro.HORA_INICIO;
                TxtHoraFin.Time = registro.HORA_FIN;
            }
        }


        private void BtAceptar_Click(object sender, EventArgs e)
        {
            var list = new List<string>();
            list.Add(TxtFechaInicio.Name.ToString());
            list.Add(TxtFechaFin.Name.ToString());
            list.Add(TxtHoraInicio.Name.ToString());
            list.Add(TxtHoraFin.Name.ToString());

            // Only the names of the four editors are passed. A false result returns early, with
            // nothing saved and the form left open.
            if (!ValidarFormularios.ValidarForm(this, list.ToArray())) return;

            var registro = new ConductorDisponibilidad();
            var para = new ConsultaConductorDisponibilidad();

            registro.COD_CONDUCTOR = iCodConductor;
            registro.COD_DISPONIBILIDAD = iCodDisponibilidad;
            // The EditValue goes through its string form back to a DateTime. A null editor leaves
            // FECHA_INICIO at the new record's default.
            if (TxtFechaInicio.EditValue != null) registro.FECHA_INICIO = Convert.ToDateTime(Convert.ToString(TxtFechaInicio.EditValue));
            if (TxtFechaFin.EditValue != null) registro.FECHA_FIN = Convert.ToDateTime(Convert.ToString(TxtFechaFin.EditValue));
            registro.HORA_INICIO = TxtHoraInicio.Time;
            registro.HORA_FIN = TxtHoraFin.Time;

            if (_sEstado == "UPDATE")
            {
                var updt = registro.Update();

                // -1 is the failure value checked for Update; any other value counts as success.
                if (updt == -1)
                    Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
                else
                    Close();
            }
            else if (_sEstado == "INSERT")
            {
                var ins = registro.Insert();
                if (ins == -1)
                {
                    Uc_MessageBox.Alert("tError", "MErrorAlInsertatRegistro", Uc_MessageBox.Tipo.Error);
                }
                else
                {
                    // The id is looked up by COD_CONDUCTOR alone after the insert, so this relies
                    // on RecuperaId returning the row just added.
                    iCodDisponibilidad = para.RecuperaId(registro.COD_CONDUCTOR);
                    Close();
                }
            }
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The TabIndex values make the tab order start date, start time, end date, end time,
        /// Aceptar, Cancelar.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(Frm_ConductorDisponibilidad));
            labelControl1 = new LabelControl();
            labelControl2 = new LabelControl();
            labelControl3 = new LabelControl();
            labelControl4 = new LabelControl();
            TxtFechaInicio = new DateEdit();
            TxtFechaFin = new DateEdit();
            TxtHoraInicio = new TimeEdit();
            TxtHoraFin = new TimeEdit();
            BtCancelar = new SimpleButton();
            BtAceptar = new SimpleButton();
            pictureEdit1 = new PictureEdit();
            ((ISupportInitialize)TxtFechaInicio.Properties.CalendarTimeProperties).BeginInit();
            ((ISupportInitialize)TxtFechaInicio.Properties).BeginInit();
            ((ISupportInitialize)TxtFechaFin.Properties.CalendarTimeProperties).BeginInit();
            ((ISupportInitialize)TxtFechaFin.Properties).BeginInit();
            ((ISupportInitialize)TxtHoraInicio.Properties).BeginInit();
            ((ISupportInitialize)TxtHoraFin.Properties).BeginInit();
            ((ISupportInitialize)pictureEdit1.Properties).BeginInit();
            SuspendLayout();
            // 
            // labelControl1
            // 
            labelControl1.Location = new Point(80, 12);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new Size(63, 13);
            labelControl1.TabIndex = 0;
            labelControl1.Tag = "tFechaDesde";
            labelControl1.Text = "tFechaDesde";
            // 
            // labelControl2
            // 
            labelControl2.Location = new Point(80, 38);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new Size(61, 13);
            labelControl2.TabIndex = 1;
            labelControl2.Tag = "tFechaHasta";
            labelControl2.Text = "tFechaHasta";
            // 
            // labelControl3
            // 
            labelControl3.Location = new Point(300, 12);
            labelControl3.Name = "labelControl3";
            labelControl3.Size = new Size(55, 13);
            labelControl3.TabIndex = 2;
            labelControl3.Tag = "tHoraSalida";
            labelControl3.Text = "tHoraSalida";
            // 
            // labelControl4
            // 
            labelControl4.Location = new Point(300, 38);
            labelControl4.Name = "labelControl4";
            labelControl4.Size = new Size(64, 13);
            labelControl4.TabIndex = 3;
            labelControl4.Tag = "tHoraLlegada";
            labelControl4.Text = "tHoraLlegada";
            // 
            // TxtFechaInicio
            // 
            TxtFechaInicio.EditValue = null;
            TxtFechaInicio.Location = new Point(174, 9);
            TxtFechaInicio.Name = "TxtFechaInicio";
            TxtFechaInicio.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            TxtFechaInicio.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            TxtFechaInicio.Size = new Size(100, 20);
            TxtFechaInicio.TabIndex = 0;
            // 
            // TxtFechaFin
            // 
            TxtFechaFin.EditValue = null;
            TxtFechaFin.Location = new Point(174, 35);
            TxtFechaFin.Name = "TxtFechaFin";
            TxtFechaFin.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            TxtFechaFin.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            TxtFechaFin.Size = new Size(100, 20);
            TxtFechaFin.TabIndex = 2;
            // 
            // TxtHoraInicio
            // 
            TxtHoraInicio.EditValue = new DateTime(2013, 2, 21, 0, 0, 0, 0);
            TxtHoraInicio.Location = new Point(420, 9);
            TxtHoraInicio.Name = "TxtHoraInicio";
            TxtHoraInicio.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            TxtHoraInicio.Size = new Size(100, 20);
            TxtHoraInicio.TabIndex = 1;
            // 
            // TxtHoraFin
            // 
            TxtHoraFin.EditValue = new DateTime(2013, 2, 21, 0, 0, 0, 0);
            TxtHoraFin.Location = new Point(420, 35);
            TxtHoraFin.Name = "TxtHoraFin";
            TxtHoraFin.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            TxtHoraFin.Size = new Size(100, 20);
            TxtHoraFin.TabIndex = 3;
            // 
            // BtCancelar
            // 
            BtCancelar.Appearance.BackColor = Color.FromArgb(231, 76, 60);
            BtCancelar.Appearance.ForeColor = Color.White;
            BtCancelar.Appearance.Options.UseBackColor = true;
            BtCancelar.Appearance.Options.UseForeColor = true;
            BtCancelar.ImageOptions.Image = (Image)resources.GetObject("BtCancelar.ImageOptions.Image");
            BtCancelar.Location = new Point(318, 66);
            BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            BtCancelar.Margin = new Padding(1);
            BtCancelar.Name = "BtCancelar";
            BtCancelar.Size = new Size(100, 24);
            BtCancelar.TabIndex = 5;
            BtCancelar.Tag = "tCancelar";
            BtCancelar.Text = "tCancelar";
            BtCancelar.Click += new EventHandler(BtCancelar_Click);
            // 
            // BtAceptar
            // 
            BtAceptar.Appearance.BackColor = Color.FromArgb(148, 187, 29);
            BtAceptar.Appearance.ForeColor = Color.White;
            BtAceptar.Appearance.Options.UseBackColor = true;
            BtAceptar.Appearance.Options.UseForeColor = true;
            BtAceptar.ImageOptions.Image = (Image)resources.GetObject("BtAceptar.ImageOptions.Image");
            BtAceptar.Location = new Point(420, 66);
            BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            BtAceptar.Margin = new Padding(1);
            BtAceptar.Name = "BtAceptar";
            BtAceptar.Size = new Size(100, 24);
            BtAceptar.TabIndex = 4;
            BtAceptar.Tag = "tAceptar";
            BtAceptar.Text = "tAceptar";
            BtAceptar.Click += new EventHandler(BtAceptar_Click);
            // 
            // pictureEdit1
            // 
            pictureEdit1.EditValue = resources.GetObject("pictureEdit1.EditValue");
            pictureEdit1.Location = new Point(12, 12);
            pictureEdit1.Name = "pictureEdit1";
            pictureEdit1.Properties.Appearance.BackColor = Color.Transparent;
            pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            pictureEdit1.Properties.BorderStyle = BorderStyles.NoBorder;
            pictureEdit1.Size = new Size(48, 48);
            pictureEdit1.TabIndex = 679;
            // 
            // Frm_ConductorDisponibilidad
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(543, 102);
            Controls.Add(pictureEdit1);
            Controls.Add(BtCancelar);
            Controls.Add(BtAceptar);
            Controls.Add(TxtHoraFin);
            Controls.Add(TxtHoraInicio);
            Controls.Add(TxtFechaFin);
            Controls.Add(TxtFechaInicio);
            Controls.Add(labelControl4);
            Controls.Add(labelControl3);
            Controls.Add(labelControl2);
            Controls.Add(labelControl1);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "Frm_ConductorDisponibilidad";
            ShowIcon = false;
            SizeGripStyle = SizeGripStyle.Hide;
            StartPosition = FormStartPosition.CenterScreen;
            Tag = "tPeriodoDisponibilidadConductorOcasional";
            Text = "tPeriodoDisponibilidadConductorOcasional";
            Load += new EventHandler(Frm_ConductorDisponibilidad_Load);
            ((ISupportInitialize)TxtFechaInicio.Properties.CalendarTimeProperties).EndInit();
            ((ISupportInitialize)TxtFechaInicio.Properties).EndInit();
            ((ISupportInitialize)TxtFechaFin.Properties.CalendarTimeProperties).EndInit();
            ((ISupportInitialize)TxtFechaFin.Properties).EndInit();
            ((ISupportInitialize)TxtHoraInicio.Properties).EndInit();
            ((ISupportInitialize)TxtHoraFin.Properties).EndInit();
            ((ISupportInitialize)pictureEdit1.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
