/*
 * Edits one mechanic's work line on a workshop order. The constructor either loads an existing
 * line by order code and record id, or starts a new line tied to the order and dated today. The
 * mechanic is chosen through a search dialog, and the labour code is looked up when its box loses
 * focus. Accept copies the controls back into the shared record, works out the time and the total
 * amount, then inserts or updates the record. The form closes after a successful save or on
 * Cancel, and stays open if saving fails.
 */
using System;
using DevExpress.XtraEditors;
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;

namespace Capa_Presentacion.Modulos.Taller
{
    /// <summary>
    /// Ficha de un mecánico en una orden de trabajo (TallerOrdenTrabajoOperario): mecánico, fecha,
    /// horas de inicio y fin y mano de obra. El tiempo son las horas entre inicio y fin, y el
    /// importe total ese tiempo por el importe de la mano de obra.
    /// </summary>
    public class Frm_TallerOrdenTrabajoOperario : XtraForm
    {
        /// <summary>
        /// Record shared by the constructor and Accept. Both constructor branches assign it, so
        /// Accept never finds it null.
        /// </summary>
        private readonly TallerOrdenTrabajoOperario Operario;

        private LabelControl LblMecanico;
        private LabelControl LblFecha;
        private LabelControl LblHoras;
        private LabelControl LblManoObra;
        private LabelControl LblAnotaciones;
        private Uc_TextBox TxtCodMecanico;
        private Uc_TextBox TxtDesMecanico;
        private SimpleButton BtBuscarMecanico;
        private DateEdit TxtFecha;
        private TimeEdit TxtHoraIni;
        private TimeEdit TxtHoraFin;
        private Uc_TextBox TxtCodManoObra;
        private Uc_TextBox TxtDesManoObra;
        private MemoEdit MeAnotaciones;
        private SimpleButton BtAceptar;
        private SimpleButton BtCancelar;

        /// <summary>
        /// Passing 0 as the record id makes the form open a new, blank line.
        /// </summary>
        public Frm_TallerOrdenTrabajoOperario(int COD_TALLER_ORDEN_TRABAJO) : this(COD_TALLER_ORDEN_TRABAJO, 0) { }

        public Frm_TallerOrdenTrabajoOperario(int COD_TALLER_ORDEN_TRABAJO, int ID_REGISTRO)
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            Utilidades.AplicarMascaraFecha(TxtFecha);
            Utilidades.BloquearTxt(TxtDesMecanico);
            Utilidades.BloquearTxt(TxtDesManoObra);

            // Only a positive id loads a stored line. Zero or a negative id starts a new one.
            if (ID_REGISTRO > 0)
            {
                Operario = new ConsultaTallerOrdenTrabajoOperario().CargarFicha(COD_TALLER_ORDEN_TRABAJO, ID_REGISTRO);
                TxtCodMecanico.Text = Operario.COD_MECANICO.ToString();
                TxtDesMecanico.Text = Operario.NOMBRE;
                TxtFecha.DateTime = Operario.FECHA;
                TxtHoraIni.Time = Operario.HORA_INI;
                TxtHoraFin.Time = Operario.HORA_FIN;
                // A labour code of 0 means no labour, so the box stays empty instead of showing 0.
                if (Operario.COD_MANO_OBRA > 0) TxtCodManoObra.Text = Operario.COD_MANO_OBRA.ToString();
                TxtDesManoObra.Text = Operario.DESCRIPCION_MANO_OBRA;
                MeAnotaciones.Text = Operario.ANOTACIONES;
            }
            else
            {
                Operario = new TallerOrdenTrabajoOperario();
                Operario.COD_TALLER_ORDEN_TRABAJO = COD_TALLER_ORDEN_TRABAJO;
                TxtFecha.DateTime = DateTime.Today;
            }
        }

