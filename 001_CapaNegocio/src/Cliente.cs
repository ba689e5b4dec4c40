/*
 * Maps one row of the CLIENTE table to an in-memory object and writes it back. Init gives every
 * field a default, and LlenaDatos copies whatever columns a DataRow happens to carry. Insert,
 * Update and UpdateAppUserPass turn the fields into named parameters for SQL that runs through
 * InterfaceSQL on the TRANS property inherited from ObjetoTransaccional. Every SQL string built
 * here is limited to Globals.ID_COMPANY, and COD_CLIENTE within that company selects the row. Zero
 * in several integer codes, an empty COD_PAIS and a FECHA_ALTA of DateTime.MinValue mean "no
 * value" in memory and are sent as SQL NULL. CambiarCodigoCliente instead runs a stored procedure
 * in a transaction it opens itself.
 */
namespace Capa_Negocio
{
    using System;
    using System.Data;

    // COD_CLIENTE
    // COD_CLIENTE_GRUPO
    // NIF
    // NOMBRE
    // DOMICILIO
    // TELEFONO_1
    // TELEFONO_2
    // TELEFONO_3
    // FAX
    // E_MAIL
    // URL
    // PROVINCIA
    // COD_PAIS
    // COD_POSTAL
    // POBLACION
    // CONTACTO
    // COD_FORMA_PAGO
    // DIA_PAGO_1
    // DIA_PAGO_2
    // DIA_PAGO_3            
    // COD_TIPO_FACT            
    // COD_FACT_DIS
    // OBSERVACION
    // COD_EMPRESA_FACT
    // COLOR
    // TEXTO_FACTURA
    // AVISO
    // LUGAR_SALIDA
    // FACT_MOSTRAR_DIAS
    // ENVIO_DOMICILIO
    // ENVIO_COD_POSTAL
    // ENVIO_POBLACION
    // ENVIO_PROVINCIA
    // ENVIO_COD_PAIS
    // CUENTA_CONTABLE
    // POBLACION_SALIDA
    // ANOTACIONES_PARTE
    // MOVIL_SMS
    // COD_IDIOMA_COMUNICACION
    // COD_CUENTA
    // FECHA_ALTA
    // LIMITE_CREDITO
    // INCLUIR_CIERRE_EN_FACTURA
    // COD_TARIFA
    // COD_FORMA_PAGO_FACTURAE
    // TIPO_FACTURAE
    // COMENTARIOS_PARTE_TRABAJO
    // INCLUIR_ITINERARIO_FACT
    // ESTADO
    // COD_CONOCIDO
    // COD_GRUPO_RETENCIONES
    // APP_USER
    // APP_PASS
    // APP_INFORMACION
    // CUENTA_BANCO_CLIENTE
    // MOSTRAR_HORA_FACTURA
    // FINDER_ACTIVADO_OV
    // NO_ENVIOS_COMERCIALES
    // IBAN
    // SWIFT
    // CONTACTO_FACTURAE_NOMBRE
    // CONTACTO_FACTURAE_MAIL
    // COD_MUNICIPIO_ORIGEN


    /// <summary>
    /// Representa exactamente la tabla Cliente de la 
    /// Base de Datos TALNENIX.mdf
    /// </summary>
    public class Cliente : ObjetoTransaccional
    {
        #region atributos

        /// <summary>
        /// Client number within the company. It stays 0 after construction until LlenaDatos or a
        /// caller sets it, and Insert treats any value of 0 or below as a request to generate a new
        /// number. Together with Globals.ID_COMPANY it is the row key used in the WHERE clauses of
        /// Update and UpdateAppUserPass.
        /// </summary>
        private int _COD_CLIENTE;
        private string _NIF;
        private string _NOMBRE;
        /// <summary>
        /// Optional group code. 0 means no group: Insert and Update both send it as SQL NULL rather
        /// than as the number 0.
        /// </summary>
        private int _COD_CLIENTE_GRUPO;
        private string _DOMICILIO;
        private string _TELEFONO_1;
        private string _TELEFONO_2;
        private string _TELEFONO_3;
        private string _FAX;
        private string _E_MAIL;
        private string _URL;
        private string _PROVINCIA;
        private string _COD_PAIS;
        private string _COD_POSTAL;
        private string _POBLACION;
        private string _CONTACTO;
        /// <summary>
        /// Payment method code. Insert always sends the number as it is, including 0. Update turns
        /// 0 into SQL NULL, so the same in-memory value is stored differently depending on which
        /// method writes it.
        /// </summary>
        private int _COD_FORMA_PAGO;
        private int _DIA_PAGO_1;
        private int _DIA_PAGO_2;
        private int _DIA_PAGO_3;
        /// <summary>
        /// Account code. Both Insert and Update read this field directly and send 0 as SQL NULL, so
        /// a client without an account keeps 0 in memory and NULL in the table.
        /// </summary>
        private int _COD_CUENTA;
        /// <summary>
        /// Init starts this at the one-letter code "C", so a new client that never had the value
        /// set is inserted with that code instead of an empty string.
        /// </summary>
        private string _COD_TIPO_FACT;
        private string _COD_FACT_DIS;
        private string _OBSERVACION;
        /// <summary>
        /// Billing company code. 0 is written as SQL NULL by Insert and Update, and it is also the
        /// column that UpdateCambioMasivoCuentaBancaria filters on and overwrites in bulk.
        /// </summary>
        private int _COD_EMPRESA_FACT;
        private string _COLOR;
        private string _TEXTO_FACTURA;
        private string _AVISO;
        private string _LUGAR_SALIDA;
        private string _FACT_MOSTRAR_DIAS;
        private string _ENVIO_DOMICILIO;
        private string _ENVIO_COD_POSTAL;
        private string _ENVIO_POBLACION;
        private string _ENVIO_PROVINCIA;
        private string _ENVIO_COD_PAIS;
        private string _CUENTA_CONTABLE;
        private string _POBLACION_SALIDA;
        private string _ANOTACIONES_PARTE;
        private string _MOVIL_SMS;
        private string _COD_IDIOMA_COMUNICACION;
        /// <summary>
        /// DateTime.MinValue is the "no date" marker set by Init. Insert and Update compare against
        /// it and send SQL NULL in that case, so the marker never reaches the table as a real date.
        /// </summary>
        private DateTime _FECHA_ALTA;
        /// <summary>
        /// Always sent as a decimal, so 0 is stored as 0 and not as NULL. LlenaDatos only replaces
        /// it when the column is present and not null.
        /// </summary>
        private decimal _LIMITE_CREDITO;
        private bool _INCLUIR_CIERRE_EN_FACTURA;
        private int _COD_TARIFA;
        private string _COD_FORMA_PAGO_FACTURAE;
        private string _TIPO_FACTURAE;
        private string _COMENTARIOS_PARTE_TRABAJO;
        private string _INCLUIR_ITINERARIO_FACT;
        /// <summary>
        /// Init starts this at "A". Insert and Update read the backing field directly, which yields
        /// the same value as the property because the property adds nothing.
        /// </summary>
        private string _ESTADO;
        private int _COD_CONOCIDO;
        private int _COD_GRUPO_RETENCIONES;
        /// <summary>
        /// APP_USER and APP_PASS are written to the database only by UpdateAppUserPass. Insert and
        /// Update leave these columns out, and LlenaDatos is where they are read back.
        /// </summary>
        private string _APP_USER;
        private string _APP_PASS;
        private string _APP_INFORMACION;
        private string _CUENTA_BANCO_CLIENTE;
        private bool _MOSTRAR_HORA_FACTURA;
        private bool _FINDER_ACTIVADO_OV;
        private bool _NO_ENVIOS_COMERCIALES;
        private string _IBAN;
        private string _SWIFT;
        private string _CONTACTO_FACTURAE_NOMBRE;
        private string _CONTACTO_FACTURAE_MAIL;
        private int _COD_MUNICIPIO_ORIGEN;

        #endregion

        #region propiedades

        /// <summary>
        /// Part of the key used by Update, UpdateAppUserPass and CambiarCodigoCliente. Changing it
        /// in memory before Update makes that Update target a different row instead of renaming
        /// this one.
        /// </summary>
        public int COD_CLIENTE
        {
            get { return _COD_CLIENTE; }
            set { _COD_CLIENTE = value; }
        }

        /// <summary>
        /// Unlike most string properties here, the getter normalizes its value. The setter stores
        /// the raw text, so padding or null survive in the field and are only cleaned up on read.
        /// </summary>
        public string NIF
        {
            get
            {
                // The field can only be null if a caller assigned null, because Init starts it at
                // string.Empty and LlenaDatos never assigns null. Returning string.Empty keeps
                // Trim from throwing on that case.
                if (_NIF == null)
                    return string.Empty;
                // Trim removes leading and trailing white space on every read. For example, a
                // stored value of "  abc  " is read as "abc", and that trimmed text is what Insert
                // and Update send as the NIF parameter.
                return this._NIF.Trim();
            }
            set { this._NIF = value; }
        }

        /// <summary>
        /// Same read rule as NIF: null reads as string.Empty and anything else is trimmed. This is
        /// what lets Insert and Update always send a non-null NOMBRE.
        /// </summary>
        public string NOMBRE
        {
            get
            {
                // For example, a field holding " x " reads as "x", and a null field reads as ""
                // rather than throwing.
                return _NOMBRE == null ? string.Empty : _NOMBRE.Trim();
            }
            set { this._NOMBRE = value; }
        }

        public int COD_CLIENTE_GRUPO
        {
            get { return _COD_CLIENTE_GRUPO; }
            set { _COD_CLIENTE_GRUPO = value; }
        }

        /// <summary>
        /// This and the following plain string properties return the field exactly as stored, with
        /// no trimming and no null replacement. A caller that assigns null gets null back, and
        /// Insert and Update then pass that null to objLista.Add as it is.
        /// </summary>
        public string DOMICILIO
        {
            get { return this._DOMICILIO; }
            set { this._DOMICILIO = value; }
        }

        public string TELEFONO_1
        {
            get { return this._TELEFONO_1; }
            set { this._TELEFONO_1 = value; }
        }

        public string TELEFONO_2
        {
            get { return this._TELEFONO_2; }
            set { this._TELEFONO_2 = value; }
        }

        public string TELEFONO_3
        {
            get { return this._TELEFONO_3; }
            set { this._TELEFONO_3 = value; }
        }

