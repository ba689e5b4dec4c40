/*
 * A modal dialog that creates or edits one contact of a client. The constructor chosen sets
 * sEstado to "INSERT" or "UPDATE", and Load, BtAceptar_Click and the save paths branch on that
 * string. Load fills the fields from the client's country, the company configuration or the stored
 * contact. Aceptar validates the form, builds a ClienteContacto from the controls, checks the
 * virtual-office user name for clashes, then calls Insert or Update and closes. The virtual-office
 * check boxes start disabled in the designer and are enabled only through
 * CkOficinaVirtual_CheckedChanged, so the order in which Load sets Checked values decides which
 * controls end up enabled.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Capa_Negocio;
using Capa_Presentacion.Comunes;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;

namespace Capa_Presentacion.Modulos.MantPrincipales.Cliente
{
    public partial class Frm_ClienteContacto : DevExpress.XtraEditors.XtraForm
    {
        #region "Variables globales"

        /// <summary>
        /// Set only after a successful Insert or Update, just before Close, so a caller reading
        /// them after the dialog returns sees the saved contact's id and name; they keep 0 and
        /// empty when the user cancels.
        /// </summary>
        public int iUltimoIdInsertado = 0;
        public string sUltimoContactoInsertado = string.Empty;

        /// <summary>
        /// Filled only by Load's catch as sOrigenError followed by the exception message; the
        /// caller sets sOrigenError beforehand and reads this after the form has run.
        /// </summary>
        public string sErrorAlCargar = string.Empty;
        public string sOrigenError = string.Empty;

        private int _codCliente;
        private int _codContacto;

        /// <summary>
        /// Holds "INSERT" or "UPDATE", chosen by the constructor; every later branch compares
        /// against these exact strings.
        /// </summary>
        private string sEstado;
        #endregion

        #region "Inicializar"

        /// <summary>
        /// Both constructors call this first, because the language and focus helpers receive the
        /// form only after InitializeComponent has created its controls.
        /// </summary>
        private void Frm_InicializarForm()
        {
            InitializeComponent();

            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
        }
        #endregion

        #region "Contructores"

        /// <summary>
        /// Edit mode: Load reads the contact identified by the client and contact codes, and
        /// Aceptar calls Update with that ID_CONTACTO.
        /// </summary>
        public Frm_ClienteContacto(int p_Cliente, int p_Contacto)
        {
            Frm_InicializarForm();

            _codCliente = p_Cliente;
            _codContacto = p_Contacto;
            sEstado = "UPDATE";

        }

        /// <summary>
        /// New-contact mode; _codContacto stays 0 and the ID is never set on the object that is
        /// inserted.
        /// </summary>
        public Frm_ClienteContacto(int p_Cliente)
        {
            Frm_InicializarForm();

            _codCliente = p_Cliente;
            sEstado = "INSERT";
            // Only a starting value: Load replaces it with the client's own country. If that
            // lookup throws, this default code stays, with no description beside it.
            TxtPais.Text = Globals.AppPaisDefecto;
        }
        #endregion

        #region "Eventos"

        /// <summary>
        /// Al cargar el formulario
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Frm_ClienteContacto_Load(object sender, EventArgs e)
        {
            Utilidades.BloquearTxt(TxtPais_Desc);

            try
            {
                if (sEstado == "INSERT")
                {
                    // Loads the client to read its COD_PAIS, then loads that country for both the
                    // code and its display name.
                    GALLANEX_Pais oPais = new ConsultaPais().CargarFicha(new ConsultaCliente().CargarFicha(_codCliente).COD_PAIS);
                    TxtPais.Text = oPais.COD_PAIS;
                    TxtPais_Desc.Text = oPais.NOMBRE;

                    // New contacts start with these defaults. The boxes are still disabled because
                    // CkOficinaVirtual is unchecked, so they take effect only once the virtual
                    // office is switched on.
                    ChkVerPreciosOV.Checked = true;
                    ChkDarAltaServiciosOV.Checked = false;
                    ChkEditarServiciosOV.Checked = false;
                    ChkVerLocalizacionServiciosOV.Checked = true;
                    ChkVerConductorOV.Checked = true;
                    ChkVerTelConductorOV.Checked = true;
                    ChkVerVehiculoAsignadoOV.Checked = true;
                    ChkVerPlazasVehiculoOV.Checked = true;
                    
                    // The advance-notice hours default to the company setting for
                    // Globals.ID_COMPANY.
                    TxtAntelacionAltaServicioOV.Text = Convert.ToString(new ConsultaCompanyConfig().CargarFicha(Globals.ID_COMPANY).ANTELACION_ALTA_SERVICIOS_OV);
                    TxtAntelacionAltaServicioOV.Enabled = false;
                }
                else if (sEstado == "UPDATE")
                {
                    ClienteContacto oContacto = new ConsultaClienteContacto().CargarFicha(_codCliente, _codContacto);
                    TxtNombre.Text = oContacto.NOMBRE.ToString();
                    TxtCargo.Text = oContacto.CARGO.ToString();
                    TxtTelefono1.Text = oContacto.TELEFONO_1.ToString();
                    TxtTelefono2.Text = oContacto.TELEFONO_2.ToString();
                    TxtFax.Text = oContacto.TELEFONO_3.ToString();
                    TxtMail.Text = oContacto.EMAIL.ToString();
                    TxtDomicilio.Text = oContacto.DOMICILIO.ToString();
                    TxtCodPostal.Text = oContacto.COD_POSTAL.ToString();
                    TxtPoblacion.Text = oContacto.POBLACION.ToString();
                    TxtProvincia.Text = oContacto.PROVINCIA.ToString();
                    TxtPais.Text = oContacto.COD_PAIS.ToString();
                    // An empty country code skips the lookup and leaves the description blank.
                    if (oContacto.COD_PAIS.Length > 0)
                    {
                        ConsultaPais oPaisBD = new ConsultaPais();
                        GALLANEX_Pais oPais = oPaisBD.CargarFicha(oContacto.COD_PAIS);
                        TxtPais_Desc.Text = oPais.NOMBRE;
                    }

                    // Only "S" counts as active; any other stored value leaves the box unchecked.
                    // Going from false to true raises CheckedChanged, which enables the dependent
                    // controls. This line must stay before ChkDarAltaServiciosOV is set, or that
                    // box's handler would not enable the hours field.
                    if (oContacto.ACTIVAR_INTERNET == "S") CkOficinaVirtual.Checked = true; else CkOficinaVirtual.Checked = false;
                    TxtOV_User.Text = oContacto.WEB_USER;
                    TxtOV_Pwd.Text = oContacto.WEB_CONTRA;
                    if (oContacto.WEB_VER_PRECIOS == "S") ChkVerPreciosOV.Checked = true; else ChkVerPreciosOV.Checked = false;
                    ChkDarAltaServiciosOV.Checked = oContacto.ALTA_SERVICIOS_OV;
                    ChkEditarServiciosOV.Checked = oContacto.EDITAR_SERVICIOS_OV;
                    ChkVerLocalizacionServiciosOV.Checked = oContacto.LOCALIZACION_SERVICIOS_OV;
                    ChkVerConductorOV.Checked = oContacto.VER_CONDUCTOR_OV;
                    ChkVerTelConductorOV.Checked = oContacto.VER_TEL_CONDUCTOR_OV;
                    ChkVerVehiculoAsignadoOV.Checked = oContacto.VER_VEHICULO_ASIGNADO_OV;
                    ChkVerPlazasVehiculoOV.Checked = oContacto.VER_PLAZAS_VEHICULO_OV;
                    // A stored 0 means no value of its own, so the company default is shown. For
                    // example, a stored 0 and a company value of 24 display "24", while a stored
                    // 12 displays "12".
                    int iAntelacion = oContacto.ANTELACION_ALTA_SERVICIOS_OV;
                    if (iAntelacion == 0) TxtAntelacionAltaServicioOV.Text = Convert.ToString(new ConsultaCompanyConfig().CargarFicha(Globals.ID_COMPANY).ANTELACION_ALTA_SERVICIOS_OV);
                    else TxtAntelacionAltaServicioOV.Text = Convert.ToString(iAntelacion);

                    ChkNoEnviosComerciales.Checked = oContacto.NO_ENVIOS_COMERCIALES;

                    TxtNotas.Text = oContacto.OBSERVACIONES.ToString();
                }
            }
            catch (Exception ex)
            {
                sErrorAlCargar = sOrigenError + ex.Message;
                // A contact that did not load whole is not left open, so Aceptar cannot write
                // the half-filled fields over the stored one.
                if (sEstado == "UPDATE") this.Close();
            }
        }

        /// <summary>
        /// Closes without saving; the fields read by the caller keep their initial values.
        /// </summary>
        private void BtCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            // These control names are passed as exclusions to ValidarFormularios.ValidarForm; a
            // false result stops before any object is built.
            List<string> valoresExcluidos = new List<string>
            {
                Convert.ToString(TxtNombre.Name),
                Convert.ToString(TxtAntelacionAltaServicioOV.Name)
            };

            //Validamos y guardamos
            if (!ValidarFormularios.ValidarForm(this, valoresExcluidos.ToArray()))
                return;

            ClienteContacto oNuevo = new ClienteContacto();
            oNuevo.COD_CLIENTE = Convert.ToInt32(_codCliente);
            if (sEstado == "UPDATE") oNuevo.ID_CONTACTO = _codContacto;

            oNuevo.NOMBRE = TxtNombre.Text;
            oNuevo.CARGO = TxtCargo.Text;
            oNuevo.TELEFONO_1 = TxtTelefono1.Text;
            oNuevo.TELEFONO_2 = TxtTelefono2.Text;
            oNuevo.TELEFONO_3 = TxtFax.Text;
            oNuevo.EMAIL = TxtMail.Text;
            oNuevo.DOMICILIO = TxtDomicilio.Text;
            oNuevo.COD_POSTAL = TxtCodPostal.Text;
            oNuevo.POBLACION = TxtPoblacion.Text;
            oNuevo.PROVINCIA = TxtProvincia.Text;
            oNuevo.COD_PAIS = TxtPais.Text;
            oNuevo.OBSERVACIONES = TxtNotas.Text;
            oNuevo.NO_ENVIOS_COMERCIALES = ChkNoEnviosComerciales.Checked;

            // The flag is set before the credential check, but every return below discards oNuevo,
            // so nothing partial is saved.
            if (CkOficinaVirtual.Checked) oNuevo.ACTIVAR_INTERNET = "S"; else oNuevo.ACTIVAR_INTERNET = "N";
            // With the virtual office on, both user name and password must be non-empty; a single
            // space passes here.
            if (CkOficinaVirtual.Checked && (TxtOV_User.Text.Length == 0 || TxtOV_Pwd.Text.Length == 0))
            {

                Uc_MessageBox.Alert("tAtencion", "MDebeIndicarElUsuarioYLaContrasenaAccesoOV", Uc_MessageBox.Tipo.Warning);
                return;
            }

            // Letting a contact create services requires six company settings: two non-empty
            // texts, a non-empty service type and three non-zero numbers. If any is missing, the
            // save is refused with an error.
            if (CkOficinaVirtual.Checked && ChkDarAltaServiciosOV.Checked)
            {
                CompanyConfig oCompanyConfig = new ConsultaCompanyConfig().CargarFicha(Globals.ID_COMPANY);
                if (oCompanyConfig.EMAIL_AVISO_ALTAS_SERVICIOS_OV.Length == 0
                    || oCompanyConfig.TELEFONO_AVISO_ALTAS_SERVICIOS_OV.Length == 0
                    || oCompanyConfig.ANTELACION_ALTA_SERVICIOS_OV == 0
                    || oCompanyConfig.DURACION_SERVICIO_ALTA_SERVICIOS_OV == 0
                    || oCompanyConfig.COD_SERVICIO_TIPO_ALTA_SERVICIOS_OV.Length == 0
                    || oCompanyConfig.PLAZAS_MAXIMAS_ALTA_SERVICIOS_OV == 0)
                {

                    Uc_MessageBox.Alert("tError", "MPermitirAltaServiciosOVDatosConfiguraciones", Uc_MessageBox.Tipo.Error);
                    return;
                }

                //debe indicar la antelacion
                oNuevo.ALTA_SERVICIOS_OV = true;

                // The hours must be at least 1 here. The value actually stored is parsed
                // separately from Text further below.
                int iAnticipacion = Convert.ToInt32(TxtAntelacionAltaServicioOV.EditValue);
                if (iAnticipacion <= 0)
                {
                    Uc_MessageBox.Alert("tError", "MLaAntelacionDebeSerMinimoUnaHora", Uc_MessageBox.Tipo.Error);
                    return;
                }
            }
            else
            {
                // With the virtual office off, the box's current state is copied as it is, even
                // though the control is disabled.
                oNuevo.ALTA_SERVICIOS_OV = ChkDarAltaServiciosOV.Checked;
            }

            string strUsuario = Convert.ToString(TxtOV_User.EditValue);
            oNuevo.WEB_USER = strUsuario;
            oNuevo.WEB_CONTRA = TxtOV_Pwd.Text;

            if (ChkVerPreciosOV.Checked) oNuevo.WEB_VER_PRECIOS = "S"; else oNuevo.WEB_VER_PRECIOS = "N"; ;
            if (ChkVerLocalizacionServiciosOV.Checked) oNuevo.LOCALIZACION_SERVICIOS_OV = true; else oNuevo.LOCALIZACION_SERVICIOS_OV = false;
            if (ChkVerConductorOV.Checked) oNuevo.VER_CONDUCTOR_OV = true; else oNuevo.VER_CONDUCTOR_OV = false;
            if (ChkVerTelConductorOV.Checked) oNuevo.VER_TEL_CONDUCTOR_OV = true; else oNuevo.VER_TEL_CONDUCTOR_OV = false;
            if (ChkVerVehiculoAsignadoOV.Checked) oNuevo.VER_VEHICULO_ASIGNADO_OV = true; else oNuevo.VER_VEHICULO_ASIGNADO_OV = false;

            // TryParse leaves 0 when the text is empty or not a number. For example, "abc" is
            // stored as 0, so the next Load shows the company default in its place.
            int iAntelacionOV;
            int.TryParse(TxtAntelacionAltaServicioOV.Text, out iAntelacionOV);
            oNuevo.ANTELACION_ALTA_SERVICIOS_OV = iAntelacionOV;

            if (ChkVerPlazasVehiculoOV.Checked) oNuevo.VER_PLAZAS_VEHICULO_OV = true; else oNuevo.VER_PLAZAS_VEHICULO_OV = false;

            oNuevo.EDITAR_SERVICIOS_OV = ChkEditarServiciosOV.Checked;

            if (sEstado == "UPDATE")
            {
                // A blank or whitespace-only user skips both duplicate checks, so contacts without
                // virtual-office access never clash.
                if (oNuevo.WEB_USER.Trim() != "")
                {
                    // Edit checks pass the client code to the OficinaVirtual lookup and the
                    // contact id to the contact lookup; the insert path passes -1 in both places.
                    if (new OficinaVirtual().ExisteUsuario(strUsuario, "CLIENTE", oNuevo.COD_CLIENTE))
                    {
                        YaExisteUsuario();
                        return;
                    }

                    if (new ConsultaClienteContacto().ExisteUsuario(oNuevo.COD_CLIENTE, strUsuario, oNuevo.ID_CONTACTO))
                    {
                        YaExisteUsuario();
                        return;
                    }
                }

                // Only -1 is treated as failure; on failure the form stays open with the user's
                // input intact.
                int i = oNuevo.Update();
                if (i == -1)
                {
                    Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
                    return;
                }
                else
                {
                    // Copied from oNuevo after the call; in edit mode this is the id received by
                    // the constructor.
                    iUltimoIdInsertado = oNuevo.ID_CONTACTO;
                    sUltimoContactoInsertado = oNuevo.NOMBRE;
                    this.Close();
                }
            }
            else
            {
                if (oNuevo.WEB_USER.Trim() != string.Empty)
                {
                    if (new OficinaVirtual().ExisteUsuario(strUsuario, "CLIENTE", -1))
                    {
                        YaExisteUsuario();
                        return;
                    }

                    if (new ConsultaClienteContacto().ExisteUsuario(oNuevo.COD_CLIENTE, strUsuario, -1))
                    {
                        YaExisteUsuario();
                        return;
                    }
                }

                // Same sequence as the edit branch: duplicate checks on a non-blank user, then the
                // write, then the results for the caller and Close.
                int i = oNuevo.Insert();
                if (i == -1)
                {
                    Uc_MessageBox.Alert("tError", "MErrorAlInsertatRegistro", Uc_MessageBox.Tipo.Error);
                    return;
                }
                else
                {
                    iUltimoIdInsertado = oNuevo.ID_CONTACTO;
                    sUltimoContactoInsertado = oNuevo.NOMBRE;
                    this.Close();
                }
            }
        }

        /// <summary>
        /// Clears both credentials after a clash, so pressing Aceptar again with the virtual office
        /// on stops at the missing-credentials warning until new ones are typed.
        /// </summary>
        private void YaExisteUsuario()
        {
            Uc_MessageBox.Alert("tError", "MYaExisteOtroUsuarioConMismoUsuario", Uc_MessageBox.Tipo.Error);
            this.TxtOV_User.EditValue = string.Empty;
            this.TxtOV_Pwd.EditValue = string.Empty;
        }

        /// <summary>
        /// KeyPreview is true in the designer, so Escape reaches the form even while a child
        /// control has focus; it closes the form like Cancelar.
        /// </summary>
        private void Frm_ClienteContacto_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == Convert.ToChar(System.Windows.Forms.Keys.Escape))
            {
                this.Close();
            }
        }
        #endregion

        /// <summary>
        /// TxtPais is hidden and holds the code, while TxtPais_Desc shows the name. An empty
        /// sCodigo after the search dialog leaves both as they were.
        /// </summary>
        private void BtBuscarPais_Click(object sender, EventArgs e)
        {
            Frm_Buscar f = new Frm_Buscar("PAIS");
            f.ShowDialog();

            if (f.sCodigo != string.Empty)
            {
                TxtPais.Text = f.sCodigo.ToString();
                TxtPais_Desc.Text = f.sDescripcion.ToString();
            }
        }

        /// <summary>
        /// The one place the virtual-office controls are enabled or disabled. The hours field also
        /// depends on ChkDarAltaServiciosOV, so it is enabled only when both boxes are checked.
        /// </summary>
        private void CkOficinaVirtual_CheckedChanged(object sender, EventArgs e)
        {
            if (CkOficinaVirtual.Checked)
            {
                TxtOV_User.Enabled = true;
                TxtOV_Pwd.Enabled = true;
                ChkVerPreciosOV.Enabled = true;
                ChkDarAltaServiciosOV.Enabled = true;
                ChkEditarServiciosOV.Enabled = true;
                ChkVerLocalizacionServiciosOV.Enabled = true;
                ChkVerConductorOV.Enabled = true;
                ChkVerTelConductorOV.Enabled = true;
                ChkVerVehiculoAsignadoOV.Enabled = true;
                ChkVerPlazasVehiculoOV.Enabled = true;
                if (ChkDarAltaServiciosOV.Checked) TxtAntelacionAltaServicioOV.Enabled = true; else TxtAntelacionAltaServicioOV.Enabled = false;
            }
            else
            {
                TxtOV_User.Enabled = false;
                TxtOV_Pwd.Enabled = false;
                ChkVerPreciosOV.Enabled = false;
                ChkDarAltaServiciosOV.Enabled = false;
                ChkEditarServiciosOV.Enabled = false;
                ChkVerLocalizacionServiciosOV.Enabled = false;
                ChkVerConductorOV.Enabled = false;
                ChkVerTelConductorOV.Enabled = false;
                ChkVerVehiculoAsignadoOV.Enabled = false;
                ChkVerPlazasVehiculoOV.Enabled = false;
                TxtAntelacionAltaServicioOV.Enabled = false;
            }
        }

        /// <summary>
        /// Unchecking CkOficinaVirtual has already disabled the hours field, so this handler acts
        /// only while the virtual office is on.
        /// </summary>
        private void ChkDarAltaServiciosOV_CheckedChanged(object sender, EventArgs e)
        {
            if (CkOficinaVirtual.Checked)
            {
                if (ChkDarAltaServiciosOV.Checked) TxtAntelacionAltaServicioOV.Enabled = true; else TxtAntelacionAltaServicioOV.Enabled = false;
            }
        }

        private void BtPartirServicio_Click(object sender, EventArgs e)
        {
            // Opens a mail dialog addressed to the e-mail currently typed in the form; the address
            // and credentials do not need to be saved first.
            Frm_EnvioMail_MailBee f = new Frm_EnvioMail_MailBee(TxtMail.Text, Utilidades.Traducir("tDatosAccesoOficinaVirtual"));

            // The login address ends with the company alias in upper case; an alias "abc" gives
            // "c=ABC".
            String sUrl = Globals.UrlBaseVirtualOffice + "/app/oficina-virtual/login.php?c=" + Globals.Empresa_Alias.ToUpper();
            String sTexto = string.Empty;

            var dicMensajesHTML = Utilidades.TextosNotificarAccesoOficinaVirtual();

            // The template is chosen from three dictionary keys by the application language. For
            // any language other than ES, CA or EN, sTexto stays empty, so the message has no
            // body.
            if (Globals.AppCodIdioma == "ES")
            {
                sTexto = dicMensajesHTML["CLIENTE_CASTELLANO"];
            }
            if (Globals.AppCodIdioma == "CA")
            {
                sTexto = dicMensajesHTML["CLIENTE_CATALAN"];
            }
            if (Globals.AppCodIdioma == "EN")
            {
                sTexto = dicMensajesHTML["CLIENTE_INGLES"];
            }

            // Fills the placeholders with the address and with the user and password as currently
            // typed.
            sTexto = sTexto.Replace("{WEB}", sUrl);
            sTexto = sTexto.Replace("{USUARIO}", TxtOV_User.Text);
            sTexto = sTexto.Replace("{PASSWORD}", TxtOV_Pwd.Text);

            f.AnadirTexto(sTexto, false);
            f.ShowDialog();
        }
    }
}