        private void InitializeComponent()
        {
            this.LblMecanico = new LabelControl();
            this.LblFecha = new LabelControl();
            this.LblHoras = new LabelControl();
            this.LblManoObra = new LabelControl();
            this.LblAnotaciones = new LabelControl();
            this.TxtCodMecanico = new Uc_TextBox();
            this.TxtDesMecanico = new Uc_TextBox();
            this.BtBuscarMecanico = new SimpleButton();
            this.TxtFecha = new DateEdit();
            this.TxtHoraIni = new TimeEdit();
            this.TxtHoraFin = new TimeEdit();
            this.TxtCodManoObra = new Uc_TextBox();
            this.TxtDesManoObra = new Uc_TextBox();
            this.MeAnotaciones = new MemoEdit();
            this.BtAceptar = new SimpleButton();
            this.BtCancelar = new SimpleButton();
            this.SuspendLayout();
            this.LblMecanico.Location = new System.Drawing.Point(12, 15);
            this.LblMecanico.Name = "LblMecanico";
            this.LblMecanico.Tag = "tMecanico";
            this.LblMecanico.Text = "Mecánico";
            this.TxtCodMecanico.Location = new System.Drawing.Point(100, 12);
            this.TxtCodMecanico.Name = "TxtCodMecanico";
            this.TxtCodMecanico.Size = new System.Drawing.Size(60, 20);
            this.BtBuscarMecanico.Location = new System.Drawing.Point(163, 10);
            this.BtBuscarMecanico.Name = "BtBuscarMecanico";
            this.BtBuscarMecanico.Size = new System.Drawing.Size(24, 24);
            this.BtBuscarMecanico.Text = "...";
            this.BtBuscarMecanico.Click += new System.EventHandler(this.BtBuscarMecanico_Click);
            this.TxtDesMecanico.Location = new System.Drawing.Point(190, 12);
            this.TxtDesMecanico.Name = "TxtDesMecanico";
            this.TxtDesMecanico.Size = new System.Drawing.Size(200, 20);
            this.LblFecha.Location = new System.Drawing.Point(12, 41);
            this.LblFecha.Name = "LblFecha";
            this.LblFecha.Tag = "tFecha";
            this.LblFecha.Text = "Fecha";
            this.TxtFecha.Location = new System.Drawing.Point(100, 38);
            this.TxtFecha.Name = "TxtFecha";
            this.TxtFecha.Size = new System.Drawing.Size(100, 20);
            this.LblHoras.Location = new System.Drawing.Point(12, 67);
            this.LblHoras.Name = "LblHoras";
            this.LblHoras.Tag = "tHoras";
            this.LblHoras.Text = "Horas";
            this.TxtHoraIni.Location = new System.Drawing.Point(100, 64);
            this.TxtHoraIni.Name = "TxtHoraIni";
            this.TxtHoraIni.Size = new System.Drawing.Size(80, 20);
            this.TxtHoraFin.Location = new System.Drawing.Point(190, 64);
            this.TxtHoraFin.Name = "TxtHoraFin";
            this.TxtHoraFin.Size = new System.Drawing.Size(80, 20);
            this.LblManoObra.Location = new System.Drawing.Point(12, 93);
            this.LblManoObra.Name = "LblManoObra";
            this.LblManoObra.Tag = "tTallerManosDeObra";
            this.LblManoObra.Text = "Mano de obra";
            this.TxtCodManoObra.Location = new System.Drawing.Point(100, 90);
            this.TxtCodManoObra.Name = "TxtCodManoObra";
            this.TxtCodManoObra.Size = new System.Drawing.Size(60, 20);
            this.TxtCodManoObra.Leave += new System.EventHandler(this.TxtCodManoObra_Leave);
            this.TxtDesManoObra.Location = new System.Drawing.Point(190, 90);
            this.TxtDesManoObra.Name = "TxtDesManoObra";
            this.TxtDesManoObra.Size = new System.Drawing.Size(200, 20);
            this.LblAnotaciones.Location = new System.Drawing.Point(12, 119);
            this.LblAnotaciones.Name = "LblAnotaciones";
            this.LblAnotaciones.Tag = "tAnotaciones";
            this.LblAnotaciones.Text = "Anotaciones";
            this.MeAnotaciones.Location = new System.Drawing.Point(100, 116);
            this.MeAnotaciones.Name = "MeAnotaciones";
            this.MeAnotaciones.Size = new System.Drawing.Size(290, 60);
            this.BtAceptar.Location = new System.Drawing.Point(200, 186);
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(90, 26);
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "Aceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            this.BtCancelar.Location = new System.Drawing.Point(300, 186);
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(90, 26);
            this.BtCancelar.Tag = "tCancelar";
            this.BtCancelar.Text = "Cancelar";
            this.BtCancelar.Click += new System.EventHandler(this.BtCancelar_Click);
            this.ClientSize = new System.Drawing.Size(405, 224);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.LblMecanico, this.TxtCodMecanico, this.BtBuscarMecanico, this.TxtDesMecanico, this.LblFecha, this.TxtFecha, this.LblHoras, this.TxtHoraIni, this.TxtHoraFin, this.LblManoObra, this.TxtCodManoObra, this.TxtDesManoObra, this.LblAnotaciones, this.MeAnotaciones, this.BtAceptar, this.BtCancelar });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "Frm_TallerOrdenTrabajoOperario";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "tMecanicos";
            this.Text = "Mecánicos";
            this.ResumeLayout(false);
        }

        private void BtBuscarMecanico_Click(object sender, EventArgs e)
        {
            Utilidades.FormBuscar(TxtCodMecanico, TxtDesMecanico, "MECANICO");
        }

        private void TxtCodManoObra_Leave(object sender, EventArgs e)
        {
            // An empty code clears the description and skips the lookup.
            if (TxtCodManoObra.Text == string.Empty) { TxtDesManoObra.Text = string.Empty; return; }
            ConsultaTallerManoObra consulta = new ConsultaTallerManoObra();
            // Text that is not a number makes Convert.ToInt32 throw here.
            int codigo = Convert.ToInt32(TxtCodManoObra.Text);
            if (consulta.Existe(codigo)) TxtDesManoObra.Text = consulta.CargarFicha(codigo).DESCRIPCION;
            else
            {
                Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                TxtCodManoObra.Text = string.Empty;
                TxtDesManoObra.Text = string.Empty;
                TxtCodManoObra.Focus();
            }
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            // Only the mechanic code and the date are required. Labour and hours may be left
            // empty.
            if (!ValidarFormularios.ValidarForm(this, new string[] { TxtCodMecanico.Name, TxtFecha.Name })) return;

            Operario.COD_MECANICO = Convert.ToInt32(TxtCodMecanico.Text);
            Operario.NOMBRE = TxtDesMecanico.Text;
            Operario.FECHA = TxtFecha.DateTime;
            // Both times are placed on the chosen date, so their difference measures only the time
            // of day. For example, 08:30 to 12:00 gives 3.5 hours.
            Operario.HORA_INI = TxtFecha.DateTime.Date + TxtHoraIni.Time.TimeOfDay;
            Operario.HORA_FIN = TxtFecha.DateTime.Date + TxtHoraFin.Time.TimeOfDay;
            // An end time earlier than the start time gives 0 instead of a negative time.
            Operario.TIEMPO = Math.Max(0, (decimal)(Operario.HORA_FIN - Operario.HORA_INI).TotalHours);
            Operario.ANOTACIONES = MeAnotaciones.Text;
            if (TxtCodManoObra.Text != string.Empty)
            {
                // The labour record is read again here, so its price is taken at the moment of
                // saving.
                TallerManoObra manoObra = new ConsultaTallerManoObra().CargarFicha(Convert.ToInt32(TxtCodManoObra.Text));
                Operario.COD_MANO_OBRA = manoObra.COD_MANO_OBRA;
                Operario.DESCRIPCION_MANO_OBRA = manoObra.DESCRIPCION;
                Operario.IMPORTE_T_MANO_OBRA = manoObra.IMPORTE;
            }
            else
            {
                // With no labour, code, description and price are reset, so a total saved earlier
                // does not survive.
                Operario.COD_MANO_OBRA = 0;
                Operario.DESCRIPCION_MANO_OBRA = string.Empty;
                Operario.IMPORTE_T_MANO_OBRA = 0;
            }
            // For example, 3.5 hours at a price of 20 gives 70.00. With no labour the total is
            // always 0.
            Operario.IMPORTE_TOTAL = Math.Round(Operario.TIEMPO * Operario.IMPORTE_T_MANO_OBRA, 2);

            // A stored line is updated and a new one inserted. A negative result counts as a
            // failure.
            int resultado = Operario.ID_REGISTRO > 0 ? Operario.Update() : Operario.Insert();
            if (resultado < 0)
            {
                Uc_MessageBox.Alert("tError", "MErrorAlGuardar", Uc_MessageBox.Tipo.Error);
                return;
            }
            this.Close();
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