        public string FAX
        {
            get { return this._FAX; }
            set { this._FAX = value; }
        }

        public string E_MAIL
        {
            get { return this._E_MAIL; }
            set { this._E_MAIL = value; }
        }

        public string URL
        {
            get { return this._URL; }
            set { this._URL = value; }
        }

        public string PROVINCIA
        {
            get { return this._PROVINCIA; }
            set { this._PROVINCIA = value; }
        }

        /// <summary>
        /// Insert and Update compare this value with string.Empty and send SQL NULL when it
        /// matches. Only an exactly empty string triggers that; white space does not.
        /// </summary>
        public string COD_PAIS
        {
            get { return this._COD_PAIS; }
            set { this._COD_PAIS = value; }
        }

        public string COD_POSTAL
        {
            get { return this._COD_POSTAL; }
            set { this._COD_POSTAL = value; }
        }

        public string POBLACION
        {
            get { return this._POBLACION; }
            set { this._POBLACION = value; }
        }

        public string CONTACTO
        {
            get { return this._CONTACTO; }
            set { this._CONTACTO = value; }
        }

        public int COD_FORMA_PAGO
        {
            get { return this._COD_FORMA_PAGO; }
            set { this._COD_FORMA_PAGO = value; }
        }

        public int DIA_PAGO_1
        {
            get { return this._DIA_PAGO_1; }
            set { this._DIA_PAGO_1 = value; }
        }

        public int DIA_PAGO_2
        {
            get { return this._DIA_PAGO_2; }
            set { this._DIA_PAGO_2 = value; }
        }

        public int DIA_PAGO_3
        {
            get { return this._DIA_PAGO_3; }
            set { this._DIA_PAGO_3 = value; }
        }

        public int COD_CUENTA
        {
            get { return this._COD_CUENTA; }
            set { this._COD_CUENTA = value; }
        }

        public string COD_TIPO_FACT
        {
            get { return this._COD_TIPO_FACT; }
            set { this._COD_TIPO_FACT = value; }
        }

        public string COD_FACT_DIS
        {
            get { return this._COD_FACT_DIS; }
            set { this._COD_FACT_DIS = value; }
        }

        public string OBSERVACION
        {
            get { return this._OBSERVACION; }
            set { this._OBSERVACION = value; }
        }

        public int COD_EMPRESA_FACT
        {
            get { return this._COD_EMPRESA_FACT; }
            set { this._COD_EMPRESA_FACT = value; }
        }

        public string COLOR
        {
            get { return this._COLOR; }
            set { this._COLOR = value; }
        }

        public string TEXTO_FACTURA
        {
            get { return this._TEXTO_FACTURA; }
            set { this._TEXTO_FACTURA = value; }
        }

        public string AVISO
        {
            get { return this._AVISO; }
            set { this._AVISO = value; }
        }

        public string LUGAR_SALIDA
        {
            get { return this._LUGAR_SALIDA; }
            set { this._LUGAR_SALIDA = value; }
        }

        public string COD_IDIOMA_COMUNICACION
        {
            get { return this._COD_IDIOMA_COMUNICACION; }
            set { this._COD_IDIOMA_COMUNICACION = value; }
        }

        public string FACT_MOSTRAR_DIAS
        {
            get { return this._FACT_MOSTRAR_DIAS; }
            set { this._FACT_MOSTRAR_DIAS = value; }
        }

        //DIRECCIONES ENVIO FACTURA

        public string ENVIO_DOMICILIO
        {
            get { return this._ENVIO_DOMICILIO; }
            set { this._ENVIO_DOMICILIO = value; }
        }

        public string ENVIO_COD_POSTAL
        {
            get { return this._ENVIO_COD_POSTAL; }
            set { this._ENVIO_COD_POSTAL = value; }
        }

        public string ENVIO_POBLACION
        {
            get { return this._ENVIO_POBLACION; }
            set { this._ENVIO_POBLACION = value; }
        }

        public string ENVIO_PROVINCIA
        {
            get { return this._ENVIO_PROVINCIA; }
            set { this._ENVIO_PROVINCIA = value; }
        }

        public string ENVIO_COD_PAIS
        {
            get { return this._ENVIO_COD_PAIS; }
            set { this._ENVIO_COD_PAIS = value; }
        }

        /// <summary>
        /// Update stores an empty string here as SQL NULL, while Insert sends the string as it is.
        /// After an Insert followed by an Update with no change, the column can therefore go from
        /// "" to NULL.
        /// </summary>
        public string CUENTA_CONTABLE
        {
            get { return this._CUENTA_CONTABLE; }
            set { this._CUENTA_CONTABLE = value; }
        }

        public string POBLACION_SALIDA
        {
            get { return this._POBLACION_SALIDA; }
            set { this._POBLACION_SALIDA = value; }
        }

        public string ANOTACIONES_PARTE
        {
            get { return this._ANOTACIONES_PARTE; }
            set { this._ANOTACIONES_PARTE = value; }
        }

        public string MOVIL_SMS
        {
            get { return this._MOVIL_SMS; }
            set { this._MOVIL_SMS = value; }
        }

        /// <summary>
        /// Holds DateTime.MinValue until a real date is set. The parameter type used when saving is
        /// SqlDbType.Date, so any time of day on this value is not kept in the table.
        /// </summary>
        public DateTime FECHA_ALTA
        {
            get { return this._FECHA_ALTA; }
            set { this._FECHA_ALTA = value; }
        }

        /// <summary>
        /// Sent as SqlDbType.Decimal on every save, with no NULL mapping.
        /// </summary>
        public decimal LIMITE_CREDITO
        {
            get { return this._LIMITE_CREDITO; }
            set { this._LIMITE_CREDITO = value; }
        }

        public bool INCLUIR_CIERRE_EN_FACTURA
        {
            get { return this._INCLUIR_CIERRE_EN_FACTURA; }
            set { this._INCLUIR_CIERRE_EN_FACTURA = value; }
        }

        public int COD_TARIFA
        {
            get { return this._COD_TARIFA; }
            set { this._COD_TARIFA = value; }
        }

        public string COD_FORMA_PAGO_FACTURAE
        {
            get { return this._COD_FORMA_PAGO_FACTURAE; }
            set { this._COD_FORMA_PAGO_FACTURAE = value; }
        }

        public string TIPO_FACTURAE
        {
            get { return this._TIPO_FACTURAE; }
            set { this._TIPO_FACTURAE = value; }
        }

        public string COMENTARIOS_PARTE_TRABAJO
        {
            get { return this._COMENTARIOS_PARTE_TRABAJO; }
            set { this._COMENTARIOS_PARTE_TRABAJO = value; }
        }

        /// <summary>
        /// Held as text rather than bool. Init starts it at "N", and it is sent as NVarChar.
        /// </summary>
        public string INCLUIR_ITINERARIO_FACT
        {
            get { return this._INCLUIR_ITINERARIO_FACT; }
            set { this._INCLUIR_ITINERARIO_FACT = value; }
        }

        /// <summary>
        /// Default "A" from Init. LlenaDatos replaces it only when the ESTADO column is present and
        /// non-empty.
        /// </summary>
        public string ESTADO
        {
            get { return this._ESTADO; }
            set { this._ESTADO = value; }
        }
        /// <summary>
        /// Nuevo: Código del grupo en el apartado conocidos
        /// </summary>
        public int COD_CONOCIDO
        {
            get { return this._COD_CONOCIDO; }
            set { this._COD_CONOCIDO = value; }
        }

        public int COD_GRUPO_RETENCIONES
        {
            get { return this._COD_GRUPO_RETENCIONES; }
            set { this._COD_GRUPO_RETENCIONES = value; }
        }

        /// <summary>
        /// Persisted only through UpdateAppUserPass, which writes this and APP_PASS together for
        /// the current COD_CLIENTE.
        /// </summary>
        public string APP_USER
        {
            get { return this._APP_USER; }
            set { this._APP_USER = value; }
        }

        /// <summary>
        /// Sent as NVarChar by UpdateAppUserPass exactly as held here. No transformation of the
        /// value happens in this class.
        /// </summary>
        public string APP_PASS
        {
            get { return this._APP_PASS; }
            set { this._APP_PASS = value; }
        }

        public string APP_INFORMACION
        {
            get { return this._APP_INFORMACION; }
            set { this._APP_INFORMACION = value; }
        }

        public string CUENTA_BANCO_CLIENTE
        {
            get { return this._CUENTA_BANCO_CLIENTE; }
            set { this._CUENTA_BANCO_CLIENTE = value; }
        }

        /// <summary>
        /// Defaults to true in Init, unlike the other bool fields, which start false. A new client
        /// therefore saves 1 in this bit column unless a caller clears it.
        /// </summary>
        public bool MOSTRAR_HORA_FACTURA
        {
            get { return this._MOSTRAR_HORA_FACTURA; }
            set { this._MOSTRAR_HORA_FACTURA = value; }
        }
        public bool FINDER_ACTIVADO_OV
        {
            get { return this._FINDER_ACTIVADO_OV; }
            set { this._FINDER_ACTIVADO_OV = value; }
        }

        public bool NO_ENVIOS_COMERCIALES
        {
            get { return this._NO_ENVIOS_COMERCIALES; }
            set { this._NO_ENVIOS_COMERCIALES = value; }
        }

        public string IBAN
        {
            get { return this._IBAN; }
            set { this._IBAN = value; }
        }

        public string SWIFT
        {
            get { return this._SWIFT; }
            set { this._SWIFT = value; }
        }
        public string CONTACTO_FACTURAE_NOMBRE
        {
            get { return this._CONTACTO_FACTURAE_NOMBRE; }
            set { this._CONTACTO_FACTURAE_NOMBRE = value; }
        }

        public string CONTACTO_FACTURAE_MAIL
        {
            get { return this._CONTACTO_FACTURAE_MAIL; }
            set { this._CONTACTO_FACTURAE_MAIL = value; }
        }

        /// <summary>
        /// 0 means no municipality. Insert and Update send it as SQL NULL in that case.
        /// </summary>
        public int COD_MUNICIPIO_ORIGEN
        {
            get { return this._COD_MUNICIPIO_ORIGEN; }
            set { this._COD_MUNICIPIO_ORIGEN = value; }
        }

        #endregion

        #region Constructores

