/*
 * Dialog for one payment due of an expense, keyed by expense code, company and due id. With an id
 * above 0, the constructor loads the record and shows its date, amount, paid flag and payment
 * method. Otherwise it creates a new record tied to the expense and company and dates it today.
 * SetFecha, SetImporte and SetPagada let a caller prefill the boxes before showing the form. The
 * payment method code can be typed, in which case it is checked on leaving the box, or picked with
 * the search button. Accept copies the boxes into the same Vencimiento object, then updates or
 * inserts it.
 */
using System;
using DevExpress.XtraEditors;
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;

namespace Capa_Presentacion.Modulos.Gastos
{
    /// <summary>
    /// Ficha de un vencimiento (pago) de un gasto. Sin ID_VENCIMIENTO crea uno nuevo al aceptar.
    /// IdVencimiento queda por encima de 0 solo cuando se ha guardado.
    /// </summary>
    public class Frm_GastoVencimiento : XtraForm
    {
        /// <summary>
        /// Copied from Vencimiento.ID_VENCIMIENTO only after a non-negative save result; it stays 0
        /// if the form is cancelled or the save fails.
        /// </summary>
        public int IdVencimiento = 0;
        /// <summary>
        /// One object lives for the whole form, so the keys set in the constructor (expense,
        /// company, due id) are the ones Accept saves with.
        /// </summary>
        private readonly GastoVencimiento Vencimiento;

        private LabelControl LblFecha;
        private LabelControl LblImporte;
        private LabelControl LblFormaPago;
        private DateEdit TxtFecha;
        private TextEdit TxtImporte;
        private Uc_TextBox TxtCodFormaPago;
        private Uc_TextBox TxtDesFormaPago;
        private SimpleButton BtBuscarFormaPago;
        private CheckEdit ChkPagado;
        private SimpleButton BtAceptar;
        private SimpleButton BtCancelar;

        /// <summary>
        /// Passing 0 as the due id selects the new-record branch of the main constructor.
        /// </summary>
        public Frm_GastoVencimiento(int COD_GASTO, int COD_EMPRESA) : this(COD_GASTO, COD_EMPRESA, 0) { }

        public Frm_GastoVencimiento(int COD_GASTO, int COD_EMPRESA, int ID_VENCIMIENTO)
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            Utilidades.AplicarMascaraFecha(TxtFecha);
            Utilidades.AplicarMascaraImporte(TxtImporte);
            // The description box is read-only and is only filled by the code lookup or the search
            // dialog.
            Utilidades.BloquearTxt(TxtDesFormaPago);

            if (ID_VENCIMIENTO > 0)
            {
                Vencimiento = new ConsultaGastoVencimiento().CargarFicha(COD_GASTO, COD_EMPRESA, ID_VENCIMIENTO);
                TxtFecha.DateTime = Vencimiento.FECHA;
                TxtImporte.EditValue = Vencimiento.IMPORTE;
                // PAGADO is stored as "S" or "N", and only "S" ticks the box.
                ChkPagado.Checked = Vencimiento.PAGADO == "S";
                // A payment method code of 0 means none, so both method boxes stay empty.
                if (Vencimiento.COD_FORMA_PAGO > 0)
                {
                    TxtCodFormaPago.Text = Vencimiento.COD_FORMA_PAGO.ToString();
                    TxtDesFormaPago.Text = new ConsultaFormaPago().CargarFicha(Vencimiento.COD_FORMA_PAGO).DESCRIPCION;
                }
            }
            else
            {
                Vencimiento = new GastoVencimiento();
                Vencimiento.COD_GASTO = COD_GASTO;
                Vencimiento.COD_EMPRESA = COD_EMPRESA;
                TxtFecha.DateTime = DateTime.Today;
            }
        }

        /// <summary>
        /// These overwrite whatever the constructor loaded or defaulted, so call them after
        /// construction and before showing the form.
        /// </summary>
        public void SetFecha(DateTime Fecha) { TxtFecha.DateTime = Fecha; }
        public void SetImporte(decimal Importe) { TxtImporte.EditValue = Importe; }
        public void SetPagada(bool Pagada) { ChkPagado.Checked = Pagada; }

