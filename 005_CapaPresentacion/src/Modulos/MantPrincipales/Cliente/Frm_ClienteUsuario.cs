/*
 * Edits one user record linked to a client. The constructor used sets `sEstado` to "INSERT" or
 * "UPDATE", and that value decides how `CargarDatos` fills the form, how `GuardarDatos` builds and
 * saves the `ClienteUsuario`, and whether Accept closes the form. The client code box is checked
 * against the client table through `BuscarCodigo`, which runs on load, on leaving the box and
 * after a search. A successful insert turns the form into UPDATE mode on the same record and
 * reloads it. The QR button saves the record first and then shows the client and user ids as JSON.
 */
using Capa_Negocio;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.MantPrincipales.Cliente
{
    public partial class Frm_ClienteUsuario : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Set by `GuardarDatos` after every successful save, in either mode, to the `COD_USUARIO`
        /// that was saved; the insert path of `BtAceptar_Click` reads it to adopt the new id.
        /// </summary>
        public int iUltimoIdInsertado;

        private int _codCliente = 0;
        private int _codUsuario = 0;
        /// <summary>
        /// Holds "INSERT" or "UPDATE", set by the two parameterized constructors; the parameterless
        /// constructor leaves it null, which matches neither value.
        /// </summary>
        private string sEstado;

        /// <summary>
        /// `CargarDatos` writes `sOrigenError` followed by the exception message here instead of
        /// rethrowing, so a caller has to check this field to see that loading failed.
        /// </summary>
        public string sErrorAlCargar = string.Empty;
        public string sOrigenError = string.Empty;
        public Frm_ClienteUsuario()
        {
            Frm_InicializarForm();
        }
        private void Frm_InicializarForm()
        {
            InitializeComponent();
            Utiles.Utilidades.AplicarIdiomaFormulario(this);
            Utiles.Utilidades.EstiloFocus(this);
            Utiles.Utilidades.AplicarMascaraFecha(TxtFechaNacimiento);
            Utiles.Utilidades.AplicarMascaraEntero(TxtCodCliente);
            Utiles.Utilidades.BloquearTxt(TxtDesCliente);
        }
        public Frm_ClienteUsuario(int p_Cliente, int p_Usuario)
        {
            Frm_InicializarForm();
            _codCliente = p_Cliente;
            _codUsuario = p_Usuario;
            sEstado = "UPDATE";
        }
        public Frm_ClienteUsuario(string p_Cliente)
        {
            Frm_InicializarForm();
            // An empty string leaves `_codCliente` at 0, which `CargarDatos` reads as "no client
            // preselected"; text that is not a number makes `Convert.ToInt32` throw.
            if (p_Cliente != string.Empty) _codCliente = Convert.ToInt32(p_Cliente);
            sEstado = "INSERT";
        }

        private void Frm_ClienteUsuario_Load(object sender, EventArgs e)
        {
            CargarDatos();
        }

        private void CargarDatos()
        {
            try
            {
                if (sEstado == "UPDATE")
                {
                    ConsultaClienteUsuario oUsuario = new ConsultaClienteUsuario();
                    ClienteUsuario oFicha = oUsuario.CargarFicha(_codCliente, _codUsuario);

                    // The code is put in the box before `BuscarCodigo` runs, so that the lookup
                    // fills `TxtDesCliente` with the client's name.
                    TxtCodCliente.Text = Convert.ToString(_codCliente);
                    BuscarCodigo();                    
                    TxtNombre.Text = oFicha.NOMBRE.ToString();
                    TxtColegio.Text = oFicha.COLEGIO.ToString();
                    TxtTelefono1.Text = oFicha.TELEF_1.ToString();
                    TxtTelefono2.Text = oFicha.TELEF_2.ToString();
                    TxtCurso.Text = oFicha.CURSO.ToString();
                    TxtNotas.Text = oFicha.NOTAS.ToString();
                    TxtFechaNacimiento.DateTime = oFicha.FECHA_NACIMIENTO;
                    // Any non-zero `ENVIO_SMS` ticks the box; only 0 clears it.
                    if (oFicha.ENVIO_SMS == 0) ChkNotificarSMS.Checked = false; else ChkNotificarSMS.Checked = true;
                }
                else
                {
                    if (_codCliente != 0) TxtCodCliente.Text = Convert.ToString(_codCliente);
                    BuscarCodigo();
                }

                ConsultaModulosAcceso _consultaModulosAcceso = new ConsultaModulosAcceso();
                // The QR button becomes visible only when the company has the PLANES_PACK module
                // and the form is in UPDATE mode; otherwise it keeps the hidden state set in the
                // designer.
                if (_consultaModulosAcceso.TieneAcceso(Capa_Negocio.Modulos.MODULO.PLANES_PACK, Globals.ID_COMPANY))
                {
                    BtQR.Visible = sEstado == "UPDATE";
                }
            }
            catch (Exception ex)
            {
                sErrorAlCargar = sOrigenError + ex.Message;
            }
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            List<string> controlesRob = new List<string>();

            controlesRob.Add(TxtNombre.Name.ToString());
            controlesRob.Add(TxtCodCliente.Name.ToString());
            // Stops here when the name or the client code fails the form validation, before
            // anything is saved.
            if (!Utiles.ValidarFormularios.ValidarForm(this, controlesRob.ToArray())) return;


            // After a successful insert the form keeps the new ids, switches to UPDATE and
            // reloads, so it stays open on the stored record (where the QR button can then
            // appear). The update path instead closes the form on success.
            if (sEstado == "INSERT")
            {
                if (GuardarDatos())
                {
                    _codUsuario = iUltimoIdInsertado;
                    _codCliente = Convert.ToInt32(TxtCodCliente.Text);
                    sEstado = "UPDATE";
                    CargarDatos();
                }
                else
                {
                    UserControls.Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", UserControls.Uc_MessageBox.Tipo.Error);
                    return;
                }
            }
            else
            {
                if (GuardarDatos())
                    this.Close();
                else
                {
                    UserControls.Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", UserControls.Uc_MessageBox.Tipo.Error);
                    return;
                }
            }
            if (sEstado == "INSERT") this.Close();
        }

        private bool GuardarDatos()
        {
            ClienteUsuario oUsuario = new ClienteUsuario();

            oUsuario.COD_CLIENTE = Convert.ToInt32(TxtCodCliente.Text);
            if (sEstado == "UPDATE") oUsuario.COD_USUARIO = _codUsuario;
            else
            {
                ConsultaClienteUsuario oConsulta = new ConsultaClienteUsuario();
                // The new user id is the value `RecuperaId` returns plus one; for example, 41
                // gives 42.
                oUsuario.COD_USUARIO = oConsulta.RecuperaId() + 1;
            }
            oUsuario.NOMBRE = TxtNombre.Text;            
            oUsuario.TELEF_1 = TxtTelefono1.Text;
            oUsuario.TELEF_2 = TxtTelefono2.Text;
            oUsuario.COLEGIO = TxtColegio.Text;
            oUsuario.CURSO = TxtCurso.Text;
            oUsuario.NOTAS = TxtNotas.Text;            
            if (ChkNotificarSMS.Checked) oUsuario.ENVIO_SMS = 1;
            else oUsuario.ENVIO_SMS = 0;
            // With no date entered, `FECHA_NACIMIENTO` keeps whatever value a new `ClienteUsuario`
            // starts with.
            if (TxtFechaNacimiento.EditValue != null) oUsuario.FECHA_NACIMIENTO = TxtFechaNacimiento.DateTime;

            int iResultado;
            if (sEstado == "UPDATE") iResultado = oUsuario.Update();
            else iResultado = oUsuario.Insert();
            // `Insert` and `Update` report failure with -1; any other result counts as success.
            if (iResultado == -1)
            {
                return false;
            }

            iUltimoIdInsertado = oUsuario.COD_USUARIO;
            return true;
        }
        
        private void Frm_ClienteUsuario_KeyPress(object sender, KeyPressEventArgs e)
        {
            // `KeyPreview` is set on the form, so Escape closes it from any control without
            // saving.
            if (e.KeyChar == Convert.ToChar(Keys.Escape))
            {
                this.Close();
            }
        }

        /// <summary>
        /// Looks up the code in `TxtCodCliente` and shows that client's name. An unknown code
        /// raises an alert, clears both boxes and puts focus back on the code box. An empty box
        /// only clears the name.
        /// </summary>
        private void BuscarCodigo()
        {
            DevExpress.XtraEditors.TextEdit oTexto = TxtCodCliente;
            if (oTexto.Text != "")
            {
                int iCodigo = Convert.ToInt32(oTexto.Text);
                ConsultaCliente oConsulta = new ConsultaCliente();
                if (oConsulta.Existe(iCodigo))
                {
                    Capa_Negocio.Cliente oCliente = oConsulta.CargarFicha(iCodigo);
                    TxtDesCliente.Text = oCliente.NOMBRE;
                }
                else
                {
                    UserControls.Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", UserControls.Uc_MessageBox.Tipo.Error);
                    oTexto.Text = "";
                    TxtDesCliente.Text = "";
                    oTexto.Focus();
                }
            }
            else TxtDesCliente.Text = "";
        }

        /// <summary>
        /// Runs each time focus leaves the code box, so typing a code and tabbing away checks it at
        /// once.
        /// </summary>
        private void TxtCodCliente_Leave(object sender, EventArgs e)
        {
            BuscarCodigo();
        }

        private void TxtCodCliente_KeyDown(object sender, KeyEventArgs e)
        {
            // F3 opens the same client search as `BtBuscarCliente`, which fills both the code box
            // and the name box.
            if (e.KeyCode == Keys.F3) Utiles.Utilidades.FormBuscarCliente(TxtCodCliente, TxtDesCliente);            
        }

        private void BtBuscarCliente_Click(object sender, EventArgs e)
        {
            Utiles.Utilidades.FormBuscarCliente(TxtCodCliente, TxtDesCliente);
        }

        /// <summary>
        /// The button is shown only in UPDATE mode, so `GuardarDatos` updates the record here
        /// before the QR code is built from the current ids. For example, client 7 and user 3 give
        /// `{"CodCliente":7,"CodUsuario":3}`.
        /// </summary>
        private void BtQR_Click(object sender, EventArgs e)
        {
            List<string> controlesRob = new List<string>();

            controlesRob.Add(TxtNombre.Name.ToString());
            controlesRob.Add(TxtCodCliente.Name.ToString());
            if (!Utiles.ValidarFormularios.ValidarForm(this, controlesRob.ToArray())) return;

            // Guardar primero
            if (!GuardarDatos())
            {
                UserControls.Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", UserControls.Uc_MessageBox.Tipo.Error);
                return;
            }

            QRUsuario oQRCodeContent = new QRUsuario()
            {
                CodCliente = _codCliente,
                CodUsuario = _codUsuario
            };
            string sContenido = JsonConvert.SerializeObject(oQRCodeContent);
            Comunes.Frm_QR frm = new Comunes.Frm_QR(sContenido, Comunes.Frm_QR.TipoQR.String, TxtNombre.Text, false);
            frm.ShowDialog();
        }

        /// <summary>
        /// Serves only as the shape of the QR payload; its property names become the JSON keys.
        /// </summary>
        private class QRUsuario
        {
            public int CodCliente { get; set; }
            public int CodUsuario { get; set; }
        }

    }
}