        /// <summary>
        /// Every instance goes through Init, so all string fields start as string.Empty or a fixed
        /// code and never as null.
        /// </summary>
        public Cliente()
        {
            this.Init();
        }

        #endregion

        #region metodos privados
        /// <summary>
        /// Gives each backing field its starting value. LlenaDatos only overwrites fields whose
        /// column is present and non-null, so these defaults are what remains for any column a
        /// DataRow lacks or holds as NULL.
        /// </summary>
        private void Init()
        {
            // Iniciar a los valores por defecto
            this._COD_CLIENTE = 0;
            // Empty rather than null, so Insert and Update can pass the strings straight into
            // parameters without a null check.
            this._NIF = string.Empty;
            this._NOMBRE = string.Empty;
            this._COD_CLIENTE_GRUPO = 0;
            this._DOMICILIO = string.Empty;
            this._TELEFONO_1 = string.Empty;
            this._TELEFONO_2 = string.Empty;
            this._TELEFONO_3 = string.Empty;
            this._FAX = string.Empty;
            this._E_MAIL = string.Empty;
            this._URL = string.Empty;
            this._PROVINCIA = string.Empty;
            this._COD_PAIS = string.Empty;
            this._COD_POSTAL = string.Empty;
            this._POBLACION = string.Empty;
            this._CONTACTO = string.Empty;
            this._COD_FORMA_PAGO = 0;
            this._DIA_PAGO_1 = 0;
            this._DIA_PAGO_2 = 0;
            this._DIA_PAGO_3 = 0;
            // A fixed starting code instead of empty. A new client is inserted with "C" unless the
            // caller changes it.
            this._COD_TIPO_FACT = "C";
            this._COD_FACT_DIS = string.Empty;
            this._OBSERVACION = string.Empty;
            this._COD_EMPRESA_FACT = 0;
            this._TEXTO_FACTURA = string.Empty;
            this._AVISO = string.Empty;
            this._LUGAR_SALIDA = string.Empty;
            this._FACT_MOSTRAR_DIAS = string.Empty;
            this._ENVIO_DOMICILIO = string.Empty;
            this._ENVIO_COD_POSTAL = string.Empty;
            this._ENVIO_POBLACION = string.Empty;
            this._ENVIO_PROVINCIA = string.Empty;
            this._ENVIO_COD_PAIS = string.Empty;
            this._CUENTA_CONTABLE = string.Empty;
            this._POBLACION_SALIDA = string.Empty;
            this._ANOTACIONES_PARTE = string.Empty;
            this._MOVIL_SMS = string.Empty;
            this._COD_IDIOMA_COMUNICACION = string.Empty;
            this._COD_CUENTA = 0;
            this._COLOR = string.Empty;
            this._LIMITE_CREDITO = 0;
            // This marker makes Insert and Update send FECHA_ALTA as SQL NULL for a client whose
            // date was never set.
            this._FECHA_ALTA = DateTime.MinValue;
            this._INCLUIR_CIERRE_EN_FACTURA = false;
            this._COD_TARIFA = 0;
            this._COD_FORMA_PAGO_FACTURAE = string.Empty;
            this._TIPO_FACTURAE = string.Empty;
            this._COMENTARIOS_PARTE_TRABAJO = string.Empty;
            // Text flag starting at "N". It is not a bool, so comparisons elsewhere must use the
            // string.
            this._INCLUIR_ITINERARIO_FACT = "N";
            // Starting state code for a new client, kept as text.
            this._ESTADO = "A";
            this._COD_CONOCIDO = 0;
            this._COD_GRUPO_RETENCIONES = 0;
            this._APP_USER = string.Empty;
            this._APP_PASS = string.Empty;
            this._APP_INFORMACION = string.Empty;
            this._CUENTA_BANCO_CLIENTE = string.Empty;
            // The only bool that starts true.
            this._MOSTRAR_HORA_FACTURA = true;
            this._FINDER_ACTIVADO_OV = false;
            this._NO_ENVIOS_COMERCIALES = false;
            this._IBAN = string.Empty;
            this._SWIFT = string.Empty;
            this._CONTACTO_FACTURAE_NOMBRE = string.Empty;
            this._CONTACTO_FACTURAE_MAIL = string.Empty;
            this._COD_MUNICIPIO_ORIGEN = 0;
        }

        #endregion

