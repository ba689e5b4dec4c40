/*
 * Drives a WinForms editor that creates or edits one company's AUTH and CONFIG records and manages
 * its related data. The constructor fixes the mode in _sEstado: INSERT fills defaults and a fresh
 * API key, and UPDATE loads the record for _id and fills the module, read-only table,
 * invoice-access and vehicle grids. Aceptar validates the fields, builds one Company object from
 * every control and calls Insert or Update, creating a storage container when the server type is
 * AZURE. Document import copies a chosen folder's files on a BackgroundWorker, which shares the
 * file array, connection string and counters with its progress and completion handlers.
 */
using Capa_Negocio;
using Capa_Negocio.Administracion;
using Capa_Negocio.Documentos;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Security.Cryptography;

namespace Capa_Presentacion.Administracion
{
    public partial class Frm_Auth : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Holds either "INSERT" or "UPDATE", set only by the constructors; Load and Aceptar branch
        /// on it, and any other value makes both of them do nothing.
        /// </summary>
        string _sEstado;
        string sErrorAlCargar;
        public string sOrigenError;
        public int iUltimoIdInsertado;

        /// <summary>
        /// Company key used by the UPDATE path for every lookup, grid load, child dialog and
        /// upload; it stays 0 when the form is opened in INSERT mode.
        /// </summary>
        public int _id;
        /// <summary>
        /// Set by ImportarAzure or ImportarLocal just before the worker starts, then read by the
        /// DoWork handler on the background thread.
        /// </summary>
        FileInfo[] archivos;
        string CadConn;
        int ArchivosTotales;

        /// <summary>
        /// Summed in DoWork from the values the upload calls return, then read by the completion
        /// handler for its summary message.
        /// </summary>
        int ArchivosCopiados;
        /// <summary>
        /// Opens the form for a new company; Load later proposes the next free ID.
        /// </summary>
        public Frm_Auth()
        {
            Frm_InicializarForm();
            _sEstado = "INSERT";
        }

        /// <summary>
        /// Opens an existing company; the ID box is disabled because every save and lookup for this
        /// record is keyed on it.
        /// </summary>
        public Frm_Auth(int id)
        {
            Frm_InicializarForm();
            _sEstado = "UPDATE";
            _id = id;
            TxtIdCompany.Enabled = false;
        }


        #region "Eventos y Metodos del Formulario"

