/*
 * Runs sign-in in two stages. On load it builds the authorisation connection from an encrypted
 * string fetched over HTTP. On Aceptar it checks the company code, opens the company database,
 * verifies the user and the machine, and then picks the active company. Each step writes its
 * results straight into the static Globals, which later steps and the rest of the program read.
 * Any failure shows a message and returns false, so the dialog stays open until a full pass sets
 * DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;

namespace Capa_Presentacion.Inicio
{
    /// <summary>
    /// Pantalla de acceso: código de empresa, usuario y contraseña. Conecta con la base de datos de
    /// autorización (cadena pedida al servidor de configuración), con la de la empresa, comprueba el
    /// usuario y el equipo y deja los Globals listos para Frm_Main. Con varias empresas accesibles
    /// muestra la lista para elegir la activa.
    /// </summary>
    public partial class Frm_Login : XtraForm
    {
        public Frm_Login()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
        }

        private void Frm_Login_Load(object sender, EventArgs e)
        {
            LblVersion.Text = Globals.Version;
            try
            {
                // Como ProcesoBase.SetGlobalsConnAuth
                string strConn = new WebClientTimeout().DownloadString("http://www.auth-config.example/aconn/authconn.php");
                // The downloaded text is decrypted with Globals.CryptPass. The connection object
                // is only created here, not opened.
                Globals.sqlConnAuth = new SqlConnection(Crypt.Decrypt(strConn, Globals.CryptPass));
            }
            catch (Exception ex)
            {
                Uc_MessageBox.Alert("tError", "MErrorConexionServidor", Uc_MessageBox.Tipo.Error, ex.Message);
                // Close is posted with BeginInvoke so that it runs after the Load handler returns,
                // not from inside the form's own Load event.
                BeginInvoke(new Action(Close));
            }
        }

        // Otra empresa u otro usuario: la lista de empresas se vuelve a cargar.
        private void Txt_EditValueChanged(object sender, EventArgs e)
        {
            // Wired only to the company-code and user boxes. Emptying the items makes the
            // Items.Count == 0 test in Entrar reload the companies on the next attempt.
            CboEmpresa.Properties.Items.Clear();
            CboEmpresa.Visible = LblEmpresa.Visible = false;
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            try
            {
                // Every exception from Entrar, such as an empty connection table, is reported as a
                // server-connection error. The form stays open because DialogResult is set only on
                // success.
                if (Entrar()) DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                Uc_MessageBox.Alert("tError", "MErrorConexionServidor", Uc_MessageBox.Tipo.Error, ex.Message);
            }
        }

        /// <summary>
        /// Globals written before a failing check keep this attempt's values until the next attempt
        /// overwrites them. Only the company code is trimmed; the user and password are passed as
        /// typed.
        /// </summary>
        private bool Entrar()
        {
            string codEmpresa = TxtCodEmpresa.Text.Trim();
            Login login = new Login();
            if (!login.ExisteCodEmpresa(codEmpresa))
            {
                Uc_MessageBox.Alert("tError", "MCodigoEmpresaNoExiste", Uc_MessageBox.Tipo.Error);
                return false;
            }

            // Conexión a la base de datos de la empresa (como ProcesoBase.InicializarCompany)
            DataTable dtConn = login.RecuperarDatosConexion(codEmpresa);
            Globals.ID_COMPANY = Convert.ToInt32(dtConn.Rows[0]["ID_COMPANY"]);
            Globals.Empresa_Alias = codEmpresa;
            Globals.ServerID = Convert.ToInt32(dtConn.Rows[0]["ID_SERVIDOR_BD"]);
            Globals.TipoEmpresa = dtConn.Rows[0]["TIPO_EMPRESA"].ToString();
            Globals.ContenedorDocumentos = dtConn.Rows[0]["CON_ALMACENAMIENTO"].ToString();
            Globals.TipoContenedor = dtConn.Rows[0]["TIPO_CONTENEDOR"].ToString();
            Globals.AppDateFormat = Convert.ToString(dtConn.Rows[0]["sAppDateFormat"]);
            Globals.tmpconnstring = Crypt.Decrypt(dtConn.Rows[0]["CAD_CONN"].ToString(), Globals.CryptPass);
            Globals.sqlConn = new SqlConnection(Globals.tmpconnstring);
            // GPS positions and the historical audit: no server of their own is configured, so the company's database
            Globals.sqlConnGPS = new SqlConnection(Globals.tmpconnstring);
            Globals.LicenciaCaducada = login.LicenciaCaducada(codEmpresa);
            // Con la licencia caducada las escrituras en estas tablas no se hacen (InterfaceSQL)
            Globals.ListTablasStoredsReadOnly = new ConsultaAuthTablasStoredsReadonly().ListTablasStoredsReadOnly(Globals.ID_COMPANY);

            ConsultaUsuario consultaUsuario = new ConsultaUsuario();
            if (!consultaUsuario.Login(TxtUsuario.Text, TxtContrasena.Text))
            {
                Uc_MessageBox.Alert("tError", "MUsuarioOContrasenaIncorrectos", Uc_MessageBox.Tipo.Error);
                // Only the password box is cleared. It has no EditValueChanged handler, so the
                // loaded company list survives for the retry.
                TxtContrasena.Text = string.Empty;
                TxtContrasena.Focus();
                return false;
            }
            Usuario usuario = consultaUsuario.CargarFicha(consultaUsuario.ObtenerIDUsuario(TxtUsuario.Text));
            Globals.LoggedUserID = usuario.COD_USUARIO;
            Globals.LoggedUser = usuario.USUARIO;
            Globals.LoggedUserName = usuario.NOMBRE;
            Globals.LoggedPassword = usuario.CONTRA;

            // Equipo: el primero de la empresa queda validado; los demás piden acceso.
            Globals.ListMacs = NetworkInterface.GetAllNetworkInterfaces().Select(n => n.GetPhysicalAddress().ToString()).Where(m => m.Length > 0).ToList();
            // Interfaces whose physical-address text is empty are dropped. MaquinaMac is the first
            // remaining address, or an empty string when none remains.
            Globals.MaquinaMac = Globals.ListMacs.FirstOrDefault() ?? string.Empty;
            Globals.MaquinaNombrePC = Environment.MachineName;
            ConsultaGALLANEX_Equipos equipos = new ConsultaGALLANEX_Equipos();
            if (!equipos.TieneAccesoAlPrograma(Globals.ID_COMPANY, Globals.MaquinaMac, Globals.MaquinaNombrePC))
            {
                // When EsPrimerEquipo is false, the request form opens with PeticionEnviada taken
                // from Existe, and sign-in stops whatever that form returns.
                if (!equipos.EsPrimerEquipo(Globals.ID_COMPANY))
                {
                    Frm_SolicitudAcceso frm = new Frm_SolicitudAcceso();
                    frm.Mac = Globals.MaquinaMac;
                    frm.NombrePC = Globals.MaquinaNombrePC;
                    frm.PeticionEnviada = equipos.Existe(Globals.ID_COMPANY, Globals.MaquinaMac, Globals.MaquinaNombrePC);
                    frm.ShowDialog(this);
                    return false;
                }
                GALLANEX_Equipos equipo = new GALLANEX_Equipos();
                equipo.ID_COMPANY = Globals.ID_COMPANY;
                equipo.MAC = Globals.MaquinaMac;
                equipo.NOMBRE_PC = Globals.MaquinaNombrePC;
                equipo.DESCRIPCION = Globals.MaquinaNombrePC;
                equipo.VALIDADO = true;
                equipo.CLAVE_VALIDACION = string.Empty;
                equipo.VERSION = Globals.Version;
                // The machine is stored already validated, with an empty validation key and the
                // running version. Sign-in then carries on without another access check.
                equipo.Insert();
            }

            // Empresas a las que accede el usuario; con más de una se elige la activa.
            if (CboEmpresa.Properties.Items.Count == 0)
            {
                // DataTable.Select filters the server rows by ID, and the LINQ Select takes
                // DESCRIPCION from the first match. servidor is null when no row matches.
                string servidor = login.RecuperarDatosConexionServidores().Select("ID = " + Globals.ServerID).Select(r => Convert.ToString(r["DESCRIPCION"])).FirstOrDefault();
                List<Empresa> empresas = new ConsultaEmpresa().CargarGrid(Globals.LoggedUserID);
                foreach (Empresa empresa in empresas)
                    CboEmpresa.Properties.Items.Add(new EmpresaCombobox { Id = empresa.COD_EMPRESA, Empresa = empresa.NOMBRE, Servidor = servidor });
                int principal = new ConsultaEmpresa().CargarFichaEmpresaPrincipal().COD_EMPRESA;
                // OrderBy sorts false before true and is stable, so the principal company comes
                // first and the rest keep their order. Example: ids 3, 7, 9 with principal 7 give
                // keys true, false, true, which selects 7. If the principal is not in the list,
                // the first loaded company is chosen; with no companies the selection is null.
                CboEmpresa.SelectedItem = CboEmpresa.Properties.Items.Cast<EmpresaCombobox>().OrderBy(i => i.Id != principal).FirstOrDefault();
                if (empresas.Count > 1)
                {
                    CboEmpresa.Visible = LblEmpresa.Visible = true;
                    Uc_MessageBox.Alert("tAtencion", "MSeleccionaEmpresa", Uc_MessageBox.Tipo.Info);
                    // The user picks a company and presses Aceptar again. Every check reruns, but
                    // the list now has items, so it is not reloaded and the chosen item is used.
                    return false;
                }
            }
            EmpresaCombobox elegida = CboEmpresa.SelectedItem as EmpresaCombobox;
            if (elegida == null)
            {
                Uc_MessageBox.Alert("tError", "MNoTienePermisosParaAccederAEmpresa", Uc_MessageBox.Tipo.Error);
                return false;
            }
            Globals.Empresa_Activa = elegida.Id;

            Globals.InicializarVariablesGlobals();

            // An expired licence does not block sign-in: the warning shows the expiry date and the
            // method still returns true.
            if (Globals.LicenciaCaducada)
                Uc_MessageBox.Alert("tAtencion", "MLicenciaCaducada", Uc_MessageBox.Tipo.Warning, login.FechaExpiracion(codEmpresa).ToShortDateString());
            return true;
        }
    }
}