        #region metodos publicos
        /// <summary>
        /// Inserta un registro en la Base de Datos
        /// </summary>
        public int Insert()
        {
            // Value from InterfaceSQL.EjecutarComandoSQL, returned to the caller unchanged.
            int iRetorno;

            // Named parameters collected here must match every @name in sQuery, or the statement
            // cannot run.
            ListaParamsProc objLista = new ListaParamsProc();

            // Explicit column list with one @parameter per column in the same order. ID_COMPANY
            // comes from Globals rather than from the object. TELEFONO_3, FACT_MOSTRAR_DIAS,
            // ANOTACIONES_PARTE, MOVIL_SMS and the APP_ columns do not appear in this list, so any
            // value in those fields is not written by this statement.
            string sQuery = "INSERT INTO " +
                                    "CLIENTE ( " +
                                    "ID_COMPANY, " +
                                    "COD_CLIENTE, " +
                                    "NIF, " +
                                    "NOMBRE, " +
                                    "COD_CLIENTE_GRUPO, " +
                                    "DOMICILIO, " +
                                    "TELEFONO_1, " +
                                    "TELEFONO_2, " +
                                    "FAX, " +
                                    "E_MAIL, " +
                                    "URL, " +
                                    "PROVINCIA, " +
                                    "COD_PAIS, " +
                                    "COD_POSTAL, " +
                                    "POBLACION, " +
                                    "CONTACTO, " +
                                    "COD_FORMA_PAGO, " +
                                    "DIA_PAGO_1, " +
                                    "DIA_PAGO_2, " +
                                    "DIA_PAGO_3, " +
                                    "COD_TIPO_FACT, " +
                                    "COD_FACT_DIS, " +
                                    "OBSERVACION, " +
                                    "COD_EMPRESA_FACT, " +
                                    "TEXTO_FACTURA, " +
                                    "AVISO, " +
                                    "LUGAR_SALIDA, " +
                                    "ENVIO_DOMICILIO, " +
                                    "ENVIO_COD_POSTAL, " +
                                    "ENVIO_POBLACION, " +
                                    "ENVIO_PROVINCIA, " +
                                    "ENVIO_COD_PAIS, " +
                                    "CUENTA_CONTABLE, " +
                                    "POBLACION_SALIDA, " +
                                    "COD_IDIOMA_COMUNICACION, " +
                                    "COD_CUENTA, " +
                                    "COLOR, " +
                                    "FECHA_ALTA, " +
                                    "LIMITE_CREDITO, " +
                                    "INCLUIR_CIERRE_EN_FACTURA, " +
                                    "COD_TARIFA, " +
                                    "COD_FORMA_PAGO_FACTURAE, " +
                                    "TIPO_FACTURAE, " +
                                    "COMENTARIOS_PARTE_TRABAJO, " +
                                    "INCLUIR_ITINERARIO_FACT, " +
                                    "ESTADO, " +
                                    "COD_CONOCIDO, " +
                                    "COD_GRUPO_RETENCIONES, " +
                                    "CUENTA_BANCO_CLIENTE, " +
                                    "MOSTRAR_HORA_FACTURA, " +
                                    "FINDER_ACTIVADO_OV, " +
                                    "NO_ENVIOS_COMERCIALES, " +
                                    "IBAN, " +
                                    "SWIFT, " +
                                    "CONTACTO_FACTURAE_NOMBRE, " +
                                    "CONTACTO_FACTURAE_MAIL, " +
                                    "COD_MUNICIPIO_ORIGEN " +
                                ") VALUES " +
                                "( " +
                                    "@ID_COMPANY, " +
                                    "@COD_CLIENTE, " +
                                    "@NIF, " +
                                    "@NOMBRE, " +
                                    "@COD_CLIENTE_GRUPO, " +
                                    "@DOMICILIO, " +
                                    "@TELEFONO_1, " +
                                    "@TELEFONO_2, " +
                                    "@FAX, " +
                                    "@E_MAIL, " +
                                    "@URL, " +
                                    "@PROVINCIA, " +
                                    "@COD_PAIS, " +
                                    "@COD_POSTAL, " +
                                    "@POBLACION, " +
                                    "@CONTACTO, " +
                                    "@COD_FORMA_PAGO, " +
                                    "@DIA_PAGO_1, " +
                                    "@DIA_PAGO_2, " +
                                    "@DIA_PAGO_3, " +
                                    "@COD_TIPO_FACT, " +
                                    "@COD_FACT_DIS, " +
                                    "@OBSERVACION, " +
                                    "@COD_EMPRESA_FACT, " +
                                    "@TEXTO_FACTURA, " +
                                    "@AVISO, " +
                                    "@LUGAR_SALIDA, " +
                                    "@ENVIO_DOMICILIO, " +
                                    "@ENVIO_COD_POSTAL, " +
                                    "@ENVIO_POBLACION, " +
                                    "@ENVIO_PROVINCIA, " +
                                    "@ENVIO_COD_PAIS, " +
                                    "@CUENTA_CONTABLE, " +
                                    "@POBLACION_SALIDA, " +
                                    "@COD_IDIOMA_COMUNICACION, " +
                                    "@COD_CUENTA, " +
                                    "@COLOR, " +
                                    "@FECHA_ALTA, " +
                                    "@LIMITE_CREDITO, " +
                                    "@INCLUIR_CIERRE_EN_FACTURA, " +
                                    "@COD_TARIFA, " +
                                    "@COD_FORMA_PAGO_FACTURAE, " +
                                    "@TIPO_FACTURAE, " +
                                    "@COMENTARIOS_PARTE_TRABAJO, " +
                                    "@INCLUIR_ITINERARIO_FACT, " +
                                    "@ESTADO, " +
                                    "@COD_CONOCIDO, " +
                                    "@COD_GRUPO_RETENCIONES, " +
                                    "@CUENTA_BANCO_CLIENTE, " +
                                    "@MOSTRAR_HORA_FACTURA, " +
                                    "@FINDER_ACTIVADO_OV, " +
                                    "@NO_ENVIOS_COMERCIALES, " +
                                    "@IBAN, " +
                                    "@SWIFT, " +
                                    "@CONTACTO_FACTURAE_NOMBRE, " +
                                    "@CONTACTO_FACTURAE_MAIL, " +
                                    "@COD_MUNICIPIO_ORIGEN " +
                                ") ";

            // Query object used only to obtain the highest existing id when a new client number
            // has to be generated.
            var objData = new ConsultaCliente();
            // Hands over the caller's transaction, so the id lookup runs on the same TRANS as the
            // INSERT that follows.
            objData.TRANS = this.TRANS;

            // A COD_CLIENTE of 0 or below means the caller wants a number generated. Any positive
            // value is inserted exactly as given.
            if (this.COD_CLIENTE <= 0)
            {
                // The new number is whatever RecuperaId returns plus one. For example, a return of
                // 41 gives COD_CLIENTE 42, and the property is updated, so the caller can read the
                // assigned number after Insert.
                this.COD_CLIENTE = objData.RecuperaId() + 1;
            }

            // NOT NULL
            objLista.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            // Reads the property after the generation step above, so the generated number is the
            // one sent.
            objLista.Add("COD_CLIENTE", SqlDbType.Int, this.COD_CLIENTE);
            // Goes through the NOMBRE getter, so the stored text is trimmed and never null.
            objLista.Add("NOMBRE", SqlDbType.VarChar, this.NOMBRE);

            // 0 means no group and is written as NULL. Any other value is sent as the integer.
            if (this.COD_CLIENTE_GRUPO == 0) objLista.Add("COD_CLIENTE_GRUPO", SqlDbType.Int, System.DBNull.Value);
            else objLista.Add("COD_CLIENTE_GRUPO", SqlDbType.Int, this.COD_CLIENTE_GRUPO);

            // NOT NULL
            objLista.Add("NIF", SqlDbType.VarChar, this.NIF);
            
            // NOMBRE, NIF, TELEFONO_1, TELEFONO_2, E_MAIL, COD_IDIOMA_COMUNICACION, URL, DOMICILIO, 
            // COD_POSTAL, POBLACION, PROVINCIA, COD_PAIS, ENVIO_DOMICILIO, ENVIO_COD_POSTAL, ENVIO_POBLACION, 
            // ENVIO_PROVINCIA, ENVIO_COD_PAIS, CONTACTO, CUENTA_CONTABLE, COLOR. Los anteriores son VARCHAR
            objLista.Add("TELEFONO_1", SqlDbType.VarChar, this.TELEFONO_1);
            // Convert.ToString on a string returns the same string, so this sends the same value
            // as the other phone columns.
            objLista.Add("TELEFONO_2", SqlDbType.VarChar, System.Convert.ToString(this.TELEFONO_2));
            objLista.Add("FAX", SqlDbType.VarChar, this.FAX);
            objLista.Add("E_MAIL", SqlDbType.VarChar, this.E_MAIL);
            objLista.Add("COD_IDIOMA_COMUNICACION", SqlDbType.VarChar, this.COD_IDIOMA_COMUNICACION);
            objLista.Add("URL", SqlDbType.VarChar, this.URL);
            objLista.Add("DOMICILIO", SqlDbType.VarChar, this.DOMICILIO);
            objLista.Add("COD_POSTAL", SqlDbType.VarChar, this.COD_POSTAL);
            objLista.Add("POBLACION", SqlDbType.VarChar, this.POBLACION);
            objLista.Add("PROVINCIA", SqlDbType.VarChar, this.PROVINCIA);

            // Exact comparison with string.Empty: an empty country code becomes NULL, and any
            // other value, including white space, is sent as text.
            if (COD_PAIS == string.Empty) objLista.Add("COD_PAIS", SqlDbType.VarChar, System.DBNull.Value);
            else objLista.Add("COD_PAIS", SqlDbType.VarChar, this.COD_PAIS);

            objLista.Add("ENVIO_DOMICILIO", SqlDbType.VarChar, this.ENVIO_DOMICILIO);
            objLista.Add("ENVIO_COD_POSTAL", SqlDbType.VarChar, this.ENVIO_COD_POSTAL);
            objLista.Add("ENVIO_POBLACION", SqlDbType.VarChar, this.ENVIO_POBLACION);
            objLista.Add("ENVIO_PROVINCIA", SqlDbType.VarChar, this.ENVIO_PROVINCIA);
            objLista.Add("ENVIO_COD_PAIS", SqlDbType.VarChar, this.ENVIO_COD_PAIS);
            objLista.Add("CONTACTO", SqlDbType.VarChar, this.CONTACTO);

            objLista.Add("CUENTA_CONTABLE", SqlDbType.VarChar, this.CUENTA_CONTABLE);


            objLista.Add("COLOR", SqlDbType.VarChar, this.COLOR);

            // Sent as the raw integer even when it is 0.
            objLista.Add("COD_FORMA_PAGO", SqlDbType.Int, this.COD_FORMA_PAGO);

            objLista.Add("DIA_PAGO_1", SqlDbType.Int, this.DIA_PAGO_1);
            objLista.Add("DIA_PAGO_2", SqlDbType.Int, this.DIA_PAGO_2);
            objLista.Add("DIA_PAGO_3", SqlDbType.Int, this.DIA_PAGO_3);
            objLista.Add("COD_TIPO_FACT", SqlDbType.VarChar, this.COD_TIPO_FACT);
            objLista.Add("COD_FACT_DIS", SqlDbType.VarChar, this.COD_FACT_DIS);
            objLista.Add("OBSERVACION", SqlDbType.VarChar, this.OBSERVACION);

            // A non-zero billing company code is sent as it is, and 0 becomes NULL.
            if (this.COD_EMPRESA_FACT != 0) objLista.Add("COD_EMPRESA_FACT", SqlDbType.Int, this.COD_EMPRESA_FACT);
            else objLista.Add("COD_EMPRESA_FACT", SqlDbType.Int, System.DBNull.Value);

            // Reads the field directly. 0 is written as NULL.
            if (_COD_CUENTA == 0)
                objLista.Add("COD_CUENTA", SqlDbType.Int, System.DBNull.Value);
            else
                objLista.Add("COD_CUENTA", SqlDbType.Int, _COD_CUENTA);

            // No informados
            objLista.Add("TEXTO_FACTURA", SqlDbType.VarChar, this.TEXTO_FACTURA);
            objLista.Add("AVISO", SqlDbType.VarChar, this.AVISO);
            objLista.Add("LUGAR_SALIDA", SqlDbType.VarChar, this.LUGAR_SALIDA);
            objLista.Add("POBLACION_SALIDA", SqlDbType.VarChar, this.POBLACION_SALIDA);

            // MinValue is the no-date marker from Init and becomes NULL. Any other date is sent as
            // SqlDbType.Date.
            if (FECHA_ALTA == DateTime.MinValue) objLista.Add("FECHA_ALTA", SqlDbType.Date, System.DBNull.Value);
            else objLista.Add("FECHA_ALTA", SqlDbType.Date, this.FECHA_ALTA);

            // Always sent as a number, so a limit of 0 is stored as 0.
            objLista.Add("LIMITE_CREDITO", SqlDbType.Decimal, this.LIMITE_CREDITO);
            objLista.Add("INCLUIR_CIERRE_EN_FACTURA", SqlDbType.Bit, this.INCLUIR_CIERRE_EN_FACTURA);


            // 0 means no tariff and becomes NULL.
            if (this.COD_TARIFA == 0)
                objLista.Add("COD_TARIFA", SqlDbType.Int, System.DBNull.Value);
            else
                objLista.Add("COD_TARIFA", SqlDbType.Int, this.COD_TARIFA);

            objLista.Add("COD_FORMA_PAGO_FACTURAE", SqlDbType.VarChar, this.COD_FORMA_PAGO_FACTURAE);
            objLista.Add("TIPO_FACTURAE", SqlDbType.VarChar, this.TIPO_FACTURAE);
            // From here on several text columns are sent as NVarChar instead of VarChar.
            objLista.Add("COMENTARIOS_PARTE_TRABAJO", SqlDbType.NVarChar, this.COMENTARIOS_PARTE_TRABAJO);
            objLista.Add("INCLUIR_ITINERARIO_FACT", SqlDbType.NVarChar, this.INCLUIR_ITINERARIO_FACT);

            // Reads the backing field directly.
            objLista.Add("ESTADO", SqlDbType.NVarChar, this._ESTADO);

            // The checks on the fields and on the properties are equivalent, because the
            // properties only pass the field through. 0 becomes NULL.
            if (this._COD_CONOCIDO == 0)
                objLista.Add("COD_CONOCIDO", SqlDbType.Int, System.DBNull.Value);
            else
                objLista.Add("COD_CONOCIDO", SqlDbType.Int, this.COD_CONOCIDO);

            if (this._COD_GRUPO_RETENCIONES == 0)
                objLista.Add("COD_GRUPO_RETENCIONES", SqlDbType.Int, System.DBNull.Value);
            else
                objLista.Add("COD_GRUPO_RETENCIONES", SqlDbType.Int, this.COD_GRUPO_RETENCIONES);

            objLista.Add("CUENTA_BANCO_CLIENTE", SqlDbType.VarChar, this.CUENTA_BANCO_CLIENTE);
            objLista.Add("MOSTRAR_HORA_FACTURA", SqlDbType.Bit, this.MOSTRAR_HORA_FACTURA);
            objLista.Add("FINDER_ACTIVADO_OV", SqlDbType.Bit, this.FINDER_ACTIVADO_OV);
            objLista.Add("NO_ENVIOS_COMERCIALES", SqlDbType.Bit, this.NO_ENVIOS_COMERCIALES);
            objLista.Add("IBAN", SqlDbType.NVarChar, this.IBAN);
            objLista.Add("SWIFT", SqlDbType.NVarChar, this.SWIFT);

            objLista.Add("CONTACTO_FACTURAE_NOMBRE", SqlDbType.NVarChar, this.CONTACTO_FACTURAE_NOMBRE);
            objLista.Add("CONTACTO_FACTURAE_MAIL", SqlDbType.NVarChar, this.CONTACTO_FACTURAE_MAIL);

            // Same zero-to-NULL mapping as the other optional codes.
            if (this.COD_MUNICIPIO_ORIGEN == 0)
                objLista.Add("COD_MUNICIPIO_ORIGEN", SqlDbType.Int, System.DBNull.Value);
            else
                objLista.Add("COD_MUNICIPIO_ORIGEN", SqlDbType.Int, this.COD_MUNICIPIO_ORIGEN);

            // Runs the INSERT on this object's TRANS with every parameter collected above.
            iRetorno = InterfaceSQL.EjecutarComandoSQL(sQuery, objLista, this.TRANS);
            // Fin Gestión de parámetros

            return iRetorno;
        }