        private void InitializeComponent()
        {
            this.LblFecha = new LabelControl();
            this.LblImporte = new LabelControl();
            this.LblFormaPago = new LabelControl();
            this.TxtFecha = new DateEdit();
            this.TxtImporte = new TextEdit();
            this.TxtCodFormaPago = new Uc_TextBox();
            this.TxtDesFormaPago = new Uc_TextBox();
            this.BtBuscarFormaPago = new SimpleButton();
            this.ChkPagado = new CheckEdit();
            this.BtAceptar = new SimpleButton();
            this.BtCancelar = new SimpleButton();
            this.SuspendLayout();
            this.LblFecha.Location = new System.Drawing.Point(12, 15);
            this.LblFecha.Name = "LblFecha";
            this.LblFecha.Tag = "tFecha";
            this.LblFecha.Text = "Fecha";
            this.TxtFecha.Location = new System.Drawing.Point(100, 12);
            this.TxtFecha.Name = "TxtFecha";
            this.TxtFecha.Size = new System.Drawing.Size(100, 20);
            this.LblImporte.Location = new System.Drawing.Point(12, 41);
            this.LblImporte.Name = "LblImporte";
            this.LblImporte.Tag = "tImporte";
            this.LblImporte.Text = "Importe";
            this.TxtImporte.Location = new System.Drawing.Point(100, 38);
            this.TxtImporte.Name = "TxtImporte";
            this.TxtImporte.Size = new System.Drawing.Size(100, 20);
            this.LblFormaPago.Location = new System.Drawing.Point(12, 67);
            this.LblFormaPago.Name = "LblFormaPago";
            this.LblFormaPago.Tag = "tFormaPago";
            this.LblFormaPago.Text = "Forma de pago";
            this.TxtCodFormaPago.Location = new System.Drawing.Point(100, 64);
            this.TxtCodFormaPago.Name = "TxtCodFormaPago";
            this.TxtCodFormaPago.Size = new System.Drawing.Size(60, 20);
            this.TxtCodFormaPago.Leave += new System.EventHandler(this.TxtCodFormaPago_Leave);
            this.BtBuscarFormaPago.Location = new System.Drawing.Point(163, 62);
            this.BtBuscarFormaPago.Name = "BtBuscarFormaPago";
            this.BtBuscarFormaPago.Size = new System.Drawing.Size(24, 24);
            this.BtBuscarFormaPago.Text = "...";
            this.BtBuscarFormaPago.Click += new System.EventHandler(this.BtBuscarFormaPago_Click);
            this.TxtDesFormaPago.Location = new System.Drawing.Point(190, 64);
            this.TxtDesFormaPago.Name = "TxtDesFormaPago";
            this.TxtDesFormaPago.Size = new System.Drawing.Size(180, 20);
            this.ChkPagado.Location = new System.Drawing.Point(100, 90);
            this.ChkPagado.Name = "ChkPagado";
            this.ChkPagado.Properties.Caption = "Pagado";
            this.ChkPagado.Size = new System.Drawing.Size(150, 20);
            this.ChkPagado.Tag = "tPagado";
            this.BtAceptar.Location = new System.Drawing.Point(180, 120);
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(90, 26);
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "Aceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            this.BtCancelar.Location = new System.Drawing.Point(280, 120);
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(90, 26);
            this.BtCancelar.Tag = "tCancelar";
            this.BtCancelar.Text = "Cancelar";
            this.BtCancelar.Click += new System.EventHandler(this.BtCancelar_Click);
            this.ClientSize = new System.Drawing.Size(385, 158);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.LblFecha, this.TxtFecha, this.LblImporte, this.TxtImporte, this.LblFormaPago, this.TxtCodFormaPago, this.BtBuscarFormaPago, this.TxtDesFormaPago, this.ChkPagado, this.BtAceptar, this.BtCancelar });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "Frm_GastoVencimiento";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "tVencimiento";
            this.Text = "Vencimiento";
            this.ResumeLayout(false);
        }

        private void TxtCodFormaPago_Leave(object sender, EventArgs e)
        {
            // An empty code is allowed and means no payment method; it also clears any stale
            // description.
            if (TxtCodFormaPago.Text == string.Empty) { TxtDesFormaPago.Text = string.Empty; return; }
            ConsultaFormaPago consulta = new ConsultaFormaPago();
            int codigo = Convert.ToInt32(TxtCodFormaPago.Text);
            if (consulta.Existe(codigo)) TxtDesFormaPago.Text = consulta.CargarFicha(codigo).DESCRIPCION;
            else
            {
                // An unknown code is rejected: both boxes are cleared and focus returns to the
                // code box.
                Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                TxtCodFormaPago.Text = string.Empty;
                TxtDesFormaPago.Text = string.Empty;
                TxtCodFormaPago.Focus();
            }
        }

        private void BtBuscarFormaPago_Click(object sender, EventArgs e)
        {
            Utilidades.FormBuscar(TxtCodFormaPago, TxtDesFormaPago, "FORMA_PAGO");
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            // Only date and amount are required; the payment method may be left empty.
            if (!ValidarFormularios.ValidarForm(this, new string[] { TxtFecha.Name, TxtImporte.Name })) return;
            Vencimiento.FECHA = TxtFecha.DateTime;
            Vencimiento.IMPORTE = Convert.ToDecimal(TxtImporte.EditValue);
            Vencimiento.PAGADO = ChkPagado.Checked ? "S" : "N";
            // An empty code is saved as 0, the same value the constructor treats as having no
            // method.
            Vencimiento.COD_FORMA_PAGO = TxtCodFormaPago.Text == string.Empty ? 0 : Convert.ToInt32(TxtCodFormaPago.Text);
            // A record opened through the two-argument constructor has ID_VENCIMIENTO 0 and is
            // inserted; a loaded record is updated.
            int resultado = Vencimiento.ID_VENCIMIENTO > 0 ? Vencimiento.Update() : Vencimiento.Insert();
            if (resultado < 0)
            {
                Uc_MessageBox.Alert("tError", "MErrorAlGuardar", Uc_MessageBox.Tipo.Error);
                return;
            }
            IdVencimiento = Vencimiento.ID_VENCIMIENTO;
            this.Close();
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
