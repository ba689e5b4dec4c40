/*
 * Creates or edits one VAT type record in a dialog. The constructor used picks the mode, "INSERT"
 * or "UPDATE", and Load and the accept button both branch on it. Load proposes a new code or fills
 * the fields from the stored record. Accept checks the required fields, builds an IVA object,
 * allows at most one exempt VAT type, then inserts or updates. On success it stores the saved code
 * in iCodIVA and closes; Escape and Cancel close without saving.
 */
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.MantGenerales
{
    public partial class Frm_IVA : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Set only by the constructors. Any value other than "INSERT" or "UPDATE" would make Load
        /// and Aceptar do nothing.
        /// </summary>
        private string _sEstado;
        /// <summary>
        /// In update mode this is the record to load. After a successful save it holds the saved
        /// code, so the caller can read it once the dialog closes.
        /// </summary>
        public int iCodIVA;
        public string sOrigenError;

        //**************************************** CONSTRUCTOR ************************************
        public Frm_IVA()
        {
            Frm_InicializarForm();
            _sEstado = "INSERT";
        }

        //**************************************** CONSTRUCTOR ************************************
        public Frm_IVA(int id)
        {
            Frm_InicializarForm();
            _sEstado = "UPDATE";
            iCodIVA = id;
            // In edit mode the code and percentage are locked, so only the name, accounts and
            // exemption flag can change.
            TxtCodigo.BloquearTxt();
            TxtPorIva.BloquearTxt();
        }

        //**************** INICIALIZAR COMPONENTES DEL FORM E IDIOMAS *****************************
        private void Frm_InicializarForm()
        {
            // This must run first, because the calls after it configure the controls it creates.
            InitializeComponent();
            this.AplicarIdiomaFormulario();
            this.EstiloFocus();
            TxtPorIva.AplicarMascaraImporte();
            TxtCodigo.AplicarMascaraNumerico(20);
            TxtCuentaContable.MaxLengthNumDigitosContable(-1);
            TxtCuentaContableCompras.MaxLengthNumDigitosContable(-1);
            sOrigenError = this.GetType().ToString();
        }

        //**********se carga el formulario , se rellena las cajas de texto con los datos de la bd
        private void Frm_IVA_Load(object sender, EventArgs e)
        {
            if (_sEstado == "INSERT")
            {
                ConsultaIVA c = new ConsultaIVA();

                // The proposed code is one more than RecuperaId returns, e.g. 7 gives 8. The user
                // can still change it, and Aceptar's Existe check rejects duplicates.
                this.TxtCodigo.Text = (c.RecuperaId() + 1).ToString();
            }
            else if (_sEstado =="UPDATE")
            {
                ConsultaIVA c = new ConsultaIVA();
                Capa_Negocio.IVA miIVA=c.CargarFicha(this.iCodIVA);
                this.TxtCodigo.Text =Convert.ToString(miIVA.COD_IVA);
                this.TxtNombre.Text = miIVA.NOMBRE;
                this.TxtPorIva.Text = Convert.ToString(miIVA.POR_IVA);
                this.TxtCuentaContable.Text =miIVA.CUENTA_CONTABLE;
                this.TxtCuentaContableCompras.Text = miIVA.CUENTA_CONTABLE_COMPRAS;
                // The exemption flag is stored as "S" or "N". Any value other than "S" leaves the
                // box unchecked.
                if (miIVA.IVA_EXENTO == "S")
                    this.ChkIvaExento.Checked = true;
                else
                    this.ChkIvaExento.Checked = false;
            }

        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {

            // Only code, name and percentage are required, so both account fields may be saved
            // empty.
            List<string> lstNameControl = new List<string>();
            lstNameControl.Add(TxtCodigo.Name.ToString());
            lstNameControl.Add(TxtNombre.Name.ToString());
            lstNameControl.Add(TxtPorIva.Name.ToString());

            if (!ValidarFormularios.ValidarForm(this, lstNameControl.ToArray()))
                return;

            Capa_Negocio.IVA miIva = new Capa_Negocio.IVA();
            ConsultaIVA miConsultaIVA=new ConsultaIVA();

            miIva.COD_IVA = Convert.ToInt32(TxtCodigo.Text);
            miIva.NOMBRE = TxtNombre.Text;
            miIva.POR_IVA = Convert.ToDecimal(TxtPorIva.Text);
            miIva.CUENTA_CONTABLE = TxtCuentaContable.Text;
            if (this.ChkIvaExento.Checked)
                miIva.IVA_EXENTO = "S";
            else
                miIva.IVA_EXENTO = "N";
            miIva.CUENTA_CONTABLE_COMPRAS = TxtCuentaContableCompras.Text;

            if (_sEstado =="UPDATE")
            {
                
                // Only one exempt VAT type may exist. A value above -1 means one is already
                // stored. Example: if code 3 is exempt, saving code 5 as exempt shows an alert and
                // keeps the form open, while resaving code 3 is allowed.
                if (miIva.IVA_EXENTO == "S")
                {
                    int codIvaExento = miConsultaIVA.CodIvaExento();
                    if (codIvaExento >-1 && codIvaExento!= miIva.COD_IVA)
                    {
                        Uc_MessageBox.Alert("tError", "MYaExisteOtroIVAExento", Uc_MessageBox.Tipo.Error);
                        return;
                    }
                }
               
                int iC = miIva.Update();

                // -1 signals a failed save. The form stays open with the user's input so they can
                // retry.
                if (iC == -1)
                    Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
                else
                {
                    this.iCodIVA = miIva.COD_IVA;
                    this.Close();
                }
            }
            else if (_sEstado =="INSERT")
            {
                // The duplicate-code check runs before the exemption rule, so a repeated code is
                // reported first.
                if (miConsultaIVA.Existe(miIva.COD_IVA))
                {
                    Uc_MessageBox.Alert("tAtencion", "MYaExisteRegistroConCodigo", Uc_MessageBox.Tipo.Error);
                    return;
                }
                else
                {
                    if (miIva.IVA_EXENTO == "S")
                    {
                        int codIvaExento = miConsultaIVA.CodIvaExento();
                        if (codIvaExento > -1 && codIvaExento != miIva.COD_IVA)
                        {
                            Uc_MessageBox.Alert("tError", "MYaExisteOtroIVAExento", Uc_MessageBox.Tipo.Error);
                            return;
                        }
                    }
                    int iC = miIva.Insert();

                    if (iC == -1)
                        Uc_MessageBox.Alert("tError", "MErrorAlInsertatRegistro", Uc_MessageBox.Tipo.Error);
                    else
                    {
                        this.iCodIVA = miIva.COD_IVA;
                        this.Close();
                    }
                }
            }
        }


        private void Frm_IVA_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is enabled in the designer, so Escape reaches the form even while a text
            // box has focus.
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }
    }
}