        /// <summary>
        /// Actualiza un registro en la Base de Datos
        /// </summary>
        public int Update()
        {
            int iRetorno;

            // Parameters must match the @names in the UPDATE text below.
            ListaParamsProc objLista = new ListaParamsProc();

            // Overwrites every listed column of one client row. The WHERE clause needs both the
            // company and COD_CLIENTE, so a COD_CLIENTE with no existing row in this company
            // changes nothing. The column set mirrors Insert, and the APP_USER and APP_PASS
            // columns are left to UpdateAppUserPass.
            string sQuery = "UPDATE " +
                                "CLIENTE SET " +
                                "NIF = @NIF, " +
                                "NOMBRE = @NOMBRE, " +
                                "COD_CLIENTE_GRUPO = @COD_CLIENTE_GRUPO, " +
                                "TELEFONO_1 = @TELEFONO_1, " +
                                "TELEFONO_2 = @TELEFONO_2, " +
                                "FAX = @FAX, " +
                                "E_MAIL = @E_MAIL, " +
                                "COD_IDIOMA_COMUNICACION = @COD_IDIOMA_COMUNICACION, " +
                                "URL = @URL, " +
                                "DOMICILIO = @DOMICILIO, " +
                                "COD_POSTAL = @COD_POSTAL, " +
                                "POBLACION = @POBLACION, " +
                                "PROVINCIA = @PROVINCIA, " +
                                "COD_PAIS = @COD_PAIS, " +
                                "ENVIO_DOMICILIO = @ENVIO_DOMICILIO, " +
                                "ENVIO_COD_POSTAL = @ENVIO_COD_POSTAL, " +
                                "ENVIO_POBLACION = @ENVIO_POBLACION, " +
                                "ENVIO_PROVINCIA = @ENVIO_PROVINCIA, " +
                                "ENVIO_COD_PAIS = @ENVIO_COD_PAIS, " +
                                "CONTACTO = @CONTACTO, " +
                                "COD_FORMA_PAGO = @COD_FORMA_PAGO, " +
                                "DIA_PAGO_1 = @DIA_PAGO_1, " +
                                "DIA_PAGO_2 = @DIA_PAGO_2, " +
                                "DIA_PAGO_3 = @DIA_PAGO_3, " +
                                "COD_TIPO_FACT = @COD_TIPO_FACT, " +
                                "COD_FACT_DIS = @COD_FACT_DIS, " +
                                "OBSERVACION = @OBSERVACION, " +
                                "COD_EMPRESA_FACT = @COD_EMPRESA_FACT, " +

                                "COD_CUENTA = @COD_CUENTA, " +
                                "TEXTO_FACTURA = @TEXTO_FACTURA, " +
                                "AVISO = @AVISO, " +
                                "LUGAR_SALIDA = @LUGAR_SALIDA, " +
                                "POBLACION_SALIDA = @POBLACION_SALIDA, " +
                                "CUENTA_CONTABLE = @CUENTA_CONTABLE, " +
                                "COLOR = @COLOR, " +
                                "FECHA_ALTA = @FECHA_ALTA, " +
                                "LIMITE_CREDITO = @LIMITE_CREDITO, " +
                                "INCLUIR_CIERRE_EN_FACTURA = @INCLUIR_CIERRE_EN_FACTURA, " +
                                "COD_TARIFA = @COD_TARIFA, " +
                                "COD_FORMA_PAGO_FACTURAE = @COD_FORMA_PAGO_FACTURAE, " +
                                "TIPO_FACTURAE = @TIPO_FACTURAE, " +
                                "COMENTARIOS_PARTE_TRABAJO = @COMENTARIOS_PARTE_TRABAJO, " +
                                "INCLUIR_ITINERARIO_FACT = @INCLUIR_ITINERARIO_FACT, " +
                                "ESTADO = @ESTADO, " +
                                "COD_CONOCIDO = @COD_CONOCIDO, " +
                                "COD_GRUPO_RETENCIONES = @COD_GRUPO_RETENCIONES, " +
                                "CUENTA_BANCO_CLIENTE = @CUENTA_BANCO_CLIENTE, " +
                                "MOSTRAR_HORA_FACTURA = @MOSTRAR_HORA_FACTURA, " +
                                "FINDER_ACTIVADO_OV = @FINDER_ACTIVADO_OV, " +
                                "NO_ENVIOS_COMERCIALES = @NO_ENVIOS_COMERCIALES, " +
                                "IBAN = @IBAN, " +
                                "SWIFT = @SWIFT, " +
                                "CONTACTO_FACTURAE_NOMBRE = @CONTACTO_FACTURAE_NOMBRE, " +
                                "CONTACTO_FACTURAE_MAIL = @CONTACTO_FACTURAE_MAIL, " +
                                "COD_MUNICIPIO_ORIGEN = @COD_MUNICIPIO_ORIGEN " +
                            "WHERE " +
                                "ID_COMPANY = @ID_COMPANY " +
                                "AND COD_CLIENTE = @COD_CLIENTE ";

            // NOT NULL
            objLista.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            // Used only in the WHERE clause. Unlike Insert, no new number is generated when the
            // value is 0 or below.
            objLista.Add("COD_CLIENTE", SqlDbType.Int, this.COD_CLIENTE);
            objLista.Add("NOMBRE", SqlDbType.VarChar, this.NOMBRE);

            // 0 clears the group to NULL.
            if (this.COD_CLIENTE_GRUPO == 0) objLista.Add("COD_CLIENTE_GRUPO", SqlDbType.Int, System.DBNull.Value);
            else objLista.Add("COD_CLIENTE_GRUPO", SqlDbType.Int, this.COD_CLIENTE_GRUPO);

            // NOT NULL
            objLista.Add("NIF", SqlDbType.VarChar, this.NIF);
            
            // NOMBRE, NIF, TELEFONO_1, TELEFONO_2, E_MAIL, COD_IDIOMA_COMUNICACION, URL, DOMICILIO, 
            // COD_POSTAL, POBLACION, PROVINCIA, COD_PAIS, ENVIO_DOMICILIO, ENVIO_COD_POSTAL, ENVIO_POBLACION, 
            // ENVIO_PROVINCIA, ENVIO_COD_PAIS, CONTACTO, CUENTA_CONTABLE, COLOR. Los anteriores son VARCHAR
            objLista.Add("TELEFONO_1", SqlDbType.VarChar, this.TELEFONO_1);
            objLista.Add("TELEFONO_2", SqlDbType.VarChar, this.TELEFONO_2);
            objLista.Add("FAX", SqlDbType.VarChar, this.FAX);
            objLista.Add("E_MAIL", SqlDbType.VarChar, this.E_MAIL);
            objLista.Add("COD_IDIOMA_COMUNICACION", SqlDbType.VarChar, this.COD_IDIOMA_COMUNICACION);
            objLista.Add("URL", SqlDbType.VarChar, this.URL);
            objLista.Add("DOMICILIO", SqlDbType.VarChar, this.DOMICILIO);
            objLista.Add("COD_POSTAL", SqlDbType.VarChar, this.COD_POSTAL);
            objLista.Add("POBLACION", SqlDbType.VarChar, this.POBLACION);
            objLista.Add("PROVINCIA", SqlDbType.VarChar, this.PROVINCIA);

            // Same rule as Insert: only an exactly empty country code becomes NULL.
            if (COD_PAIS == string.Empty) objLista.Add("COD_PAIS", SqlDbType.VarChar, System.DBNull.Value);
            else objLista.Add("COD_PAIS", SqlDbType.VarChar, this.COD_PAIS);

            objLista.Add("ENVIO_DOMICILIO", SqlDbType.VarChar, this.ENVIO_DOMICILIO);
            objLista.Add("ENVIO_COD_POSTAL", SqlDbType.VarChar, this.ENVIO_COD_POSTAL);
            objLista.Add("ENVIO_POBLACION", SqlDbType.VarChar, this.ENVIO_POBLACION);
            objLista.Add("ENVIO_PROVINCIA", SqlDbType.VarChar, this.ENVIO_PROVINCIA);
            objLista.Add("ENVIO_COD_PAIS", SqlDbType.VarChar, this.ENVIO_COD_PAIS);
            objLista.Add("CONTACTO", SqlDbType.VarChar, this.CONTACTO);

            // An empty ledger account is stored as NULL by this method.
            if (this.CUENTA_CONTABLE == string.Empty) objLista.Add("CUENTA_CONTABLE", SqlDbType.VarChar, System.DBNull.Value);
            else objLista.Add("CUENTA_CONTABLE", SqlDbType.VarChar, this.CUENTA_CONTABLE);

            objLista.Add("COLOR", SqlDbType.VarChar, this.COLOR);

            // A payment method of 0 becomes NULL here, while Insert sends 0 as a number.
            if (this.COD_FORMA_PAGO == 0) objLista.Add("COD_FORMA_PAGO", SqlDbType.Int, System.DBNull.Value);
            else objLista.Add("COD_FORMA_PAGO", SqlDbType.Int, this.COD_FORMA_PAGO);
            
            objLista.Add("DIA_PAGO_1", SqlDbType.Int, this.DIA_PAGO_1);
            objLista.Add("DIA_PAGO_2", SqlDbType.Int, this.DIA_PAGO_2);
            objLista.Add("DIA_PAGO_3", SqlDbType.Int, this.DIA_PAGO_3);
            objLista.Add("COD_TIPO_FACT", SqlDbType.VarChar, this.COD_TIPO_FACT);
            objLista.Add("COD_FACT_DIS", SqlDbType.VarChar, this.COD_FACT_DIS);
            objLista.Add("OBSERVACION", SqlDbType.VarChar, this.OBSERVACION);

            if (this.COD_EMPRESA_FACT != 0) objLista.Add("COD_EMPRESA_FACT", SqlDbType.Int, this.COD_EMPRESA_FACT);
            else objLista.Add("COD_EMPRESA_FACT", SqlDbType.Int, System.DBNull.Value);

            // Reads the field directly. 0 clears the column to NULL.
            if (_COD_CUENTA == 0)
                objLista.Add("COD_CUENTA", SqlDbType.Int, System.DBNull.Value);
            else
                objLista.Add("COD_CUENTA", SqlDbType.Int, _COD_CUENTA);

            // No informados
            objLista.Add("TEXTO_FACTURA", SqlDbType.VarChar, this.TEXTO_FACTURA);
            objLista.Add("AVISO", SqlDbType.VarChar, this.AVISO);
            objLista.Add("LUGAR_SALIDA", SqlDbType.VarChar, this.LUGAR_SALIDA);
            objLista.Add("POBLACION_SALIDA", SqlDbType.VarChar, this.POBLACION_SALIDA);

            // The MinValue marker clears the date to NULL, and any other value keeps only its date
            // part.
            if (FECHA_ALTA == DateTime.MinValue) objLista.Add("FECHA_ALTA", SqlDbType.Date, System.DBNull.Value);
            else objLista.Add("FECHA_ALTA", SqlDbType.Date, this.FECHA_ALTA);

            objLista.Add("LIMITE_CREDITO", SqlDbType.Decimal, this.LIMITE_CREDITO);
            objLista.Add("INCLUIR_CIERRE_EN_FACTURA", SqlDbType.Bit, this.INCLUIR_CIERRE_EN_FACTURA);


            if (this.COD_TARIFA == 0)
                objLista.Add("COD_TARIFA", SqlDbType.Int, System.DBNull.Value);
            else
                objLista.Add("COD_TARIFA", SqlDbType.Int, this.COD_TARIFA);

            objLista.Add("COD_FORMA_PAGO_FACTURAE", SqlDbType.VarChar, this.COD_FORMA_PAGO_FACTURAE);
            objLista.Add("TIPO_FACTURAE", SqlDbType.VarChar, this.TIPO_FACTURAE);
            objLista.Add("COMENTARIOS_PARTE_TRABAJO", SqlDbType.NVarChar, this.COMENTARIOS_PARTE_TRABAJO);
            objLista.Add("INCLUIR_ITINERARIO_FACT", SqlDbType.NVarChar, this.INCLUIR_ITINERARIO_FACT);
            objLista.Add("ESTADO", SqlDbType.NVarChar, this._ESTADO);

            if (this._COD_CONOCIDO == 0)
                objLista.Add("COD_CONOCIDO", SqlDbType.Int, System.DBNull.Value);
            else
                objLista.Add("COD_CONOCIDO", SqlDbType.Int, this.COD_CONOCIDO);

            if (this._COD_GRUPO_RETENCIONES == 0)
                objLista.Add("COD_GRUPO_RETENCIONES", SqlDbType.Int, System.DBNull.Value);
            else
                objLista.Add("COD_GRUPO_RETENCIONES", SqlDbType.Int, this.COD_GRUPO_RETENCIONES);

            objLista.Add("CUENTA_BANCO_CLIENTE", SqlDbType.VarChar, this.CUENTA_BANCO_CLIENTE);
            objLista.Add("MOSTRAR_HORA_FACTURA", SqlDbType.Bit, this.MOSTRAR_HORA_FACTURA);
            objLista.Add("FINDER_ACTIVADO_OV", SqlDbType.Bit, this.FINDER_ACTIVADO_OV);
            objLista.Add("NO_ENVIOS_COMERCIALES", SqlDbType.Bit, this.NO_ENVIOS_COMERCIALES);
            objLista.Add("IBAN", SqlDbType.NVarChar, this.IBAN);
            objLista.Add("SWIFT", SqlDbType.NVarChar, this.SWIFT);
            objLista.Add("CONTACTO_FACTURAE_NOMBRE", SqlDbType.NVarChar, this.CONTACTO_FACTURAE_NOMBRE);
            objLista.Add("CONTACTO_FACTURAE_MAIL", SqlDbType.NVarChar, this.CONTACTO_FACTURAE_MAIL);

            if (this.COD_MUNICIPIO_ORIGEN == 0)
                objLista.Add("COD_MUNICIPIO_ORIGEN", SqlDbType.Int, System.DBNull.Value);
            else
                objLista.Add("COD_MUNICIPIO_ORIGEN", SqlDbType.Int, this.COD_MUNICIPIO_ORIGEN);

            // Runs on the same TRANS as the rest of the caller's work. Whether it changed a row
            // depends only on the WHERE values.
            iRetorno = InterfaceSQL.EjecutarComandoSQL(sQuery, objLista, this.TRANS);
            // Fin Gestión de parámetros

            return iRetorno;
        }
        /// <summary>
        /// Writes only the app login columns for this client. It needs COD_CLIENTE set beforehand,
        /// since COD_CLIENTE and Globals.ID_COMPANY select the row.
        /// </summary>
        public int UpdateAppUserPass()
        {
            int iRetorno;
            ListaParamsProc objLista = new ListaParamsProc();

            // Two-column UPDATE, so no other column of the client changes.
            string sQuery = "UPDATE " +
                                "CLIENTE SET " +
                                "APP_USER = @APP_USER, " +
                                "APP_PASS = @APP_PASS " +
                            "WHERE " +
                                "ID_COMPANY = @ID_COMPANY " +
                                "AND COD_CLIENTE = @COD_CLIENTE ";

            objLista.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            objLista.Add("COD_CLIENTE", SqlDbType.Int, this.COD_CLIENTE);
            // Both values are sent exactly as held. Init starts them as empty strings, so calling
            // this on a fresh object writes empty strings, not NULL.
            objLista.Add("APP_USER", SqlDbType.NVarChar, this.APP_USER);
            objLista.Add("APP_PASS", SqlDbType.NVarChar, this.APP_PASS);
            iRetorno = InterfaceSQL.EjecutarComandoSQL(sQuery, objLista, this.TRANS);
            return iRetorno;
        }

