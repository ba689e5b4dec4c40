/*
 * Dialog for creating or editing one record of a payment method with code, description, accounting
 * account and notes. The constructor used fixes the mode: the parameterless one inserts and
 * proposes the next free code, while the one taking a code loads that record and locks its code
 * field. On accept, the form is validated, a FormaCobro is filled from the controls, and it is
 * inserted or updated. On success, the saved code is left in iUltimoIdInsertado and the form
 * closes, so callers read it after the dialog ends.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.UserControls;

namespace Capa_Presentacion.Modulos.MantGenerales
{
    public partial class Frm_FormaCobro : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// Set by the caller before Load; the value "CUENTA_CONTABLE" makes Load focus the account
        /// field and paint it red.
        /// </summary>
        public string CC_FormaCobro = string.Empty;
        /// <summary>
        /// Either "INSERT" or "UPDATE", set by the constructor; Load and BtAceptar_Click both
        /// branch on it.
        /// </summary>
        private string _sEstado;
        /// <summary>
        /// Holds the saved record's code after a successful insert or update, and stays 0 if the
        /// form is closed any other way.
        /// </summary>
        public int iUltimoIdInsertado;
        public string sOrigenError;
        /// <summary>
        /// Code of the record to load, set only in update mode.
        /// </summary>
        private int codFormaCobro;

        public Frm_FormaCobro()
     {
            Frm_InicializarForm();
            _sEstado = "INSERT";

        }
        public Frm_FormaCobro(int COD_FORMA_COBRO)
        {
            Frm_InicializarForm();
            _sEstado = "UPDATE";
            codFormaCobro = COD_FORMA_COBRO;

        }

        /// <summary>
        /// InitializeComponent must run first, so that the controls exist before language, focus
        /// style and masks are applied to them.
        /// </summary>
        private void Frm_InicializarForm()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            Utilidades.AplicarMascaraNumerico(TxtCodigo, 20);
            
            sOrigenError = this.GetType().ToString();

            Utilidades.MaxLengthNumDigitosContable(TxtCuentaContable, -1);
        }

        private void Frm_FormaCobro_Load(object sender, EventArgs e)
        {
            if (CC_FormaCobro == "CUENTA_CONTABLE")
            {
                TxtCuentaContable.Focus();
                TxtCuentaContable.BackColor = System.Drawing.Color.Red;
            }

            ConsultaFormaCobro oConsulta = new ConsultaFormaCobro();

            // In insert mode the proposed code is one past the value RecuperaId returns, e.g. 7
            // gives "8". The user can still change it, which is why Existe is checked on save.
            if (_sEstado == "INSERT")
                TxtCodigo.Text = (oConsulta.RecuperaId() + 1).ToString();

            else if (_sEstado == "UPDATE")
            {
                FormaCobro oFormaCobro = oConsulta.CargarFicha(codFormaCobro);

                TxtCodigo.Text = Convert.ToString(oFormaCobro.COD_FORMA_COBRO);
                TxtDescripcion.Text = oFormaCobro.DESCRIPCION;
                TxtCuentaContable.Text = oFormaCobro.CUENTA_CONTABLE;
               TxtNotas.Text = oFormaCobro.NOTAS;

                // In update mode the code identifies the record being edited, so its field is made
                // non-editable.
                Utilidades.BloquearTxt(TxtCodigo);

            }
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            #region Validaciones de Datos del Usuario

            List<String> sArrControlesExcepcion = new List<String>();

            sArrControlesExcepcion.Add(TxtCodigo.Name.ToString());
            sArrControlesExcepcion.Add(TxtDescripcion.Name.ToString());

            if (!ValidarFormularios.ValidarForm(this, sArrControlesExcepcion.ToArray()))
                return;
            #endregion

            FormaCobro oFormaCobro = new FormaCobro();
            ConsultaFormaCobro oConsulta = new ConsultaFormaCobro();

            oFormaCobro.COD_FORMA_COBRO = Convert.ToInt32(TxtCodigo.Text);
            oFormaCobro.DESCRIPCION = TxtDescripcion.Text;
            oFormaCobro.CUENTA_CONTABLE = TxtCuentaContable.Text;
            oFormaCobro.NOTAS = TxtNotas.Text;

            #region Insert-Update

            if (_sEstado == "UPDATE")
            {
                int resultado;
                resultado = oFormaCobro.Update();
                // Only -1 is treated as failure; any other result keeps the code and closes the
                // form.
                if (resultado == -1)
                    Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);

                else
                {
                    iUltimoIdInsertado = oFormaCobro.COD_FORMA_COBRO;
                    Close();
                }
            }
            else if (_sEstado == "INSERT")
            {
                // A code that is already in use is rejected before Insert, and the form stays open
                // so a different code can be entered.
                if (oConsulta.Existe(oFormaCobro.COD_FORMA_COBRO))
                {
                    Uc_MessageBox.Alert("tAtencion", "MYaExisteRegistroConCodigo", Uc_MessageBox.Tipo.Error);

                }
                else
                {
                    int resultado;
                    resultado = oFormaCobro.Insert();
                    if (resultado == -1)
                        Uc_MessageBox.Alert("tError", "MErrorAlInsertatRegistro", Uc_MessageBox.Tipo.Error);
                    else
                    {
                        iUltimoIdInsertado = oFormaCobro.COD_FORMA_COBRO;
                        Close();
                    }
                }
            }

            #endregion
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Frm_FormaCobro_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview lets the form see Escape before the focused control, so the key closes
            // the dialog without saving, like BtCancelar.
            if (e.KeyCode == Keys.Escape)
                Close();
        }

    }
}
