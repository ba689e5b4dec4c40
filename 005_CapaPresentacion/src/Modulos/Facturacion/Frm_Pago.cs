/*
 * Edits or adds one payment. The constructor either loads an existing payment into the controls or
 * builds a new one keyed to the invoice, and Aceptar copies the controls back and saves with
 * Update or Insert depending on ID_PAGO. The forma de pago code and its description are kept in
 * step by the Leave check and the search button. iUltimoIdInsertado is set only after a save that
 * does not report failure.
 */
using System;
using DevExpress.XtraEditors;
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;

namespace Capa_Presentacion.Modulos.Facturacion
{
    /// <summary>
    /// Ficha de un pago de una factura de colaborador (FacturaCabeceraProPago). Sin ID_PAGO da de
    /// alta uno nuevo y deja su número en iUltimoIdInsertado.
    /// </summary>
    public class Frm_Pago : XtraForm
    {
        /// <summary>
        /// Zero until Aceptar saves. When editing it is also set, to the existing ID_PAGO, and the
        /// caller reads it after the form closes.
        /// </summary>
        public int iUltimoIdInsertado = 0;
        private readonly FacturaCabeceraProPago Pago;

        private LabelControl LblFecha;
        private LabelControl LblImporte;
        private LabelControl LblFormaPago;
        private LabelControl LblNotas;
        private DateEdit TxtFecha;
        private TextEdit TxtImporte;
        private Uc_TextBox TxtCodFormaPago;
        private Uc_TextBox TxtDesFormaPago;
        private SimpleButton BtBuscarFormaPago;
        private CheckEdit ChkEfectivo;
        private MemoEdit MeNotas;
        private SimpleButton BtAceptar;
        private SimpleButton BtCancelar;

        /// <summary>
        /// ID_PAGO 0 selects the new-payment branch.
        /// </summary>
        public Frm_Pago(string COD_FACTURA, int COD_EMPRESA, string SERIE) : this(COD_FACTURA, COD_EMPRESA, SERIE, 0) { }

        public Frm_Pago(string COD_FACTURA, int COD_EMPRESA, string SERIE, int ID_PAGO)
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            Utilidades.AplicarMascaraFecha(TxtFecha);
            Utilidades.AplicarMascaraImporte(TxtImporte);
            // The description box is locked because it is filled only from the code.
            Utilidades.BloquearTxt(TxtDesFormaPago);

            if (ID_PAGO > 0)
            {
                Pago = new ConsultaFacturaCabeceraProPago().CargarFicha(COD_FACTURA, COD_EMPRESA, SERIE, ID_PAGO);
                TxtFecha.DateTime = Pago.FECHA;
                TxtImporte.EditValue = Pago.IMPORTE;
                // EFECTIVO is stored as "S" or "N"; any other value shows as unchecked.
                ChkEfectivo.Checked = Pago.EFECTIVO == "S";
                MeNotas.Text = Pago.NOTAS;
                // Zero means no forma de pago, so the code box stays empty instead of showing 0.
                if (Pago.COD_FORMA_PAGO > 0)
                {
                    TxtCodFormaPago.Text = Pago.COD_FORMA_PAGO.ToString();
                    TxtDesFormaPago.Text = new ConsultaFormaPago().CargarFicha(Pago.COD_FORMA_PAGO).DESCRIPCION;
                }
            }
            else
            {
                Pago = new FacturaCabeceraProPago();
                Pago.COD_FACTURA = COD_FACTURA;
                Pago.COD_EMPRESA = COD_EMPRESA;
                Pago.SERIE = SERIE;
                TxtFecha.DateTime = DateTime.Today;
            }
        }