        /// <summary>
        /// Borra un registro identificado por su clave primaria de la Base de Datos
        /// </summary>
        public int Delete()
        {
            return 1;    
        }

        /// <summary>
        /// Copies each column that exists in the row's table into the matching property. A missing
        /// column, a NULL value and an empty string all leave the property unchanged, because
        /// DBNull.ToString() returns "". The method never resets anything, so reusing an object
        /// keeps values from its previous load for those columns.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            // IndexOf returns -1 when the column is absent, so partial SELECTs are allowed. The
            // inner length test then skips NULL before Convert.ToInt32, which would otherwise
            // throw on DBNull.
            if (dr.Table.Columns.IndexOf("COD_CLIENTE") != -1)
                if (dr["COD_CLIENTE"].ToString().Length > 0) COD_CLIENTE = System.Convert.ToInt32(dr["COD_CLIENTE"]);

            // Goes through the NIF setter, which stores the raw text. Trimming happens only when
            // the property is read.
            if (dr.Table.Columns.IndexOf("NIF") != -1)
                if (dr["NIF"].ToString().Length > 0) NIF = System.Convert.ToString(dr["NIF"]);

            // Same pattern as the other columns: present and non-empty, or skipped.
            if (dr.Table.Columns.IndexOf("NOMBRE") != -1)
                if (dr["NOMBRE"].ToString().Length > 0) NOMBRE = System.Convert.ToString(dr["NOMBRE"]);

            if (dr.Table.Columns.IndexOf("COD_CLIENTE_GRUPO") != -1)
                if (dr["COD_CLIENTE_GRUPO"].ToString().Length > 0) COD_CLIENTE_GRUPO = System.Convert.ToInt32(dr["COD_CLIENTE_GRUPO"]);

            if (dr.Table.Columns.IndexOf("DOMICILIO") != -1)
                if (dr["DOMICILIO"].ToString().Length > 0) DOMICILIO = System.Convert.ToString(dr["DOMICILIO"]);

            if (dr.Table.Columns.IndexOf("TELEFONO_1") != -1)
                if (dr["TELEFONO_1"].ToString().Length > 0) TELEFONO_1 = System.Convert.ToString(dr["TELEFONO_1"]);

            if (dr.Table.Columns.IndexOf("TELEFONO_2") != -1)
                if (dr["TELEFONO_2"].ToString().Length > 0) TELEFONO_2 = System.Convert.ToString(dr["TELEFONO_2"]);

            if (dr.Table.Columns.IndexOf("TELEFONO_3") != -1)
                if (dr["TELEFONO_3"].ToString().Length > 0) TELEFONO_3 = System.Convert.ToString(dr["TELEFONO_3"]);

            if (dr.Table.Columns.IndexOf("FAX") != -1)
                if (dr["FAX"].ToString().Length > 0) FAX = System.Convert.ToString(dr["FAX"]);

            if (dr.Table.Columns.IndexOf("E_MAIL") != -1)
                if (dr["E_MAIL"].ToString().Length > 0) E_MAIL = System.Convert.ToString(dr["E_MAIL"]);

            if (dr.Table.Columns.IndexOf("URL") != -1)
                if (dr["URL"].ToString().Length > 0) URL = System.Convert.ToString(dr["URL"]);

            if (dr.Table.Columns.IndexOf("PROVINCIA") != -1)
                if (dr["PROVINCIA"].ToString().Length > 0) PROVINCIA = System.Convert.ToString(dr["PROVINCIA"]);

            // An empty or NULL country code leaves the value from Init, string.Empty, which Insert
            // and Update then send as NULL.
            if (dr.Table.Columns.IndexOf("COD_PAIS") != -1)
                if (dr["COD_PAIS"].ToString().Length > 0) COD_PAIS = System.Convert.ToString(dr["COD_PAIS"]);

            if (dr.Table.Columns.IndexOf("COD_POSTAL") != -1)
                if (dr["COD_POSTAL"].ToString().Length > 0) COD_POSTAL = System.Convert.ToString(dr["COD_POSTAL"]);

            if (dr.Table.Columns.IndexOf("POBLACION") != -1)
                if (dr["POBLACION"].ToString().Length > 0) POBLACION = System.Convert.ToString(dr["POBLACION"]);

            if (dr.Table.Columns.IndexOf("CONTACTO") != -1)
                if (dr["CONTACTO"].ToString().Length > 0) CONTACTO = System.Convert.ToString(dr["CONTACTO"]);

            if (dr.Table.Columns.IndexOf("COD_FORMA_PAGO") != -1)
                if (dr["COD_FORMA_PAGO"].ToString().Length > 0) COD_FORMA_PAGO = System.Convert.ToInt32(dr["COD_FORMA_PAGO"]);

