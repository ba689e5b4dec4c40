/*
 * Implements a dialog that creates or edits one payment-method record. The constructor used picks
 * the mode: the parameterless one sets "INSERT" and the one taking an id sets "UPDATE". On load,
 * insert mode suggests the next code, while update mode loads the stored record into the fields
 * and locks the code. Accept validates the required fields, builds a FormaPago from the inputs and
 * calls Insert or Update. On success it stores the code in iUltimoIdInsertado and closes; Cancel
 * and Escape close without saving.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;

namespace Capa_Presentacion.Modulos.MantGenerales
{
    public partial class Frm_FormaPago : DevExpress.XtraEditors.XtraForm
    {
        #region variables
        /// <summary>
        /// Holds "INSERT" or "UPDATE". Load and Accept branch on it, so any other value makes both
        /// of them do nothing.
        /// </summary>
        private string _sEstado;
        /// <summary>
        /// Description as it was loaded, set only in UPDATE mode; Accept compares against it to
        /// decide whether to ask for confirmation.
        /// </summary>
        private string initDescripcion;
        /// <summary>
        /// Left at its default of 0 unless a save succeeds, so a reader can tell a saved close from
        /// a cancelled one.
        /// </summary>
        public int iUltimoIdInsertado;
        private int id;
        public string sOrigenError;
        #endregion

        #region Frm_InicializarForm

        /// <summary>
        /// Both constructors call this first, because InitializeComponent creates the controls that
        /// every later step touches.
        /// </summary>
        private void Frm_InicializarForm()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            //Mascaras numericos
            Utilidades.AplicarMascaraNumerico(TxtCodigo, 20);
            Utilidades.AplicarMascaraNumerico(TxtNumVencimiento, 20);
            Utilidades.AplicarMascaraNumerico(TxtPriVencimiento, 20);

            //Mascara string
            Utilidades.MaxLengthNumDigitosContable(TxtCuentaContable, -1);

            //Para log de errores
            sOrigenError = GetType().ToString();

        }
        #endregion

        #region CONSTRUCTORES

        //Constructor aUPDATE
        public Frm_FormaPago(int id)
        {
            Frm_InicializarForm();
            _sEstado = "UPDATE";
            // The warning about changing the description is shown only when editing an existing
            // record.
            this.LblAvisoAlterarDescripcion.Visible = true;
            this.id = id;
            InitForm();
        }

        //Constructor INSERT
        public Frm_FormaPago()
        {

            Frm_InicializarForm();
            _sEstado = "INSERT";
            InitForm();
        }

        private void InitForm()
        {

        }
        #endregion

        //FORM LOAD
        private void Frm_FormaPago_Load(object sender, EventArgs e)
        {
            ConsultaFormaPago oconsulta = new ConsultaFormaPago();
            if(_sEstado == "INSERT")
            {
                // Suggests one past the value returned by RecuperaId, e.g. 12 gives "13"; Accept
                // still checks Existe, since the user may change this code.
                TxtCodigo.Text = (oconsulta.RecuperaId()+1).ToString();
                // Passes an empty value here, where UPDATE passes the record's stored type.
                Utilidades.CargarComboFacturaePaymentMeans(CmbCodFacturaeTipo, string.Empty);

            }
            else if(_sEstado == "UPDATE")
            {
                FormaPago ofichaFormaPago = oconsulta.CargarFicha(id);
                TxtCodigo.Text = Convert.ToString(ofichaFormaPago.COD_FORMA_PAGO);
                TxtDescripcion.Text = ofichaFormaPago.DESCRIPCION;
                initDescripcion = ofichaFormaPago.DESCRIPCION;
                TxtNumVencimiento.Text = Convert.ToString(ofichaFormaPago.NUM_VENCIMIENTO);
                TxtPriVencimiento.Text = Convert.ToString(ofichaFormaPago.PRI_VENCIMIENTO);
                Utilidades.CargarComboFacturaePaymentMeans(CmbCodFacturaeTipo, ofichaFormaPago.COD_FACTURAE_TIPO);
                TxtCuentaContable.Text = ofichaFormaPago.CUENTA_CONTABLE;
                // The code cannot be edited in UPDATE mode.
                Utilidades.BloquearTxt(TxtCodigo);
            }
            // The panel is hidden in the designer and shown here in both modes.
            PnlTipoFacturaE.Visible = true;
        }
        //BOTON CANCELAR
        private void BtCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        //BOTON ACEPTAR
        private void BtAceptar_Click(object sender, EventArgs e)
        {
            List<string> validarVacios = new List<string>();
            validarVacios.Add(TxtCodigo.Name);
            validarVacios.Add(TxtDescripcion.Name);
            validarVacios.Add(TxtPriVencimiento.Name);
            validarVacios.Add(CmbCodFacturaeTipo.Name);
            // Stops with nothing saved when any listed control fails validation.
            if (!ValidarFormularios.ValidarForm(this, validarVacios.ToArray())) return;
            FormaPago ofichaFormaPago = new FormaPago();
            ConsultaFormaPago oconsulta = new ConsultaFormaPago();
            ofichaFormaPago.COD_FORMA_PAGO = Convert.ToInt32(TxtCodigo.Text);
            ofichaFormaPago.DESCRIPCION = TxtDescripcion.Text;
            // Always saved as 1; the number-of-due-dates field is hidden in the designer and never
            // read.
            ofichaFormaPago.NUM_VENCIMIENTO =1;
            ofichaFormaPago.PRI_VENCIMIENTO = Convert.ToInt32(TxtPriVencimiento.Text);
            // SelectedIndex -1 means no item chosen, which stores an empty string.
            ofichaFormaPago.COD_FACTURAE_TIPO = CmbCodFacturaeTipo.SelectedIndex != -1 ? Convert.ToString(CmbCodFacturaeTipo.EditValue) : string.Empty;
            ofichaFormaPago.CUENTA_CONTABLE = TxtCuentaContable.Text;
            #region UPDATE
            if(_sEstado == "UPDATE")
            {
                // Asks only when the description differs from the loaded one; declining returns
                // and leaves the form open.
                if (TxtDescripcion.Text != initDescripcion) {
                    if(!Uc_MessageBox.Confirm("tAtencion", "MTengaEnCuentaQueCambiarLaDescripionDeLaFormaDePago", Environment.NewLine + Utilidades.Traducir("tDeseaContinuar"))) {
                        return;
                    }
                }
                int iResultado = ofichaFormaPago.Update();

                // -1 signals a failed save; the form stays open so the user can retry.
                if (iResultado == -1) Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
                else
                {
                    iUltimoIdInsertado = ofichaFormaPago.COD_FORMA_PAGO;
                    Close();
                }
            }
            #endregion
            #region INSERT
            else if (_sEstado == "INSERT")
            {
                //COmprobar si el codigo ya existe
                if(oconsulta.Existe(ofichaFormaPago.COD_FORMA_PAGO))
                {
                    // Rejects a code that is already taken, keeping the form open for a different
                    // one.
                    Uc_MessageBox.Alert("tAtencion", "MYaExisteRegistroConCodigo", Uc_MessageBox.Tipo.Error);
                    return;
                }
                int iResultado = ofichaFormaPago.Insert();

                if (iResultado == -1) Uc_MessageBox.Alert("tError", "MErrorAlInsertatRegistro", Uc_MessageBox.Tipo.Error);
                else
                {
                    iUltimoIdInsertado = ofichaFormaPago.COD_FORMA_PAGO;
                    Close();
                }
            }
            #endregion

        }

        #region Eventos
        private void Frm_FormaPago_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set in the designer, so Escape reaches the form even while a child
            // control has focus.
            if (e.KeyCode == Keys.Escape)
                Close();
        }
        #endregion

    }
}
