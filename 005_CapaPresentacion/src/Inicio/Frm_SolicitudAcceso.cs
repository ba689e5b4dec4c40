/*
 * Lets a computer ask for access validation, identified by the Mac and NombrePC the caller sets
 * before showing the form. Load fills in any stored description and, if a record exists, locks it
 * and turns the button into a resend. Sending inserts an unvalidated record with a random 20 digit
 * key, calls the validation URL read from PARAMS and then lists the administrators to contact.
 * PeticionEnviada links the two steps, so a retry after a failed call skips the insert.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using DevExpress.XtraEditors;

namespace Capa_Presentacion.Inicio
{
    public partial class Frm_SolicitudAcceso : XtraForm
    {
        public string Mac;
        public string NombrePC;
        /// <summary>
        /// Becomes true only when the web call fails after the insert; while true, later sends skip
        /// Insert and only repeat the web call.
        /// </summary>
        public bool PeticionEnviada = false;

        public Frm_SolicitudAcceso()
        {
            InitForm();
        }

        private void InitForm()
        {
            InitializeComponent();
            Utiles.Utilidades.AplicarIdiomaFormulario(this);
            Utiles.Utilidades.EstiloFocus(this);
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void BtEnviarSolicitud_Click(object sender, EventArgs e)
        {
            List<string> obligatorios = new List<string>();
            obligatorios.Add(TxtDescripcion.Name);
            // Uppercased before validation, so both the stored description and the later word
            // check see uppercase text.
            TxtDescripcion.Text = TxtDescripcion.Text.ToUpper();

            if (!Utiles.ValidarFormularios.ValidarForm(this, obligatorios.ToArray())) return;

            if (TxtDescripcion.Text.Length < 5)
            {
                Uc_MessageBox.Alert("tError", "MIntroduceMinimo5Caracteres", Uc_MessageBox.Tipo.Error);
                return;
            }

            // Clave de validación de 20 dígitos
            string clave = GenerarClave(20);

            GALLANEX_Equipos equipo = new GALLANEX_Equipos();
            equipo.ID_COMPANY = Globals.ID_COMPANY;
            equipo.MAC = Mac;
            equipo.NOMBRE_PC = NombrePC;
            equipo.DESCRIPCION = TxtDescripcion.Text;
            equipo.VALIDADO = false;
            equipo.CLAVE_VALIDACION = clave;
            equipo.VERSION = Globals.Version;

            // The record is built either way, but with PeticionEnviada set it is not inserted and
            // the new key goes nowhere.
            if (PeticionEnviada)
            {
                EnviarSolicitud();
            }
            else
            {
                int resultado = equipo.Insert();
                // An Insert result of -1 stops here with an error and makes no web call.
                if (resultado == -1)
                    Uc_MessageBox.Alert("tError", "MErrorAlInsertatRegistro", Uc_MessageBox.Tipo.Error);
                else
                    EnviarSolicitud();
            }
        }

        private static string GenerarClave(int longitud)
        {
            StringBuilder clave = new StringBuilder();
            using (RNGCryptoServiceProvider rng = new RNGCryptoServiceProvider())
            {
                byte[] buffer = new byte[1];
                while (clave.Length < longitud)
                {
                    rng.GetBytes(buffer);
                    // Only bytes 0 to 249 are kept, so each digit has exactly 25 byte values; byte
                    // 137 gives 7, while bytes 250 to 255 are dropped and drawn again.
                    if (buffer[0] < 250) clave.Append(buffer[0] % 10);
                }
            }
            return clave.ToString();
        }

        private void EnviarSolicitud()
        {
            Utiles.Utilidades.MostrarWaitingForm();

            try
            {
                string sql = "SELECT VALOR FROM PARAMS WHERE CLAVE='URL_VALIDACION_EQUIPO'";
                DataTable dt = InterfaceSQL.EjecutarConsultaSQL(sql, (ListaParamsProc)null, (SqlTransaction)null, Globals.sqlConnAuth, false);

                // Takes the first column of the first row as the base address, then appends the
                // operation, company, Mac, NombrePC and language as query values.
                string url = Convert.ToString(dt.Rows[0][0]);
                url = url + "?op=request-pc-validation&ID_COMPANY=" + Globals.ID_COMPANY.ToString() + "&MAC=" + Mac + "&NOMBRE_PC=" + NombrePC + "&lang=" + Utiles.Datos.Cultura.IetfLanguageTag;

                // A WebException, such as a server error or timeout, goes to the catch below;
                // other exceptions are not caught here.
                string respuesta = new WebClient().DownloadString(url);
            }
            catch (WebException ex)
            {
                // The request row is already written, so a retry only sends it again.
                PeticionEnviada = true;
                Utiles.Utilidades.CerrarWaitingForm();
                Uc_MessageBox.Alert("tError", ex.Message, Uc_MessageBox.Tipo.Error);
                return;
            }
            finally
            {
                Utiles.Utilidades.CerrarWaitingForm();
            }

            // A description containing a fixed word skips the administrator list, and the form
            // just closes.
            if (!TxtDescripcion.Text.ToUpper().Contains("VOLCANO"))
            {
                DataTable administradores = new ConsultaUsuario().ConsultaGridAdministradores();
                string mensaje = "La validación la debe realizar: " + Environment.NewLine + Environment.NewLine + "%ADMINISTRADORES%" + Environment.NewLine + "Póngase en contacto con ellos";
                string nombres = string.Empty;
                foreach (DataRow fila in administradores.Rows)
                {
                    // Each administrator's NOMBRE goes on its own line in the text that replaces
                    // the placeholder; a null name adds an empty line.
                    nombres = nombres + fila["NOMBRE"]?.ToString() + Environment.NewLine;
                }
                mensaje = mensaje.Replace("%ADMINISTRADORES%", nombres);
                Uc_MessageBox.Alert("tAtencion", "MMensajeResultadoEnvioEquipoParaValidacion", Uc_MessageBox.Tipo.Info, mensaje);
            }

            this.Close();
        }

        private void Frm_SolicitudAcceso_Load(object sender, EventArgs e)
        {
            // The description is loaded before the existence check; only an existing record locks
            // the box and relabels the button.
            TxtDescripcion.Text = new ConsultaGALLANEX_Equipos().CargarFicha(Globals.ID_COMPANY, Mac, NombrePC).DESCRIPCION;

            if (new ConsultaGALLANEX_Equipos().Existe(Globals.ID_COMPANY, Mac, NombrePC))
            {
                Utiles.Utilidades.BloquearTxt(TxtDescripcion);
                BtEnviarSolicitud.Appearance.BackColor = Color.FromArgb(0, 114, 198);
                BtEnviarSolicitud.Text = Utiles.Utilidades.Traducir("tReenviarSolicitud");
            }
        }
    }
}