            if (dr.Table.Columns.IndexOf("DIA_PAGO_1") != -1)
                if (dr["DIA_PAGO_1"].ToString().Length > 0) DIA_PAGO_1 = System.Convert.ToInt32(dr["DIA_PAGO_1"]);

            if (dr.Table.Columns.IndexOf("DIA_PAGO_2") != -1)
                if (dr["DIA_PAGO_2"].ToString().Length > 0) DIA_PAGO_2 = System.Convert.ToInt32(dr["DIA_PAGO_2"]);

            if (dr.Table.Columns.IndexOf("DIA_PAGO_3") != -1)
                if (dr["DIA_PAGO_3"].ToString().Length > 0) DIA_PAGO_3 = System.Convert.ToInt32(dr["DIA_PAGO_3"]);

            // If the column is NULL, the default "C" from Init remains.
            if (dr.Table.Columns.IndexOf("COD_TIPO_FACT") != -1)
                if (dr["COD_TIPO_FACT"].ToString().Length > 0) COD_TIPO_FACT = System.Convert.ToString(dr["COD_TIPO_FACT"]);

            if (dr.Table.Columns.IndexOf("COD_FACT_DIS") != -1)
                if (dr["COD_FACT_DIS"].ToString().Length > 0) COD_FACT_DIS = System.Convert.ToString(dr["COD_FACT_DIS"]);

            if (dr.Table.Columns.IndexOf("OBSERVACION") != -1)
                if (dr["OBSERVACION"].ToString().Length > 0) OBSERVACION = System.Convert.ToString(dr["OBSERVACION"]);

            if (dr.Table.Columns.IndexOf("COD_EMPRESA_FACT") != -1)
                if (dr["COD_EMPRESA_FACT"].ToString().Length > 0) COD_EMPRESA_FACT = System.Convert.ToInt32(dr["COD_EMPRESA_FACT"]);

            if (dr.Table.Columns.IndexOf("TEXTO_FACTURA") != -1)
                if (dr["TEXTO_FACTURA"].ToString().Length > 0) TEXTO_FACTURA = System.Convert.ToString(dr["TEXTO_FACTURA"]);

            if (dr.Table.Columns.IndexOf("AVISO") != -1)
                if (dr["AVISO"].ToString().Length > 0) AVISO = System.Convert.ToString(dr["AVISO"]);

            if (dr.Table.Columns.IndexOf("LUGAR_SALIDA") != -1)
                if (dr["LUGAR_SALIDA"].ToString().Length > 0) LUGAR_SALIDA = System.Convert.ToString(dr["LUGAR_SALIDA"]);

            if (dr.Table.Columns.IndexOf("FACT_MOSTRAR_DIAS") != -1)
                if (dr["FACT_MOSTRAR_DIAS"].ToString().Length > 0) FACT_MOSTRAR_DIAS = System.Convert.ToString(dr["FACT_MOSTRAR_DIAS"]);

            if (dr.Table.Columns.IndexOf("ENVIO_DOMICILIO") != -1)
                if (dr["ENVIO_DOMICILIO"].ToString().Length > 0) ENVIO_DOMICILIO = System.Convert.ToString(dr["ENVIO_DOMICILIO"]);

            if (dr.Table.Columns.IndexOf("ENVIO_COD_POSTAL") != -1)
                if (dr["ENVIO_COD_POSTAL"].ToString().Length > 0) ENVIO_COD_POSTAL = System.Convert.ToString(dr["ENVIO_COD_POSTAL"]);

            if (dr.Table.Columns.IndexOf("ENVIO_POBLACION") != -1)
                if (dr["ENVIO_POBLACION"].ToString().Length > 0) ENVIO_POBLACION = System.Convert.ToString(dr["ENVIO_POBLACION"]);

            if (dr.Table.Columns.IndexOf("ENVIO_PROVINCIA") != -1)
                if (dr["ENVIO_PROVINCIA"].ToString().Length > 0) ENVIO_PROVINCIA = System.Convert.ToString(dr["ENVIO_PROVINCIA"]);

            if (dr.Table.Columns.IndexOf("ENVIO_COD_PAIS") != -1)
                if (dr["ENVIO_COD_PAIS"].ToString().Length > 0) ENVIO_COD_PAIS = System.Convert.ToString(dr["ENVIO_COD_PAIS"]);

            if (dr.Table.Columns.IndexOf("CUENTA_CONTABLE") != -1)
                if (dr["CUENTA_CONTABLE"].ToString().Length > 0) CUENTA_CONTABLE = System.Convert.ToString(dr["CUENTA_CONTABLE"]);

            if (dr.Table.Columns.IndexOf("POBLACION_SALIDA") != -1)
                if (dr["POBLACION_SALIDA"].ToString().Length > 0) POBLACION_SALIDA = System.Convert.ToString(dr["POBLACION_SALIDA"]);

            if (dr.Table.Columns.IndexOf("ANOTACIONES_PARTE") != -1)
                if (dr["ANOTACIONES_PARTE"].ToString().Length > 0) ANOTACIONES_PARTE = System.Convert.ToString(dr["ANOTACIONES_PARTE"]);

            if (dr.Table.Columns.IndexOf("MOVIL_SMS") != -1)
                if (dr["MOVIL_SMS"].ToString().Length > 0) MOVIL_SMS = System.Convert.ToString(dr["MOVIL_SMS"]);

            if (dr.Table.Columns.IndexOf("COD_IDIOMA_COMUNICACION") != -1)
                if (dr["COD_IDIOMA_COMUNICACION"].ToString().Length > 0) COD_IDIOMA_COMUNICACION = System.Convert.ToString(dr["COD_IDIOMA_COMUNICACION"]);

            if (dr.Table.Columns.IndexOf("COD_CUENTA") != -1)
                if (dr["COD_CUENTA"].ToString().Length > 0) COD_CUENTA = System.Convert.ToInt32(dr["COD_CUENTA"]);

            if (dr.Table.Columns.IndexOf("COLOR") != -1)
                if (dr["COLOR"].ToString().Length > 0) COLOR = System.Convert.ToString(dr["COLOR"]);

            // A NULL date leaves FECHA_ALTA at DateTime.MinValue, which a later Update would send
            // back as NULL.
            if (dr.Table.Columns.IndexOf("FECHA_ALTA") != -1)
                if (dr["FECHA_ALTA"].ToString().Length > 0) FECHA_ALTA = System.Convert.ToDateTime(dr["FECHA_ALTA"]);

            // Convert.ToDecimal handles the numeric column value, and NULL keeps the previous
            // LIMITE_CREDITO.
            if (dr.Table.Columns.IndexOf("LIMITE_CREDITO") != -1)
                if (dr["LIMITE_CREDITO"].ToString().Length > 0) LIMITE_CREDITO = System.Convert.ToDecimal(dr["LIMITE_CREDITO"]);

            // Bit columns arrive as bool, so Convert.ToBoolean returns them as they are. A NULL
            // leaves the previous value, which is false after Init.
            if (dr.Table.Columns.IndexOf("INCLUIR_CIERRE_EN_FACTURA") != -1)
                if (dr["INCLUIR_CIERRE_EN_FACTURA"].ToString().Length > 0) INCLUIR_CIERRE_EN_FACTURA = System.Convert.ToBoolean(dr["INCLUIR_CIERRE_EN_FACTURA"]);

            if (dr.Table.Columns.IndexOf("COD_TARIFA") != -1)
                if (dr["COD_TARIFA"].ToString().Length > 0) COD_TARIFA = System.Convert.ToInt32(dr["COD_TARIFA"]);

            if (dr.Table.Columns.IndexOf("COD_FORMA_PAGO_FACTURAE") != -1)
                if (dr["COD_FORMA_PAGO_FACTURAE"].ToString().Length > 0) COD_FORMA_PAGO_FACTURAE = System.Convert.ToString(dr["COD_FORMA_PAGO_FACTURAE"]);

            if (dr.Table.Columns.IndexOf("TIPO_FACTURAE") != -1)
                if (dr["TIPO_FACTURAE"].ToString().Length > 0) TIPO_FACTURAE = System.Convert.ToString(dr["TIPO_FACTURAE"]);

            if (dr.Table.Columns.IndexOf("COMENTARIOS_PARTE_TRABAJO") != -1)
                if (dr["COMENTARIOS_PARTE_TRABAJO"].ToString().Length > 0) COMENTARIOS_PARTE_TRABAJO = System.Convert.ToString(dr["COMENTARIOS_PARTE_TRABAJO"]);

            if (dr.Table.Columns.IndexOf("INCLUIR_ITINERARIO_FACT") != -1)
                if (dr["INCLUIR_ITINERARIO_FACT"].ToString().Length > 0) INCLUIR_ITINERARIO_FACT = System.Convert.ToString(dr["INCLUIR_ITINERARIO_FACT"]);

            // A NULL or empty ESTADO keeps the "A" set by Init.
            if (dr.Table.Columns.IndexOf("ESTADO") != -1)
                if (dr["ESTADO"].ToString().Length > 0) ESTADO = System.Convert.ToString(dr["ESTADO"]);

            if (dr.Table.Columns.IndexOf("COD_CONOCIDO") != -1)
                if (dr["COD_CONOCIDO"].ToString().Length > 0) COD_CONOCIDO = System.Convert.ToInt32(dr["COD_CONOCIDO"]);

            if (dr.Table.Columns.IndexOf("COD_GRUPO_RETENCIONES") != -1)
                if (dr["COD_GRUPO_RETENCIONES"].ToString().Length > 0) COD_GRUPO_RETENCIONES = System.Convert.ToInt32(dr["COD_GRUPO_RETENCIONES"]);

            if (dr.Table.Columns.IndexOf("APP_USER") != -1)
                if (dr["APP_USER"].ToString().Length > 0) APP_USER = System.Convert.ToString(dr["APP_USER"]);

            // Loaded here so that an UpdateAppUserPass after LlenaDatos writes back the same
            // password unless it was changed.
            if (dr.Table.Columns.IndexOf("APP_PASS") != -1)
                if (dr["APP_PASS"].ToString().Length > 0) APP_PASS = System.Convert.ToString(dr["APP_PASS"]);

            if (dr.Table.Columns.IndexOf("APP_INFORMACION") != -1)
                if (dr["APP_INFORMACION"].ToString().Length > 0) APP_INFORMACION = System.Convert.ToString(dr["APP_INFORMACION"]);

