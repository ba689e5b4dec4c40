/*
 * Loads and saves this company's BookingGo settings: the client id, the secret and a linked
 * customer code. Load reads the company config record for Globals.ID_COMPANY and fills the boxes,
 * and looks up the customer name only when the stored code is above zero. Accept reloads the same
 * record, overwrites those three fields and writes it back, and closes only on success. The
 * customer code comes from a search form (button or F3) or is typed in, and a typed code is
 * checked against existing customers when the box loses focus.
 */
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.Integraciones.BookingGo
{
    /// <summary>
    /// Formulario de configuración de la integración con BookingGo: credenciales y cliente asociado.
    /// </summary>
    public partial class Frm_BookingGo_Configuracion : XtraForm
    {
        public Frm_BookingGo_Configuracion()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            Utilidades.BloquearTxt(TxtDesCliente);
            Utilidades.AplicarMascaraEntero(TxtCodCliente);
        }

        private void Frm_BookingGo_Configuracion_Load(object sender, EventArgs e)
        {
            CompanyConfig objConfig = new ConsultaCompanyConfig().CargarFicha(Globals.ID_COMPANY);
            TxtUser.Text = objConfig.BOOKINGGO_CLIENTID;
            TxtPass.Text = objConfig.BOOKINGGO_CLIENTSECRET;
            if (objConfig.BOOKINGGO_COD_CLIENTE > 0)
            {
                TxtCodCliente.Text = Convert.ToString(objConfig.BOOKINGGO_COD_CLIENTE);
                TxtDesCliente.Text = new ConsultaCliente().CargarFicha(objConfig.BOOKINGGO_COD_CLIENTE).NOMBRE;
            }
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            // The record is read again rather than built empty, so every field besides these three
            // keeps its stored value when it is written back.
            CompanyConfig objConfig = new ConsultaCompanyConfig().CargarFicha(Globals.ID_COMPANY);
            objConfig.BOOKINGGO_CLIENTID = TxtUser.Text;
            objConfig.BOOKINGGO_CLIENTSECRET = TxtPass.Text;
            // An empty box is saved as 0, which Load treats as no customer: "" gives 0 and nothing
            // is shown, while "42" gives 42 and its name is loaded.
            objConfig.BOOKINGGO_COD_CLIENTE = TxtCodCliente.Text == string.Empty ? 0 : Convert.ToInt32(TxtCodCliente.Text);
            // Only a result of exactly 1 counts as saved; any other value keeps the form open with
            // the error alert, so nothing typed is lost.
            int execute = objConfig.UpdateConfigBookingGo();
            if (execute == 1)
            {
                Close();
            }
            else
            {
                Capa_Presentacion.UserControls.Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
            }
        }

        private void BtBuscarCliente_Click(object sender, EventArgs e)
        {
            Utilidades.FormBuscarCliente(TxtCodCliente, TxtDesCliente);
        }

        private void TxtCodCliente_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                Utilidades.FormBuscarCliente(TxtCodCliente, TxtDesCliente);
            }
        }

        private void TxtCodCliente_Leave(object sender, EventArgs e)
        {
            TextEdit txt = TxtCodCliente;
            // An empty code clears the name so no stale description stays beside it.
            if (txt.Text != string.Empty)
            {
                int COD_CLIENTE = Convert.ToInt32(txt.Text);
                ConsultaCliente objConsulta = new ConsultaCliente();
                if (objConsulta.Existe(COD_CLIENTE))
                {
                    Cliente objCliente = objConsulta.CargarFicha(COD_CLIENTE);
                    TxtDesCliente.Text = objCliente.NOMBRE;
                }
                else
                {
                    Capa_Presentacion.UserControls.Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    // An unknown code empties both boxes and puts focus back on the code box for
                    // another entry.
                    txt.Text = string.Empty;
                    TxtDesCliente.Text = string.Empty;
                    txt.Focus();
                }
            }
            else
                TxtDesCliente.Text = string.Empty;
        }
    }
}