        /// <summary>
        /// Both constructors call this first, because every later step touches controls that exist
        /// only after InitializeComponent has run.
        /// </summary>
        void Frm_InicializarForm()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);

            Utilidades.EstiloFocus(this);

            // Numeric masks are limited to 20 characters, while price boxes get an amount mask;
            // the Aceptar conversions assume the text these masks allow.
            Utilidades.AplicarMascaraNumerico(TxtIdCompany, 20);
            Utilidades.AplicarMascaraNumerico(TxtCompresionEscaneo, 20);
            Utilidades.AplicarMascaraNumerico(TxtNumeroFlota, 20);
            Utilidades.AplicarMascaraNumerico(TxtNumeroConductoresDriver, 20);
            Utilidades.AplicarMascaraImporte(TxtPrecioConductorDriver);
            Utilidades.AplicarMascaraImporte(TxtPrecioVehiculoLocaliza);
            Utilidades.AplicarMascaraImporte(TxtPrecioBaseAlarm);
            Utilidades.AplicarMascaraImporte(TxtPrecioLlamadaAlarm);
            Utilidades.AplicarMascaraNumerico(txtCodClienteObmerix, 20);
            Utilidades.AplicarMascaraFecha(TxtFechaExp);
            // The invoice-access list is locked because it is rebuilt only from the grid ticks in
            // BtAsignarAccesoCodClienteObmerix_Click.
            Utilidades.BloquearTxt(TxtListaCodObmeRix);
            Utilidades.AplicarMascaraFecha(TxtFechaAvisoImpago);

            // Records the form's full type name as the error origin text.
            sOrigenError = this.GetType().ToString();

            // ID_MODULO and ID_COMPANY are added hidden, since GridModulos_DoubleClick reads
            // ID_MODULO from the focused row even though the user never sees it.
            Utilidades.AnadirColumna(gvModulos, "ID_MODULO", "", 0, 0, false);
            Utilidades.AnadirColumna(gvModulos, "ID_COMPANY", "", 0, 0, false);
            Utilidades.AnadirColumna(gvModulos, "DESCRIPCION", "Módulo", 10, 150);

            Utilidades.AnadirColumnaCheckBox(GridModulos, gvModulos, "SELECCIONADO", "Acceso", 1, 0, 20, 20);
            Utilidades.AnadirColumnaFecha(gvModulos, "FECHA_EXPIRACION", "Fecha expiración", 30, 100);

            // Only the SELECCIONADO checkbox column is editable; the rest of the module grid stays
            // read-only.
            List<string> Columnas = new List<string>();
            Columnas.Add("SELECCIONADO");
            Utilidades.ColumnasEditables(gvModulos, Columnas);
            Utilidades.SetContainsFilter(gvModulos);

            // The counter gives the vehicle columns consecutive positions 1 to 5 in the order they
            // are added.
            int i = 1;
            Utilidades.AnadirColumna(gvVehiculos, "COD_VEHICULO", "Código", i++, 100);
            Utilidades.AnadirColumna(gvVehiculos, "MATRICULA", "Matricula", i++, 200, true, true);
            Utilidades.AnadirColumna(gvVehiculos, "TIPO", "Tipo", i++, 200, true, true);
            Utilidades.AnadirColumna(gvVehiculos, "MARCA", "Marca", i++, 200, true, true);
            Utilidades.AnadirColumna(gvVehiculos, "MODELO", "Modelo", i++, 200, true, true);

        }

        /// <summary>
        /// Both modes load the configuration template list from the auth connection. After that,
        /// INSERT prepares an empty record and UPDATE copies the stored AUTH and CONFIG values into
        /// the controls.
        /// </summary>
        private void Frm_Auth_Load(object sender, EventArgs e)
        {
            ConsultaAuth Consulta = new ConsultaAuth();
            ConsultaConfig ConsultaConfig = new ConsultaConfig();
            Utilidades.CargarCombo(CboPlantillaConfig, "CONFIG_TEMPLATE", "ID", "DESCRIPCION", string.Empty, Globals.sqlConnAuth, false);
            if (_sEstado == "INSERT")
            {

                // Proposes the next ID as one more than the value RecuperaId returns, so a
                // returned 245 shows 246; the user may still edit it, because the box is enabled
                // in this mode.
                TxtIdCompany.Text = Convert.ToString(Consulta.RecuperaId() + 1);
                Utilidades.CargarComboServidores(CboServidor, string.Empty,Globals.sqlConnAuth);
                Utilidades.CargarComboServidoresAPI(CboServidorAPI, string.Empty,Globals.sqlConnAuth);
                Utilidades.CargarCombo(CboServidorAlmacenamiento, "SERVIDORES_ALMACENAMIENTO", "ID", "DESCRIPCION", string.Empty, Globals.sqlConnAuth, false);
                Utilidades.CargarCombo(CboServidorAlmacenamientoOV, "SERVIDORES_ALMACENAMIENTO", "ID", "DESCRIPCION", string.Empty, Globals.sqlConnAuth, false);

                // A freshly constructed Auth provides the default prices, so new companies start
                // from whatever defaults that class sets.
                Auth Auth = new Auth();
                TxtPrecioConductorDriver.Text = Convert.ToString(Auth.PRECIO_CONDUCTOR_DRIVER);
                TxtPrecioVehiculoLocaliza.Text = Convert.ToString(Auth.PRECIO_VEHICULO_LOCALIZA);
                TxtPrecioBaseAlarm.Text = Convert.ToString(Auth.PRECIO_BASE_ALARM);
                TxtPrecioLlamadaAlarm.Text = Convert.ToString(Auth.PRECIO_LLAMADA_ALARM);

                // Importing documents needs a company that already exists with a storage server,
                // so the import controls are hidden until the record is saved.
                BtImportarDocumentos.Visible = false;
                ProgressBar.Visible = false;
                LbProgressBar.Visible = false;
                LbTamanoAzure.Visible = false;

                // Every new company starts with a freshly generated key, which the user can
                // regenerate with BtGenerarApiKey.
                TxtApiKey.Text = generarApiKey();

                // The invoice-access tab is filled only by CargarGridsMisFacturas, which runs in
                // the UPDATE path alone.
                TabListCodClienteFacturas.PageVisible = false;

                CboServidorAlmacenamiento.SelectedIndex = 0;
                CboServidorAlmacenamientoOV.SelectedIndex = 0;
                // When the index changes, this raises CboPlantillaConfig_SelectedIndexChanged,
                // which fills the CONFIG fields from the first template.
                CboPlantillaConfig.SelectedIndex = 0;
                CboTipoEmpresa.SelectedIndex = 0;
            }
            else if (_sEstado == "UPDATE")
            {
                // Unlike INSERT, the import button stays visible here; only the progress bar and
                // its label are hidden until an import starts.
                ProgressBar.Visible = false;
                LbProgressBar.Visible = false;
                Auth Ficha = Consulta.CargarFicha(_id);
                TxtIdCompany.Text = Convert.ToString(Ficha.ID_COMPANY);
                TxtCodEmp.Text = Ficha.COD_EMP;
                TxtFechaExp.DateTime = Ficha.FECHA_EXP;
                TxtPais.Text = Ficha.PAIS;
                CboTipoEmpresa.Text = Ficha.TIPO_EMPRESA;
                TxtApiKey.Text = Ficha.APIKEY;
                Utilidades.CargarComboServidores(CboServidor, Convert.ToString(Ficha.ID_SERVIDOR),Globals.sqlConnAuth);
                Utilidades.CargarComboServidoresAPI(CboServidorAPI, Convert.ToString(Ficha.ID_SERVIDOR_API),Globals.sqlConnAuth);
                Utilidades.CargarCombo(CboServidorAlmacenamiento, "SERVIDORES_ALMACENAMIENTO", "ID", "DESCRIPCION", Convert.ToString(Ficha.ID_SERVIDOR_ALMACENAMIENTO), Globals.sqlConnAuth, false);
                Utilidades.CargarCombo(CboServidorAlmacenamientoOV, "SERVIDORES_ALMACENAMIENTO", "ID", "DESCRIPCION", Convert.ToString(Ficha.ID_SERVIDOR_OV), Globals.sqlConnAuth, false);
                TxtNumeroFlota.Text = Convert.ToString(Ficha.NUMERO_FLOTA);
                TxtNumeroConductoresDriver.Text = Convert.ToString(Ficha.NUMERO_CONDUCTORES_DRIVER);
                TxtPrecioConductorDriver.Text = Convert.ToString(Ficha.PRECIO_CONDUCTOR_DRIVER);
                // A stored code of 0 or less leaves the box empty, and Aceptar turns an empty box
                // back into 0.
                if (Ficha.COD_CLIENTE_OBMERIX > 0)
                    txtCodClienteObmerix.Text = Convert.ToString(Ficha.COD_CLIENTE_OBMERIX);
                TxtListaCodObmeRix.Text = Ficha.LIST_COD_CLIENTE_OBMERIX;
                TxtPrecioVehiculoLocaliza.Text = Convert.ToString(Ficha.PRECIO_VEHICULO_LOCALIZA);
                TxtPrecioBaseAlarm.Text = Convert.ToString(Ficha.PRECIO_BASE_ALARM);
                TxtPrecioLlamadaAlarm.Text = Convert.ToString(Ficha.PRECIO_LLAMADA_ALARM);
                TxtObservaciones.Text = Ficha.OBSERVACIONES;
                ChkSeguimiento.Checked = Ficha.SEGUIMIENTO;
                ChkRevisado.Checked = Ficha.REVISADO;

                // This price is formatted through ImporteToString rather than Convert.ToString,
                // unlike the other price fields.
                TxtPrecioVehiculoComunicacionFomento.Text = Utilidades.ImporteToString(Ficha.PRECIO_VEHICULO_COMUNICACION_FOMENTO);

                // DateTime.MinValue is treated as no notice date, so the date editor stays empty
                // instead of showing year 1.
                if (Ficha.FECHA_AVISO_IMPAGO != DateTime.MinValue)
                    TxtFechaAvisoImpago.DateTime = Ficha.FECHA_AVISO_IMPAGO;

                // CONFIG is fetched with the same _id, so its values overwrite nothing chosen by
                // the template combo during this load.
                Config FichaConfig = ConsultaConfig.CargarFicha(_id);
                TxtVehiculosVisiblesDietario.Text = Convert.ToString(FichaConfig.sAppVehiculosVisiblesDietario);
                TxtURLGoogleMap.Text = Convert.ToString(FichaConfig.sAppURLGoogleMap);
                TxtAppLang.Text = Convert.ToString(FichaConfig.sAppLang);
                TxtDateFormat.Text = Convert.ToString(FichaConfig.sAppDateFormat);
                TxtHoraFormat.Text = Convert.ToString(FichaConfig.sAppHoraFormat);
                TxtPaisDefecto.Text = Convert.ToString(FichaConfig.sAppPaisDefecto);
                TxtCompresionEscaneo.Text = Convert.ToString(FichaConfig.sCompresionEscaneo);

                // Order matters here. CargarGridsMisFacturas reads TxtListaCodObmeRix, and
                // CargarVehiculos reads TxtIdCompany, so both fields are filled above first.
                CargarDatosModulos();
                CargarDatosTablasStoredsReadOnly();

                CargarGridsMisFacturas();
                CargarVehiculos();
            }
        }
        /// <summary>
        /// Builds the key as 8 blocks of 5 digits joined by "-", which makes 47 characters, for
        /// example "30718-22504-…". Each digit comes from one random byte.
        /// </summary>
        String generarApiKey()
        {
            String apiKey = string.Empty;
            // Generador criptográfico para que la clave no sea predecible
            using (RandomNumberGenerator random = RandomNumberGenerator.Create())
            {
                // A single-byte buffer is refilled once for every digit.
                byte[] buffer = new byte[1];
                for (int i = 0; i < 8; i++)
                {
                    if(i>0)
                        apiKey += "-";

                    string apiKeyParcial = string.Empty;
                    // Generar un bloque de 5 dígitos
                    for (int j = 0; j < 5; j++)
                    {
                        do
                        {
                            // Bytes 252 to 255 are discarded and redrawn. 252 is 28 × 9, so the
                            // kept range 0 to 251 maps evenly onto the remainders 0 to 8, and each
                            // digit 0 to 8 gets the same chance.
                            random.GetBytes(buffer);
                        } while (buffer[0] >= 252);
                        // For example, byte 200 gives 200 % 9 = 2 and adds "2" to the block;
                        // because the divisor is 9, only the digits 0 to 8 can appear.
                        apiKeyParcial += Convert.ToString(buffer[0] % 9);
                    }
                    apiKey += apiKeyParcial;
                }
            }
            // Devolver la clave generada
            return apiKey;
        }

        /// <summary>
        /// Saves and closes the form when the save succeeds.
        /// </summary>
        private void BtAceptar_Click(object sender, EventArgs e)
        {
            Aceptar(true);
        }

        /// <summary>
        /// Shared by the Accept button (which closes afterwards) and the invoice-access button
        /// (which keeps the form open). A failed validation or a failed save leaves the form open
        /// with its data intact.
        /// </summary>
        void Aceptar(Boolean CerrarFormAlFinalizar)
        {
            // Names of the controls that ValidarForm must find filled; CboServidorAlmacenamiento
            // is not in the list, although it is converted below.
            List<string> Campos = new List<string>();
            Campos.Add(TxtIdCompany.Name);
            Campos.Add(TxtFechaExp.Name);
            Campos.Add(TxtPais.Name);
            Campos.Add(TxtCodEmp.Name);
            Campos.Add(CboTipoEmpresa.Name);
            Campos.Add(CboServidor.Name);
            Campos.Add(CboServidorAPI.Name);
            Campos.Add(CboServidorAlmacenamientoOV.Name);
            Campos.Add(TxtNumeroFlota.Name);
            Campos.Add(TxtVehiculosVisiblesDietario.Name);
            Campos.Add(TxtPaisDefecto.Name);
            Campos.Add(TxtAppLang.Name);
            Campos.Add(TxtURLGoogleMap.Name);
            Campos.Add(TxtDateFormat.Name);
            Campos.Add(TxtHoraFormat.Name);

            if (!ValidarFormularios.ValidarForm(this, Campos.ToArray()))
            {
                return;
            }

            // Each later branch that returns or finishes closes the waiting form before showing a
            // message or closing the window.
            Utilidades.MostrarWaitingForm();
            Company Objeto = new Company();
            // The ID is written three times (company, AUTH and CONFIG), so all three records carry
            // the same key.
            Objeto.ID_COMPANY = Convert.ToInt32(TxtIdCompany.Text);
            Objeto.PAIS = TxtPais.Text;
            Objeto.AUTH.ID_COMPANY = Convert.ToInt32(TxtIdCompany.Text);
            Objeto.AUTH.COD_EMP = TxtCodEmp.Text;
            Objeto.AUTH.FECHA_EXP = TxtFechaExp.DateTime;
            Objeto.AUTH.ID_SERVIDOR = Convert.ToInt32(CboServidor.EditValue);
            Objeto.AUTH.ID_SERVIDOR_API = Convert.ToInt32(CboServidorAPI.EditValue);
            Objeto.AUTH.PAIS = TxtPais.Text;
            Objeto.AUTH.TIPO_EMPRESA = CboTipoEmpresa.EditValue.ToString();
            Objeto.AUTH.ID_SERVIDOR_ALMACENAMIENTO = Convert.ToInt32(CboServidorAlmacenamiento.EditValue);
            Objeto.AUTH.ID_SERVIDOR_OV = Convert.ToInt32(CboServidorAlmacenamientoOV.EditValue);
            Objeto.AUTH.NUMERO_FLOTA = Convert.ToInt32(TxtNumeroFlota.Text);
            // The optional numeric and price fields default to zero when empty, so an empty box
            // saves as 0 and not as a conversion error.
            Objeto.AUTH.NUMERO_CONDUCTORES_DRIVER = 0;
            if (TxtNumeroConductoresDriver.Text.Length > 0)
                Objeto.AUTH.NUMERO_CONDUCTORES_DRIVER = Convert.ToInt32(TxtNumeroConductoresDriver.Text);
            Objeto.AUTH.PRECIO_CONDUCTOR_DRIVER = decimal.Zero;
            if (TxtPrecioConductorDriver.Text.Length > 0)
                Objeto.AUTH.PRECIO_CONDUCTOR_DRIVER = Convert.ToDecimal(TxtPrecioConductorDriver.Text);
            Objeto.AUTH.COD_CLIENTE_OBMERIX = 0;
            if (txtCodClienteObmerix.Text.Length > 0)
                Objeto.AUTH.COD_CLIENTE_OBMERIX = Convert.ToInt32(txtCodClienteObmerix.Text);
            Objeto.AUTH.LIST_COD_CLIENTE_OBMERIX = TxtListaCodObmeRix.Text;
            Objeto.AUTH.PRECIO_VEHICULO_LOCALIZA = TxtPrecioVehiculoLocaliza.Text.Length > 0 ? Convert.ToDecimal(TxtPrecioVehiculoLocaliza.Text) : decimal.Zero;
            Objeto.AUTH.PRECIO_BASE_ALARM = TxtPrecioBaseAlarm.Text.Length > 0 ? Convert.ToDecimal(TxtPrecioBaseAlarm.Text) : decimal.Zero;
            Objeto.AUTH.PRECIO_LLAMADA_ALARM = TxtPrecioLlamadaAlarm.Text.Length > 0 ? Convert.ToDecimal(TxtPrecioLlamadaAlarm.Text) : decimal.Zero;
            Objeto.AUTH.APIKEY = TxtApiKey.Text;
            Objeto.AUTH.OBSERVACIONES = TxtObservaciones.Text;
            Objeto.AUTH.SEGUIMIENTO = ChkSeguimiento.Checked;
            Objeto.AUTH.REVISADO = ChkRevisado.Checked;
            Objeto.AUTH.PRECIO_VEHICULO_COMUNICACION_FOMENTO = decimal.Zero;
            if (TxtPrecioVehiculoComunicacionFomento.Text.Length>0)
                Objeto.AUTH.PRECIO_VEHICULO_COMUNICACION_FOMENTO = Convert.ToDecimal(TxtPrecioVehiculoComunicacionFomento.Text);
            // When the date box is empty the property is not assigned, so the value the Auth
            // object starts with is what gets saved.
            if (TxtFechaAvisoImpago.Text.Length>0)
                Objeto.AUTH.FECHA_AVISO_IMPAGO = TxtFechaAvisoImpago.DateTime;

            // The CONFIG values come straight from the text boxes, whether the user typed them or
            // a template selection filled them.
            Objeto.CONFIG.ID_COMPANY = Convert.ToInt32(TxtIdCompany.Text);
            Objeto.CONFIG.sAppVehiculosVisiblesDietario = TxtVehiculosVisiblesDietario.Text;
            Objeto.CONFIG.sAppURLGoogleMap = TxtURLGoogleMap.Text;
            Objeto.CONFIG.sAppLang = TxtAppLang.Text;
            Objeto.CONFIG.sAppDateFormat = TxtDateFormat.Text;
            Objeto.CONFIG.sAppHoraFormat = TxtHoraFormat.Text;
            Objeto.CONFIG.sAppPaisDefecto = TxtPaisDefecto.Text;
            Objeto.CONFIG.sCompresionEscaneo = TxtCompresionEscaneo.Text;


            // Only INSERT uses the template company, the initial-data flags and the storage
            // container step.
            if (_sEstado == "INSERT")
            {
                // The limit counts characters of the ID text, so "99" (2 characters) is rejected
                // and "100" (3 characters) passes.
                if (TxtIdCompany.Text.Length < 3 || TxtIdCompany.Text.Length > 63)
                {
                    Utilidades.CerrarWaitingForm();
                    Uc_MessageBox.Alert("tError", "MElValorIntroducidoDebeTenerEntre3Y63CaracteresDeLongitud", Uc_MessageBox.Tipo.Error);
                    return;
                }
                // Stays null when no template country is selected. The designer preselects
                // "10001", so by default the value passed is 10001.
                int? CompanyPlantilla = null;
                if (CboCompanyPlantilla.SelectedIndex != -1)
                    CompanyPlantilla = Convert.ToInt32(CboCompanyPlantilla.EditValue);

                // The two checkboxes tell Insert whether to add initial data and whether to copy
                // the demo data; checking the demo box clears the first one (see
                // ChkCopiarDatosDemo_CheckedChanged).
                bool bInsertado = Objeto.Insert(ChkInsertarDatosIniciales.Checked,ChkCopiarDatosDemo.Checked, CompanyPlantilla);
                Utilidades.CerrarWaitingForm();
                if (bInsertado)
                {
                    ConsultaAuth ConsultaAuth = new ConsultaAuth();
                    // Looks up the storage server assigned to the new company; row 0 is read
                    // without a row-count check.
                    DataTable dt = ConsultaAuth.RecuperaServidorAlmacenamiento(Objeto.ID_COMPANY);
                    // Non-AZURE storage needs no further setup, so the form closes at once when
                    // closing was requested.
                    if (dt.Rows[0]["TIPO"].ToString() != "AZURE" && CerrarFormAlFinalizar)
                        Close();
                    if(dt.Rows[0]["TIPO"].ToString()== "AZURE")
                    {
                        // AZURE storage first needs a container for the company ID; the form
                        // closes only if that creation reports success, and otherwise stays open
                        // after the error.
                        if (GestionArchivos.CrearContenedor(Objeto.ID_COMPANY, dt.Rows[0]["CAD_CONN"].ToString()))
                        {
                            if (CerrarFormAlFinalizar)
                                Close();
                        }
                        else
                        {
                            System.Windows.Forms.MessageBox.Show("Error al crear el contenedor de Azure.");
                        }
                    }                    
                }
                else
                {
                     Uc_MessageBox.Alert("tError", "MErrorAlInsertatRegistro", Uc_MessageBox.Tipo.Error);
                }
            }
            else if (_sEstado == "UPDATE")
            {
                // Update saves the same AUTH and CONFIG object built above for the existing key.
                bool bActualizado = Objeto.Update();
                Utilidades.CerrarWaitingForm();
                if (bActualizado)
                {
                    if (CerrarFormAlFinalizar)
                        Close();
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
                }
            }
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Copies six CONFIG fields from the chosen template; scan compression is left as it is.
        /// </summary>
        private void CboPlantillaConfig_SelectedIndexChanged(object sender, EventArgs e)
        {
            int IdTemplate = Convert.ToInt32(CboPlantillaConfig.EditValue);

            ConsultaConfigTemplate ConsultaConfigTemplate = new ConsultaConfigTemplate();
            ConfigTemplate FichaConfigTemplate = ConsultaConfigTemplate.CargarFicha(IdTemplate);

            TxtVehiculosVisiblesDietario.Text = Convert.ToString(FichaConfigTemplate.sAppVehiculosVisiblesDietario);
            TxtURLGoogleMap.Text = Convert.ToString(FichaConfigTemplate.sAppURLGoogleMap);
            TxtAppLang.Text = Convert.ToString(FichaConfigTemplate.sAppLang);
            TxtDateFormat.Text = Convert.ToString(FichaConfigTemplate.sAppDateFormat);
            TxtHoraFormat.Text = Convert.ToString(FichaConfigTemplate.sAppHoraFormat);
            TxtPaisDefecto.Text = Convert.ToString(FichaConfigTemplate.sAppPaisDefecto);
        }

        /// <summary>
        /// The dialog result is ignored. A cancelled dialog normally leaves SelectedPath empty, and
        /// the check below then skips the import.
        /// </summary>
        private void BtImportarDocumentos_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.FolderBrowserDialog fbd = new System.Windows.Forms.FolderBrowserDialog();
            fbd.ShowDialog();
            ConsultaAuth ConsultaAuth = new ConsultaAuth();
            DataTable dt = ConsultaAuth.RecuperaServidorAlmacenamiento(Convert.ToInt32(TxtIdCompany.Text));
            // The server type picks the uploader: "AZURE" or "LOCAL". Any other type, or no row at
            // all, does nothing.
            if (dt.Rows.Count > 0 && fbd.SelectedPath != string.Empty)
            {
                string Tipo= dt.Rows[0]["TIPO"].ToString();
                if (Tipo == "AZURE")
                {
                    ImportarAzure(fbd.SelectedPath, dt.Rows[0]["CAD_CONN"].ToString());
                }
                else if (Tipo == "LOCAL")
                {
                    ImportarLocal(fbd.SelectedPath, dt.Rows[0]["CAD_CONN"].ToString());
                }                
            }
        }
        #endregion

        #region "AZURE"
        /// <summary>
        /// Stores the file list and connection string in fields before starting the worker, because
        /// DoWork takes no arguments and reads them from there.
        /// </summary>
        void ImportarAzure(string RutaDirectorio, string CadConn)
        {

            DirectoryInfo di = new DirectoryInfo(RutaDirectorio);
            archivos = di.GetFiles();

            this.CadConn = CadConn;

            ProgressBar.Visible = true;
            LbProgressBar.Visible = true;


            //Creamos un thread, que será el encargado de realizar la copia
            //en segundo plano
            BackgroundWorker WorkerAzure = new BackgroundWorker();
            WorkerAzure.WorkerReportsProgress = true;
            WorkerAzure.ProgressChanged += WorkerAzure_ProgressChanged;
            WorkerAzure.RunWorkerCompleted += WorkerAzure_RunWorkerCompleted;
            WorkerAzure.DoWork += WorkerAzure_DoWork;
            // Returns at once; the upload runs on a pool thread, and progress and completion come
            // back through the handlers wired above.
            WorkerAzure.RunWorkerAsync();
            //Al ejecutar el thread, inmediatamente se procede a llamar al
            //método que copia los ficheros indicados en el array. Todo lo
            //que ocurra dentro de este método ocurrirá en segundo plano
            //sin paralizar la aplicación, por eso si hacemos un textBox.Text="Nuevo Texto"
            //no surtirá efecto. En su lugar habrá que realizar la llamada
            //mediante un método en el que preguntemos si InvokeRequired==true;
        }
        /// <summary>
        /// Runs off the UI thread, so it touches no controls and sends progress only through
        /// ReportProgress.
        /// </summary>
        private void WorkerAzure_DoWork(object sender, DoWorkEventArgs e)
        {
            //Obtenemos el BacgroundWorker que lanzó el evento
            BackgroundWorker worker = sender as BackgroundWorker;

            ArchivosTotales = archivos.Length;
            ArchivosCopiados = 0;
            foreach (FileInfo fi in archivos)
            {
                // Azure uploads also take _id, which equals the ID shown, because import is
                // available only in UPDATE mode.
                ArchivosCopiados += GestionArchivos.UploadDirectoAzure(CadConn, fi.FullName, fi.Name, _id);
                //Reportamos el nuevo progreso de la tarea
                //Si se hubiera pasado información a través del
                //atributo UserState, podríamos tratarla como e.UserState.... en el método
                //WorkerAzure_ProgressChanged
                worker.ReportProgress(Convert.ToInt32(ArchivosCopiados * 100 / ArchivosTotales));
            }
        }

        /// <summary>
        /// BackgroundWorker raises this on the thread that started it, so it may hide the progress
        /// controls directly.
        /// </summary>
        private void WorkerAzure_RunWorkerCompleted(object sender,
            RunWorkerCompletedEventArgs e)
        {
            ProgressBar.Visible = false;
            LbProgressBar.Visible = false;
            System.Windows.Forms.MessageBox.Show("Copiados " + ArchivosCopiados + " de " + ArchivosTotales + " documentos.");
        }

        /// <summary>
        /// Runs on the UI thread, so the progress bar and its label are updated directly.
        /// </summary>
        private void WorkerAzure_ProgressChanged(object sender,
            ProgressChangedEventArgs e)
        {
            //En e.ProgressPercentage tenemos el porcentaje que nos indica
            //lo que se ha cambiado, por lo tanto solo tenemos que pasarlo
            //a la ProgressBar
            ProgressBar.Value = e.ProgressPercentage;
            LbProgressBar.Text = e.ProgressPercentage.ToString() + "%";
        }
        #endregion

        #region "LOCAL"
        /// <summary>
        /// Same flow as ImportarAzure; only the upload call in DoWork differs.
        /// </summary>
        void ImportarLocal(string RutaDirectorio, string CadConn)
        {

            DirectoryInfo di = new DirectoryInfo(RutaDirectorio);
            archivos = di.GetFiles();

            this.CadConn = CadConn;

            ProgressBar.Visible = true;
            LbProgressBar.Visible = true;


            //Creamos un thread, que será el encargado de realizar la copia
            //en segundo plano
            BackgroundWorker Worker = new BackgroundWorker();
            Worker.WorkerReportsProgress = true;
            Worker.ProgressChanged += WorkerLocal_ProgressChanged;
            Worker.RunWorkerCompleted += WorkerLocal_RunWorkerCompleted;
            Worker.DoWork += WorkerLocal_DoWork;
            Worker.RunWorkerAsync();
            //Al ejecutar el thread, inmediatamente se procede a llamar al
            //método que copia los ficheros indicados en el array. Todo lo
            //que ocurra dentro de este método ocurrirá en segundo plano
            //sin paralizar la aplicación, por eso si hacemos un textBox.Text="Nuevo Texto"
            //no surtirá efecto. En su lugar habrá que realizar la llamada
            //mediante un método en el que preguntemos si InvokeRequired==true;
        }
        /// <summary>
        /// Uses the same shared fields and integer percent as the Azure worker.
        /// </summary>
        private void WorkerLocal_DoWork(object sender, DoWorkEventArgs e)
        {
            //Obtenemos el BacgroundWorker que lanzó el evento
            BackgroundWorker worker = sender as BackgroundWorker;

            ArchivosTotales = archivos.Length;
            ArchivosCopiados = 0;
            foreach (FileInfo fi in archivos)
            {
                // The local upload takes no company ID; the destination comes only from the
                // connection string.
                ArchivosCopiados += GestionArchivos.UploadDirectoLocal(CadConn, fi.FullName, fi.Name);
                //Reportamos el nuevo progreso de la tarea
                //Si se hubiera pasado información a través del
                //atributo UserState, podríamos tratarla como e.UserState.... en el método
                //WorkerLocal_ProgressChanged
                worker.ReportProgress(Convert.ToInt32(ArchivosCopiados * 100 / ArchivosTotales));
            }
        }

        /// <summary>
        /// Shows the counted total against the folder's file count, for example "Copiados 5 de 7
        /// documentos.".
        /// </summary>
        private void WorkerLocal_RunWorkerCompleted(object sender,
            RunWorkerCompletedEventArgs e)
        {
            ProgressBar.Visible = false;
            LbProgressBar.Visible = false;
            System.Windows.Forms.MessageBox.Show("Copiados " + ArchivosCopiados + " de " + ArchivosTotales + " documentos.");
        }

        /// <summary>
        /// Mirrors WorkerAzure_ProgressChanged for the local upload.
        /// </summary>
        private void WorkerLocal_ProgressChanged(object sender,
            ProgressChangedEventArgs e)
        {
            //En e.ProgressPercentage tenemos el porcentaje que nos indica
            //lo que se ha cambiado, por lo tanto solo tenemos que pasarlo
            //a la ProgressBar
            ProgressBar.Value = e.ProgressPercentage;
            LbProgressBar.Text = e.ProgressPercentage.ToString() + "%";
        }
        #endregion

        private void TxtPais_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Adds an int SELECCIONADO column to the module query result and binds it; the grid's
        /// checkbox column reads this column.
        /// </summary>
        private void CargarDatosModulos()
        {
            DataTable dt = new ConsultaModulosAcceso().ConsultaGrid(_id);
            dt.Columns.Add("SELECCIONADO", typeof(int));
            foreach (DataRow r in dt.Rows)
            {
                // Convert.ToString turns DBNull into "", so a row with no ID_COMPANY gets 0 (no
                // access) and any row with a value gets 1.
                if (Convert.ToString(r["ID_COMPANY"]).Length > 0)
                {
                    r["SELECCIONADO"] = 1;
                }
                else
                    r["SELECCIONADO"] = 0;
            }
            GridModulos.DataSource = dt;
        }

        /// <summary>
        /// Acts only when exactly one valid row is selected. It opens the access editor for that
        /// module and reloads the grid after the dialog closes, so changes appear at once.
        /// </summary>
        private void GridModulos_DoubleClick(object sender, EventArgs e)
        {
            int[] Indices = gvModulos.GetSelectedRows();
            if (Indices.Length != 1)
                return;
            if (Indices[0] == DevExpress.XtraGrid.GridControl.InvalidRowHandle)
                return;
            int iIdModulo = Convert.ToInt32(gvModulos.GetRowCellValue(Indices[0], "ID_MODULO"));
            Frm_Auth_AccesoModulo Ventana = new Frm_Auth_AccesoModulo(iIdModulo, _id);
            Ventana.ShowDialog();
            CargarDatosModulos();
        }

        /// <summary>
        /// Clears the columns before adding them, so repeated reloads after each dialog do not pile
        /// up duplicate NOMBRE_TABLA columns.
        /// </summary>
        void CargarDatosTablasStoredsReadOnly()
        {
            gvTablasStoredsReadonly.Columns.Clear();
            Utilidades.AnadirColumna(gvTablasStoredsReadonly, "NOMBRE_TABLA", Utilidades.Traducir("tNombre"), 10, 100);
            GridTablasStoredsReadonly.DataSource = new ConsultaAuthTablasStoredsReadonly().ConsultaGrid(_id);
        }
        /// <summary>
        /// Opens the dialog without a table name, then reloads the grid whatever the dialog did.
        /// </summary>
        private void BtAnadirTablasStoredsReadonly_Click(object sender, EventArgs e)
        {
            Frm_Auth_TablasStoredsReadOnly Ventana = new Frm_Auth_TablasStoredsReadOnly(_id);
            Ventana.ShowDialog();
            CargarDatosTablasStoredsReadOnly();
        }

        private void BtModificarTablasStoredsReadonly_Click(object sender, EventArgs e)
        {
            ModificarTablasStoredsReadonly();
        }

        private void gvTablasStoredsReadonly_DoubleClick(object sender, EventArgs e)
        {
            ModificarTablasStoredsReadonly();
        }
        /// <summary>
        /// Shared by the Modify button and the grid double-click; it needs exactly one valid
        /// selected row and passes its table name to the dialog.
        /// </summary>
        void ModificarTablasStoredsReadonly()
        {
            int[] Indices = gvTablasStoredsReadonly.GetSelectedRows();
            if (Indices.Length != 1 || Indices[0] == DevExpress.XtraGrid.GridControl.InvalidRowHandle)
                return;
            String sNombreTabla = Convert.ToString(gvTablasStoredsReadonly.GetRowCellValue(Indices[0], "NOMBRE_TABLA"));
            Frm_Auth_TablasStoredsReadOnly Ventana = new Frm_Auth_TablasStoredsReadOnly(_id, sNombreTabla);
            Ventana.ShowDialog();
            CargarDatosTablasStoredsReadOnly();
        }
        /// <summary>
        /// Needs exactly one selected row and a confirmation before deleting the pair of company ID
        /// and table name.
        /// </summary>
        private void BtEliminarTablasStoredsReadonly_Click(object sender, EventArgs e)
        {
            int[] Indices = gvTablasStoredsReadonly.GetSelectedRows();
            if (Indices.Length != 1 || Indices[0] == DevExpress.XtraGrid.GridControl.InvalidRowHandle)
                return;
            String sNombreTabla = Convert.ToString(gvTablasStoredsReadonly.GetRowCellValue(Indices[0], "NOMBRE_TABLA"));
            if (!Uc_MessageBox.ConfirmMensajeNoTag("Atención", "¿Quieres eliminar este registro? " + sNombreTabla))
                return;

            AuthTablasStoredsReadonly Auth = new AuthTablasStoredsReadonly();
            Auth.ID_COMPANY = _id;
            Auth.NOMBRE_TABLA = sNombreTabla;
            // Only a result of exactly 1 counts as success; any other count shows the error and
            // leaves the grid as it is.
            int iResult = Auth.Delete();
            if (iResult == 1)
                CargarDatosTablasStoredsReadOnly();
            else
                Uc_MessageBox.Alert("tAtencion", "Error al eliminar el registro", Uc_MessageBox.Tipo.Error);
        }

        /// <summary>
        /// Loads clients through a second connection. The left grid lists all of them with a tick
        /// for those already allowed, and the right grid shows only the allowed ones.
        /// </summary>
        void CargarGridsMisFacturas()
        {
            TabListCodClienteFacturas.PageVisible = true;

            // Splits the stored list on commas and trims each entry, so "12, 7,,30" becomes "12",
            // "7" and "30".
            List<string> codigosAPermitir = TxtListaCodObmeRix.Text
            .Split(new[] { "," }, StringSplitOptions.RemoveEmptyEntries)
            .Select(cod => cod.Trim())
            .Where(cod => cod != string.Empty)
            .ToList();

            // The client list comes from the record with ID 101 and the server assigned to it, not
            // from the company being edited.
            Auth ObjCompanyObmerix = new ConsultaAuth().CargarFicha(101);
            Servidor ObjServidor = new ConsultaServidor().CargarFicha(ObjCompanyObmerix.ID_SERVIDOR);
            // The stored connection string is decrypted with the global password before use.
            SqlConnection connObmerix = new SqlConnection(Crypt.Decrypt(ObjServidor.CAD_CONN, Globals.CryptPass));

            DataTable TablaClientes = new ConsultaCliente().ConsultaGrid(ObjCompanyObmerix.ID_COMPANY, connObmerix);
            TablaClientes.Columns.Add("SELECCIONADO", typeof(int));

            // Crear una nueva instancia del datatable con el mismo esquema de columnas
            DataTable TablaClientesSeleccionados = TablaClientes.Clone();

            foreach (DataRow row in TablaClientes.Rows)
            {
                string strCodCliente = Convert.ToString(row["COD_CLIENTE"]);

                // An exact string match, so a stored "012" does not match a client code "12".
                bool isAllow = codigosAPermitir.Contains(strCodCliente);

                // The bool is stored in the int column as 1 or 0. The SELECCIONADO = 1 filter in
                // BtAsignarAccesoCodClienteObmerix_Click depends on this.
                row["SELECCIONADO"] = isAllow;

                // Si el código está permitido, añade la fila a la nueva instancia
                if (isAllow)
                {
                    DataRow newRow = TablaClientesSeleccionados.NewRow();
                    // Copies the values into a new row, because a DataRow belonging to one table
                    // cannot be added to another.
                    newRow.ItemArray = row.ItemArray;
                    TablaClientesSeleccionados.Rows.Add(newRow);
                }
            }

            // The columns are rebuilt on every call, because
            // BtAsignarAccesoCodClienteObmerix_Click calls this method again after saving.
            gvClientesObmerix.Columns.Clear();
            int i = 0;
            Utilidades.AnadirColumnaCheckBox(GridClientesObmerix, gvClientesObmerix, "SELECCIONADO", Utilidades.Traducir("tTraducir"), 1, 0, i++, 20);
            Utilidades.AnadirColumna(gvClientesObmerix, "COD_CLIENTE", Utilidades.Traducir("tCodigo"), i++, 90);
            Utilidades.AnadirColumna(gvClientesObmerix, "NOMBRE", Utilidades.Traducir("tNombre"), i++, 200);
            Utilidades.ColumnasEditables(gvClientesObmerix, new List<string> { "SELECCIONADO" });

            gvAccesoFacturas.Columns.Clear();
            i = 0;
            Utilidades.AnadirColumna(gvAccesoFacturas, "COD_CLIENTE", Utilidades.Traducir("tCodigo"), i++, 90);
            Utilidades.AnadirColumna(gvAccesoFacturas, "NOMBRE", Utilidades.Traducir("tNombre"), i++, 200);

            // The left grid is bound to the full table, so the ticks edited there go straight into
            // the rows that the assign button filters.
            GridClientesObmerix.DataSource = TablaClientes;
            GridAccesoFacturas.DataSource = TablaClientesSeleccionados;
        }

        /// <summary>
        /// Works only on an existing company, because the list is saved through Aceptar on the
        /// UPDATE path.
        /// </summary>
        private void BtAsignarAccesoCodClienteObmerix_Click(object sender, EventArgs e)
        {
            if (_sEstado != "UPDATE")
                return;

            DataTable dt = GridClientesObmerix.DataSource as DataTable;

            //Filtramos las filas que tienen "SELECCIONADO" = 1
            DataRow[] rows = dt.Select("SELECCIONADO = 1");

            // Rebuilds the list from the ticked rows, so ticked clients 12 and 30 give "12,30",
            // and no ticks give an empty list.
            TxtListaCodObmeRix.Text = string.Join(",", rows.Select(r => r["COD_CLIENTE"].ToString()));

            // Saves the whole record without closing, then reloads both grids from the list just
            // written.
            Aceptar(false);

            CargarGridsMisFacturas();
        }

        /// <summary>
        /// Reads the ID from the text box, so the box must already be filled, as the load order
        /// guarantees.
        /// </summary>
        void CargarVehiculos()
        {
            ConsultaVehiculo ConsultaVehiculo = new ConsultaVehiculo();
            DataTable dt = ConsultaVehiculo.ConsultaVehiculosCompanyEnAuth(Convert.ToInt32(TxtIdCompany.EditValue));
            GridVehiculos.DataSource = dt;
            LbTotalVehiculos.Text = Convert.ToString(dt.Rows.Count)+" vehículos (propios, activos y habilitados para tráfico)";
        }

        /// <summary>
        /// Grants access to a fixed set of six modules; modules outside that list keep whatever
        /// access they already had.
        /// </summary>
        private void BtAccesoATodos_Click(object sender, EventArgs e)
        {
            Utilidades.MostrarWaitingForm();
            List<Capa_Negocio.Modulos.MODULO> listModulos = new List<Capa_Negocio.Modulos.MODULO>();
            listModulos.Add(Capa_Negocio.Modulos.MODULO.GESTION_COMERCIAL);
            listModulos.Add(Capa_Negocio.Modulos.MODULO.GESTION_IMPAGOS);
            listModulos.Add(Capa_Negocio.Modulos.MODULO.FLOTAS_TRANSPORTES);
            listModulos.Add(Capa_Negocio.Modulos.MODULO.GESTION_OUTSOURCING);
            listModulos.Add(Capa_Negocio.Modulos.MODULO.GESTION_RECURSOS_HUMANOS);
            listModulos.Add(Capa_Negocio.Modulos.MODULO.DIETARIO);

            ModulosAcceso Objeto;
            ConsultaModulosAcceso Consulta = new ConsultaModulosAcceso();

            foreach (Capa_Negocio.Modulos.MODULO ModuloIter in listModulos)
            {
                int iIdModulo = (int)ModuloIter;
                Objeto = new ModulosAcceso();
                Objeto.ID_COMPANY = _id;
                Objeto.ID_MODULO = iIdModulo;
                // Every grant gets the same far expiry date, 1 January 2100.
                Objeto.FECHA_EXPIRACION = new DateTime(2100, 1, 1);

                // An existing grant is deleted and inserted again, so running this twice leaves
                // one row per module with the expiry reset.
                if (Consulta.Existe(Objeto.ID_MODULO, Objeto.ID_COMPANY))
                {
                    Objeto.Delete();
                }
                Objeto.Insert();
            }
            // Reloads the grid so the new ticks show before the waiting form closes.
            CargarDatosModulos();
            Utilidades.CerrarWaitingForm();
        }

        /// <summary>
        /// Checking "copy demo data" clears "insert initial data"; unchecking it does not turn that
        /// option back on.
        /// </summary>
        private void ChkCopiarDatosDemo_CheckedChanged(object sender, EventArgs e)
        {
            if (ChkCopiarDatosDemo.Checked)
                ChkInsertarDatosIniciales.Checked = false;
        }

        /// <summary>
        /// The mail form receives only the company code typed in the form, not the saved record.
        /// </summary>
        private void BtEnvioMailDatosDemo_Click(object sender, EventArgs e)
        {
            Frm_EnvioMailDatosDemo Ventana = new Frm_EnvioMailDatosDemo(TxtCodEmp.Text);
            Ventana.ShowDialog();
        }

        /// <summary>
        /// Replaces the key shown; the new key is stored only when the form is saved.
        /// </summary>
        private void BtGenerarApiKey_Click(object sender, EventArgs e)
        {
            TxtApiKey.Text = generarApiKey();
        }
    }
}