            if (dr.Table.Columns.IndexOf("CUENTA_BANCO_CLIENTE") != -1)
                if (dr["CUENTA_BANCO_CLIENTE"].ToString().Length > 0) CUENTA_BANCO_CLIENTE = System.Convert.ToString(dr["CUENTA_BANCO_CLIENTE"]);

            if (dr.Table.Columns.IndexOf("MOSTRAR_HORA_FACTURA") != -1)
                if (dr["MOSTRAR_HORA_FACTURA"].ToString().Length > 0) MOSTRAR_HORA_FACTURA = System.Convert.ToBoolean(dr["MOSTRAR_HORA_FACTURA"]);

            if (dr.Table.Columns.IndexOf("FINDER_ACTIVADO_OV") != -1)
                if (dr["FINDER_ACTIVADO_OV"].ToString().Length > 0) FINDER_ACTIVADO_OV = System.Convert.ToBoolean(dr["FINDER_ACTIVADO_OV"]);

            if (dr.Table.Columns.IndexOf("NO_ENVIOS_COMERCIALES") != -1)
                if (dr["NO_ENVIOS_COMERCIALES"].ToString().Length > 0) NO_ENVIOS_COMERCIALES = System.Convert.ToBoolean(dr["NO_ENVIOS_COMERCIALES"]);

            if (dr.Table.Columns.IndexOf("IBAN") != -1)
                if (dr["IBAN"].ToString().Length > 0) IBAN = System.Convert.ToString(dr["IBAN"]);

            if (dr.Table.Columns.IndexOf("SWIFT") != -1)
                if (dr["SWIFT"].ToString().Length > 0) SWIFT = System.Convert.ToString(dr["SWIFT"]);

            if (dr.Table.Columns.IndexOf("CONTACTO_FACTURAE_NOMBRE") != -1)
                if (dr["CONTACTO_FACTURAE_NOMBRE"].ToString().Length > 0) CONTACTO_FACTURAE_NOMBRE = System.Convert.ToString(dr["CONTACTO_FACTURAE_NOMBRE"]);

            if (dr.Table.Columns.IndexOf("CONTACTO_FACTURAE_MAIL") != -1)
                if (dr["CONTACTO_FACTURAE_MAIL"].ToString().Length > 0) CONTACTO_FACTURAE_MAIL = System.Convert.ToString(dr["CONTACTO_FACTURAE_MAIL"]);

            // Last column read. Any column added to the class also needs its own pair of checks
            // here to be loaded.
            if (dr.Table.Columns.IndexOf("COD_MUNICIPIO_ORIGEN") != -1)
                if (dr["COD_MUNICIPIO_ORIGEN"].ToString().Length > 0) COD_MUNICIPIO_ORIGEN = System.Convert.ToInt32(dr["COD_MUNICIPIO_ORIGEN"]);
        }


        public bool CambiarCodigoCliente(int CodClienteNuevo)
        {
            // Input parameters are added first and the output parameter last. The reading step
            // further down depends on that order.
            System.Collections.Generic.List<System.Data.SqlClient.SqlParameter> pars = new System.Collections.Generic.List<System.Data.SqlClient.SqlParameter>();
            // Company, old code taken from this object, and new code. These are the three inputs
            // the procedure receives.
            InterfaceSQL.AnadirParametro(pars, "@ID_COMPANY", System.Data.SqlDbType.Int, null, Globals.ID_COMPANY);
            InterfaceSQL.AnadirParametro(pars, "@COD_CLIENTE_OLD", System.Data.SqlDbType.Int, null, this.COD_CLIENTE);
            InterfaceSQL.AnadirParametro(pars, "@COD_CLIENTE_NEW", System.Data.SqlDbType.Int, null, CodClienteNuevo);

            // Bit output filled in by the procedure to report whether the change succeeded.
            System.Data.SqlClient.SqlParameter objOutPar = new System.Data.SqlClient.SqlParameter("@PROCESO_CORRECTO", System.Data.SqlDbType.Bit);
            // Output direction tells ADO.NET to copy the procedure's value back into this
            // parameter after the call.
            objOutPar.Direction = System.Data.ParameterDirection.Output;
            pars.Add(objOutPar);

            // Transaction owned by this method. Every path below either commits it, rolls it back
            // or rolls it back and rethrows.
            System.Data.SqlClient.SqlTransaction trans = InterfaceSQL.AbrirTransaccion();
            bool OutBool;
            try
            {
            // Runs on Globals.sqlConn inside the transaction just opened, and returns the
            // parameter list for reading output values.
            System.Collections.Generic.List<System.Data.SqlClient.SqlParameter> pars2 = InterfaceSQL.LlamarStoredProcedure("STORED_CAMBIO_CODIGO_CLIENTE", pars, Globals.sqlConn, trans);

            // Takes the last parameter as the output flag. This holds only while @PROCESO_CORRECTO
            // stays the last one added.
            System.Data.SqlClient.SqlParameter objOutParam = pars2[pars2.Count - 1];
            // A NULL output value makes Convert.ToBoolean throw. That happens inside the try, so
            // it takes the rollback-and-rethrow path.
            OutBool = Convert.ToBoolean(objOutParam.Value);
            }
            catch
            {
                // Any failure during the call or while reading the flag rolls back before the
                // exception reaches the caller.
                InterfaceSQL.RollbackTransaccion(trans);
                throw;
            }

            // A false flag is not an exception: the work is rolled back and the caller gets false.
            if (!OutBool)
            {
                InterfaceSQL.RollbackTransaccion(trans);
                return false;
            }

            // Commit happens only when the procedure reported success.
            InterfaceSQL.CommitTransaccion(trans);
            return true;
        }

        /// <summary>
        /// Deletes every client row of the current company on this object's TRANS. It does not
        /// touch just this client. An exception becomes -1 instead of being thrown; otherwise the
        /// caller gets what EjecutarComandoSQL returned.
        /// </summary>
        public int DeleteSoloImportacion()
        {
            // The only filter is ID_COMPANY, so all clients of Globals.ID_COMPANY are removed.
            string sSQL = "DELETE FROM CLIENTE WHERE ID_COMPANY = @ID_COMPANY";

            ListaParamsProc objLista = new ListaParamsProc();
            objLista.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            int iRetorno = 0;

            // Failures are caught so that callers see -1, not an exception.
            try
            {
                iRetorno = InterfaceSQL.EjecutarComandoSQL(sSQL, objLista, this.TRANS);
            }
            catch (Exception)
            {
                // The exception is discarded here, and -1 is the only signal the caller gets.
                return -1;
            }

            return iRetorno;
        }

        /// <summary>
        /// Update the selected clients info of debit and credit payment account information
        /// </summary>
        /// <param name="codEmpresaOrigen">Code of the source debit account (-1 for NULL)</param>
        /// <param name="codCuentaOrigen">Code of the source credit account (-1 for NULL)</param>
        /// <param name="codEmpresaDestino">Code of the new debit account (-1 for NULL)</param>
        /// <param name="codCuentaDestino">Code of the new credit account (-1 for NULL)</param>
        public int UpdateCambioMasivoCuentaBancaria(System.Collections.Generic.List<int> codigosClientes, int codEmpresaOrigen, int codCuentaOrigen, int codEmpresaDestino, int codCuentaDestino)
        {
            // Sets COD_EMPRESA_FACT and COD_CUENTA to new values for the listed clients whose
            // current values match the given origin pair. -1 stands for NULL on both sides. For
            // example, codes {3, 7} with origin (-1, 5) and destination (2, -1) update only those
            // of clients 3 and 7 that have a NULL billing company and account 5, giving them
            // company 2 and a NULL account.
            ListaParamsProc objLista = new ListaParamsProc();

            // The two brace tokens are placeholders that the steps below replace with filter
            // conditions. The client codes are joined into the text as integers, so the example
            // {3, 7} produces "IN (3,7)". An empty list produces "IN ()", which SQL Server
            // rejects, so at least one code is needed.
            string sQuery = "UPDATE " +
                                "CLIENTE SET " +
                                "COD_EMPRESA_FACT = @COD_EMPRESA_DESTINO, " +
                                "    COD_CUENTA = @COD_CUENTA_DESTINO " +
                            "WHERE " +
                                "ID_COMPANY = @ID_COMPANY " +
                                "{COD_EMPRESA_FACT} {COD_CUENTA} " +
                                "    AND COD_CLIENTE IN (" + string.Join(",", codigosClientes) + ") ";
            // The company scope is applied on top of the explicit client list.
            objLista.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            // A real origin company is matched with a parameter. -1 switches to an IS NULL test,
            // because "= NULL" never matches in SQL.
            if (codEmpresaOrigen != -1)
            {
                objLista.Add("COD_EMPRESA_ORIGEN", SqlDbType.Int, codEmpresaOrigen);
                sQuery = sQuery.Replace("{COD_EMPRESA_FACT}", " AND COD_EMPRESA_FACT = @COD_EMPRESA_ORIGEN ");
            }
            else
            {
                // Origin -1 selects only rows whose billing company is currently NULL.
                sQuery = sQuery.Replace("{COD_EMPRESA_FACT}", " AND COD_EMPRESA_FACT IS NULL ");
            }

            if (codCuentaOrigen != -1)
            {
                objLista.Add("COD_CUENTA_ORIGEN", SqlDbType.Int, codCuentaOrigen);
                sQuery = sQuery.Replace("{COD_CUENTA}", " AND COD_CUENTA = @COD_CUENTA_ORIGEN ");
            }
            else
            {
                // Origin account -1 selects only rows whose account is currently NULL.
                sQuery = sQuery.Replace("{COD_CUENTA}", " AND COD_CUENTA IS NULL ");
            }

            // A destination of -1 writes NULL. The cast to object is needed so that both branches
            // of the conditional have a common type with DBNull.Value.
            objLista.Add("COD_EMPRESA_DESTINO", SqlDbType.Int, codEmpresaDestino == -1 ? System.DBNull.Value : (object)codEmpresaDestino);
            objLista.Add("COD_CUENTA_DESTINO", SqlDbType.Int, codCuentaDestino == -1 ? System.DBNull.Value : (object)codCuentaDestino);
            // Runs on this object's TRANS and returns whatever EjecutarComandoSQL reports.
            return InterfaceSQL.EjecutarComandoSQL(sQuery, objLista, this.TRANS);
        }
        #endregion
    }
}
