/*
 * Builds a fixed dialog in code whose two constructors differ only in the mode they set. Estado is
 * INSERT or UPDATE, and both Load and Accept branch on it. Load either ticks the active box for a
 * new alarm or fills the three fields from the stored alarm. Accept validates the date and the
 * description, builds a new record from the controls, and inserts it or updates it; the dialog
 * closes on any result other than -1.
 */
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.MantGenerales
{
    /// <summary>
    /// Alarma de un asistente (fecha, descripción y si está activa), como Frm_ConductorAlarma para
    /// los conductores: con el asistente solo da de alta, con asistente y alarma la modifica.
    /// </summary>
    public class Frm_AsistenteAlarma : XtraForm
    {
        /// <summary>
        /// Either INSERT or UPDATE; set by the constructor and never changed afterwards.
        /// </summary>
        private string Estado;
        private int CodAsistente;
        /// <summary>
        /// Read only in UPDATE mode; in INSERT mode it stays 0 and nothing reads it.
        /// </summary>
        private int IdAlarma;

        private DateEdit TxtFecha = new DateEdit();
        private MemoEdit TxtDescripcion = new MemoEdit();
        private CheckEdit ChkEstado = new CheckEdit();
        private SimpleButton BtAceptar = new SimpleButton();
        private SimpleButton BtCancelar = new SimpleButton();

        public Frm_AsistenteAlarma(int CodAsistente)
        {
            // InitForm runs before the fields are set, and nothing in it reads them; Load, which
            // does read them, runs later, when the form is shown.
            InitForm();
            this.CodAsistente = CodAsistente;
            Estado = "INSERT";
        }

        public Frm_AsistenteAlarma(int CodAsistente, int IdAlarma)
        {
            InitForm();
            this.CodAsistente = CodAsistente;
            this.IdAlarma = IdAlarma;
            Estado = "UPDATE";
        }

        void InitForm()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
        }

        private void InitializeComponent()
        {
            Controls.Add(new LabelControl { Location = new Point(12, 11), Tag = "tFecha", Text = "tFecha" });
            Controls.Add(new LabelControl { Location = new Point(12, 37), Tag = "tDescripcion", Text = "tDescripcion" });
            TxtFecha.Name = "TxtFecha";
            TxtFecha.Location = new Point(120, 8);
            TxtFecha.Size = new Size(100, 20);
            TxtDescripcion.Name = "TxtDescripcion";
            TxtDescripcion.Properties.MaxLength = 255;
            TxtDescripcion.Location = new Point(120, 34);
            TxtDescripcion.Size = new Size(304, 96);
            ChkEstado.Name = "ChkEstado";
            ChkEstado.Tag = ChkEstado.Properties.Caption = "tActiva";
            ChkEstado.Location = new Point(118, 136);
            ChkEstado.Size = new Size(100, 19);
            BtAceptar.Text = BtAceptar.Name = "BtAceptar";
            BtAceptar.Tag = "tAceptar";
            BtAceptar.Location = new Point(254, 165);
            BtAceptar.Click += BtAceptar_Click;
            BtCancelar.Text = BtCancelar.Name = "BtCancelar";
            BtCancelar.Tag = "tCancelar";
            BtCancelar.Location = new Point(344, 165);
            BtCancelar.Click += (s, e) => Close();
            Controls.AddRange(new Control[] { TxtFecha, TxtDescripcion, ChkEstado, BtAceptar, BtCancelar });
            ClientSize = new Size(440, 200);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;
            Name = "Frm_AsistenteAlarma";
            Tag = Text = "tAlarma";
            Load += Frm_AsistenteAlarma_Load;
        }

        private void Frm_AsistenteAlarma_Load(object sender, EventArgs e)
        {
            if (Estado == "INSERT")
            {
                // Las alarmas nuevas empiezan activas.
                ChkEstado.Checked = true;
            }
            else
            {
                // The stored alarm is found by assistant code and alarm id together.
                AsistenteAlarma Registro = new ConsultaAsistenteAlarma().CargarFicha(CodAsistente, IdAlarma);
                TxtFecha.DateTime = Registro.FECHA;
                TxtDescripcion.Text = Registro.DESCRIPCION;
                ChkEstado.Checked = Registro.ESTADO;
            }
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            // Date and description must pass validation and are passed by control name, matching
            // the Name values set in InitializeComponent; the active box is not checked.
            List<string> VControles = new List<string> { TxtFecha.Name, TxtDescripcion.Name };
            if (!ValidarFormularios.ValidarForm(this, VControles.ToArray())) return;

            // A fresh record built only from the controls, so in UPDATE mode the alarm id has to
            // be copied in before saving, as done below.
            AsistenteAlarma Registro = new AsistenteAlarma();
            Registro.COD_ASISTENTE = CodAsistente;
            Registro.FECHA = TxtFecha.DateTime;
            Registro.DESCRIPCION = TxtDescripcion.Text;
            Registro.ESTADO = ChkEstado.Checked;

            int resultado;
            if (Estado == "INSERT") resultado = Registro.Insert();
            else
            {
                Registro.ID_ALARMA = IdAlarma;
                resultado = Registro.Update();
            }
            // -1 indica que no se grabó: el diálogo sigue abierto para reintentar.
            if (resultado == -1) Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
            else Close();
        }
    }
}