        private void InitializeComponent()
        {
            this.LblFecha = new LabelControl();
            this.LblImporte = new LabelControl();
            this.LblFormaPago = new LabelControl();
            this.LblNotas = new LabelControl();
            this.TxtFecha = new DateEdit();
            this.TxtImporte = new TextEdit();
            this.TxtCodFormaPago = new Uc_TextBox();
            this.TxtDesFormaPago = new Uc_TextBox();
            this.BtBuscarFormaPago = new SimpleButton();
            this.ChkEfectivo = new CheckEdit();
            this.MeNotas = new MemoEdit();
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
            this.ChkEfectivo.Location = new System.Drawing.Point(210, 38);
            this.ChkEfectivo.Name = "ChkEfectivo";
            this.ChkEfectivo.Properties.Caption = "Efectivo";
            this.ChkEfectivo.Size = new System.Drawing.Size(150, 20);
            this.ChkEfectivo.Tag = "tEfectivo";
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
            this.LblNotas.Location = new System.Drawing.Point(12, 93);
            this.LblNotas.Name = "LblNotas";
            this.LblNotas.Tag = "tNotas";
            this.LblNotas.Text = "Notas";
            this.MeNotas.Location = new System.Drawing.Point(100, 90);
            this.MeNotas.Name = "MeNotas";
            this.MeNotas.Size = new System.Drawing.Size(270, 60);
            this.BtAceptar.Location = new System.Drawing.Point(180, 160);
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(90, 26);
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "Aceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            this.BtCancelar.Location = new System.Drawing.Point(280, 160);
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(90, 26);
            this.BtCancelar.Tag = "tCancelar";
            this.BtCancelar.Text = "Cancelar";
            this.BtCancelar.Click += new System.EventHandler(this.BtCancelar_Click);
            this.ClientSize = new System.Drawing.Size(385, 198);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.LblFecha, this.TxtFecha, this.LblImporte, this.TxtImporte, this.ChkEfectivo, this.LblFormaPago, this.TxtCodFormaPago, this.BtBuscarFormaPago, this.TxtDesFormaPago, this.LblNotas, this.MeNotas, this.BtAceptar, this.BtCancelar });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "Frm_Pago";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "tPago";
            this.Text = "Pago";
            this.ResumeLayout(false);
        }

        private void TxtCodFormaPago_Leave(object sender, EventArgs e)
        {
            if (TxtCodFormaPago.Text == string.Empty) { TxtDesFormaPago.Text = string.Empty; return; }
            ConsultaFormaPago consulta = new ConsultaFormaPago();
            int codigo = Convert.ToInt32(TxtCodFormaPago.Text);
            // Existe is checked before CargarFicha, so an unknown code clears both boxes and puts
            // the focus back rather than loading a missing record.
            if (consulta.Existe(codigo)) TxtDesFormaPago.Text = consulta.CargarFicha(codigo).DESCRIPCION;
            else
            {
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
            // ValidarForm is given the names of the date, amount and payment-code controls. When
            // it returns false, nothing is copied into Pago.
            if (!ValidarFormularios.ValidarForm(this, new string[] { TxtFecha.Name, TxtImporte.Name, TxtCodFormaPago.Name })) return;
            Pago.FECHA = TxtFecha.DateTime;
            Pago.IMPORTE = Convert.ToDecimal(TxtImporte.EditValue);
            Pago.COD_FORMA_PAGO = Convert.ToInt32(TxtCodFormaPago.Text);
            Pago.EFECTIVO = ChkEfectivo.Checked ? "S" : "N";
            Pago.NOTAS = MeNotas.Text;
            // ID_PAGO above zero picks Update, otherwise Insert. Only a negative result counts as
            // failure, so zero also closes the form.
            int resultado = Pago.ID_PAGO > 0 ? Pago.Update() : Pago.Insert();
            if (resultado < 0)
            {
                Uc_MessageBox.Alert("tError", "MErrorAlGuardar", Uc_MessageBox.Tipo.Error);
                return;
            }
            // Read after the save, so after Insert it holds whatever ID_PAGO the insert left on
            // the object. On failure the form stays open and this field keeps 0.
            iUltimoIdInsertado = Pago.ID_PAGO;
            this.Close();
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
