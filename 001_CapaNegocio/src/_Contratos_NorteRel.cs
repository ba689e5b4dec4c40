/*
 * Maps one contract row of _CONTRATOS_NORTEREL between a DataRow, a set of typed properties and
 * parameterised SQL commands. A new object starts from the sentinel values set in Init: 0 for
 * codes, DateTime.MinValue for dates and empty text. It is then filled by LlenaDatos from a query
 * row, or by the property setters. Insert, Update, UpdateCierreContrato and Delete each build a
 * fresh ListaParamsProc whose named, typed entries match the @ placeholders of their SQL text,
 * then pass both to InterfaceSQL.EjecutarComandoSQL and return its int result unchanged. The three
 * update and delete commands find their row by company id, COD_CONTRATO and TIPO_CONTRATO, so
 * those properties must be set before they are called.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    /// <summary>
    /// Business object for one row of _CONTRATOS_NORTEREL. It holds a copy of the lessor, lessee,
    /// driver and vehicle data as plain fields, so the row keeps its own text apart from the codes.
    /// Every command it runs is scoped to Globals.ID_COMPANY, which is read each time a command is
    /// built and is not kept on the object.
    /// </summary>
    public class _Contratos_NorteRel
    {
        string _sOrigenError;
        /// <summary>
        /// First part of the row key. Update, UpdateCierreContrato and Delete put it in their WHERE
        /// clause together with TIPO_CONTRATO and the company id. Insert writes it exactly as held,
        /// so the caller must supply the contract number.
        /// </summary>
        int _COD_CONTRATO;
        /// <summary>
        /// Second part of the row key. Insert translates the two long forms to short codes before
        /// writing. Update, UpdateCierreContrato, Delete and LlenaDatos use the value exactly as
        /// held or as read.
        /// </summary>
        string _TIPO_CONTRATO;
        /// <summary>
        /// Code of the lessor company, where 0 means none. Insert turns 0 into NULL, but Update
        /// sends 0 as 0.
        /// </summary>
        int _COD_EMPRESA;
        /// <summary>
        /// Code of the vehicle, with the same 0 rule as _COD_EMPRESA: NULL on Insert and a literal
        /// 0 on Update.
        /// </summary>
        int _COD_VEHICULO;
        /// <summary>
        /// Person id, held as an int and starting at 0. Neither Insert nor Update turns 0 into
        /// NULL.
        /// </summary>
        int _ID_PERSONA;
        /// <summary>
        /// DateTime.MinValue marks that no contract date is set. Both Insert and Update send NULL
        /// in that case.
        /// </summary>
        DateTime _FECHA_CONTRATO;
        /// <summary>
        /// Lessor company text kept on the row itself. These strings are written verbatim, with no
        /// trimming or length check in this class, so any length limit is enforced only by the
        /// database.
        /// </summary>
        string _EMPRESA_NOMBRE;
        string _EMPRESA_DIRECCION;
        string _EMPRESA_NIF;
        string _EMPRESA_POBLACION;
        string _EMPRESA_ADMINISTRADOR_NOMBRE;
        string _EMPRESA_ADMINISTRADOR_NIF;
        string _EMPRESA_ADMINISTRADOR_CARGO;
        /// <summary>
        /// Lessee company, administrator and driver text, copied into the row like the lessor
        /// fields and written verbatim by Insert and Update.
        /// </summary>
        string _ARRENDATARIO_EMPRESA_NOMBRE;
        string _ARRENDATARIO_EMPRESA_DIRECCION;
        string _ARRENDATARIO_EMPRESA_POBLACION;
        string _ARRENDATARIO_EMPRESA_NIF;
        string _ARRENDATARIO_EMPRESA_TARJETA_TRANSPORTE;
        string _ARRENDATARIO_EMPRESA_ADMINISTRADOR_NOMBRE;
        string _ARRENDATARIO_EMPRESA_ADMINISTRADOR_NIF;
        string _ARRENDATARIO_EMPRESA_ADMINISTRADOR_CARGO;
        string _ARRENDATARIO_EMPRESA_CONDUCTOR_NOMBRE;
        string _ARRENDATARIO_EMPRESA_CONDUCTOR_NIF;
        string _ARRENDATARIO_EMPRESA_CONDUCTOR_TELEFONO;
        /// <summary>
        /// Vehicle description copied onto the row. Every entry is text except the seat count,
        /// which is an int.
        /// </summary>
        string _VEHICULO_MATRICULA;
        string _VEHICULO_CARROCERIA;
        string _VEHICULO_MARCA;
        string _VEHICULO_MODELO;
        int _VEHICULO_PLAZAS;
        string _VEHICULO_NUMERO_BASTIDOR;
        /// <summary>
        /// The three contract dates share one sentinel: DateTime.MinValue means unset, and each
        /// date becomes NULL on its own when written.
        /// </summary>
        DateTime _FECHA_INICIO;
        DateTime _FECHA_FINAL;
        DateTime _FECHA_DEVOLUCION;
        /// <summary>
        /// Daily price, excess-kilometre price and deposit amount are held as decimal and sent as
        /// SqlDbType.Money. The tax rate is also decimal but is sent as SqlDbType.Real.
        /// </summary>
        decimal _PRECIO_DIA;
        decimal _PRECIO_KM_EXCEDIDO;
        decimal _POR_IVA;
        /// <summary>
        /// Odometer readings at the start and end of the contract. Nothing in this class checks
        /// that the final value is at least the initial one.
        /// </summary>
        int _KM_INICIAL;
        int _KM_FINAL;
        decimal _FIANZA_IMPORTE;
        /// <summary>
        /// Free text for general notes and for the closing notes. Insert and Update write both,
        /// while UpdateCierreContrato writes neither.
        /// </summary>
        string _NOTAS;
        string _NOTAS_CIERRE;
        /// <summary>
        /// Closed flag, false on a new object. It is the only column UpdateCierreContrato writes.
        /// </summary>
        bool _CONTRATO_CERRADO;

        /// <summary>
        /// This and every property below only reads or assigns its backing field, with no
        /// validation. Any rule about the values lives in the commands and in LlenaDatos.
        /// </summary>
        public int COD_CONTRATO
        {
            get
            {
                return _COD_CONTRATO;
            }
            set
            {
                _COD_CONTRATO = value;
            }
        }
        /// <summary>
        /// Update, UpdateCierreContrato and Delete match this value against the stored column
        /// without translation. It must therefore already hold the code stored in the row, as it
        /// does after LlenaDatos loads that row.
        /// </summary>
        public string TIPO_CONTRATO
        {
            get
            {
                return _TIPO_CONTRATO;
            }
            set
            {
                _TIPO_CONTRATO = value;
            }
        }
        /// <summary>
        /// Setting this to 0 means no company. Insert stores NULL for it, whereas Update stores 0.
        /// </summary>
        public int COD_EMPRESA
        {
            get
            {
                return _COD_EMPRESA;
            }
            set
            {
                _COD_EMPRESA = value;
            }
        }
        /// <summary>
        /// Setting this to 0 means no vehicle. Insert stores NULL for it, whereas Update stores 0.
        /// </summary>
        public int COD_VEHICULO
        {
            get
            {
                return _COD_VEHICULO;
            }
            set
            {
                _COD_VEHICULO = value;
            }
        }
        public int ID_PERSONA
        {
            get
            {
                return _ID_PERSONA;
            }
            set
            {
                _ID_PERSONA = value;
            }
        }
        /// <summary>
        /// Leaving this at DateTime.MinValue makes Insert and Update write NULL for the contract
        /// date.
        /// </summary>
        public DateTime FECHA_CONTRATO
        {
            get
            {
                return _FECHA_CONTRATO;
            }
            set
            {
                _FECHA_CONTRATO = value;
            }
        }
        public string EMPRESA_NOMBRE
        {
            get
            {
                return _EMPRESA_NOMBRE;
            }
            set
            {
                _EMPRESA_NOMBRE = value;
            }
        }
        public string EMPRESA_DIRECCION
        {
            get
            {
                return _EMPRESA_DIRECCION;
            }
            set
            {
                _EMPRESA_DIRECCION = value;
            }
        }
        public string EMPRESA_NIF
        {
            get
            {
                return _EMPRESA_NIF;
            }
            set
            {
                _EMPRESA_NIF = value;
            }
        }
        public string EMPRESA_POBLACION
        {
            get
            {
                return _EMPRESA_POBLACION;
            }
            set
            {
                _EMPRESA_POBLACION = value;
            }
        }
        public string EMPRESA_ADMINISTRADOR_NOMBRE
        {
            get
            {
                return _EMPRESA_ADMINISTRADOR_NOMBRE;
            }
            set
            {
                _EMPRESA_ADMINISTRADOR_NOMBRE = value;
            }
        }
        public string EMPRESA_ADMINISTRADOR_NIF
        {
            get
            {
                return _EMPRESA_ADMINISTRADOR_NIF;
            }
            set
            {
                _EMPRESA_ADMINISTRADOR_NIF = value;
            }
        }
        public string EMPRESA_ADMINISTRADOR_CARGO
        {
            get
            {
                return _EMPRESA_ADMINISTRADOR_CARGO;
            }
            set
            {
                _EMPRESA_ADMINISTRADOR_CARGO = value;
            }
        }
        public string ARRENDATARIO_EMPRESA_NOMBRE
        {
            get
            {
                return _ARRENDATARIO_EMPRESA_NOMBRE;
            }
            set
            {
                _ARRENDATARIO_EMPRESA_NOMBRE = value;
            }
        }
        public string ARRENDATARIO_EMPRESA_DIRECCION
        {
            get
            {
                return _ARRENDATARIO_EMPRESA_DIRECCION;
            }
            set
            {
                _ARRENDATARIO_EMPRESA_DIRECCION = value;
            }
        }
        public string ARRENDATARIO_EMPRESA_POBLACION
        {
            get
            {
                return _ARRENDATARIO_EMPRESA_POBLACION;
            }
            set
            {
                _ARRENDATARIO_EMPRESA_POBLACION = value;
            }
        }
        public string ARRENDATARIO_EMPRESA_NIF
        {
            get
            {
                return _ARRENDATARIO_EMPRESA_NIF;
            }
            set
            {
                _ARRENDATARIO_EMPRESA_NIF = value;
            }
        }
        public string ARRENDATARIO_EMPRESA_TARJETA_TRANSPORTE
        {
            get
            {
                return _ARRENDATARIO_EMPRESA_TARJETA_TRANSPORTE;
            }
            set
            {
                _ARRENDATARIO_EMPRESA_TARJETA_TRANSPORTE = value;
            }
        }
        public string ARRENDATARIO_EMPRESA_ADMINISTRADOR_NOMBRE
        {
            get
            {
                return _ARRENDATARIO_EMPRESA_ADMINISTRADOR_NOMBRE;
            }
            set
            {
                _ARRENDATARIO_EMPRESA_ADMINISTRADOR_NOMBRE = value;
            }
        }
        public string ARRENDATARIO_EMPRESA_ADMINISTRADOR_NIF
        {
            get
            {
                return _ARRENDATARIO_EMPRESA_ADMINISTRADOR_NIF;
            }
            set
            {
                _ARRENDATARIO_EMPRESA_ADMINISTRADOR_NIF = value;
            }
        }
        public string ARRENDATARIO_EMPRESA_ADMINISTRADOR_CARGO
        {
            get
            {
                return _ARRENDATARIO_EMPRESA_ADMINISTRADOR_CARGO;
            }
            set
            {
                _ARRENDATARIO_EMPRESA_ADMINISTRADOR_CARGO = value;
            }
        }
        public string ARRENDATARIO_EMPRESA_CONDUCTOR_NOMBRE
        {
            get
            {
                return _ARRENDATARIO_EMPRESA_CONDUCTOR_NOMBRE;
            }
            set
            {
                _ARRENDATARIO_EMPRESA_CONDUCTOR_NOMBRE = value;
            }
        }
        public string ARRENDATARIO_EMPRESA_CONDUCTOR_NIF
        {
            get
            {
                return _ARRENDATARIO_EMPRESA_CONDUCTOR_NIF;
            }
            set
            {
                _ARRENDATARIO_EMPRESA_CONDUCTOR_NIF = value;
            }
        }
        public string ARRENDATARIO_EMPRESA_CONDUCTOR_TELEFONO
        {
            get
            {
                return _ARRENDATARIO_EMPRESA_CONDUCTOR_TELEFONO;
            }
            set
            {
                _ARRENDATARIO_EMPRESA_CONDUCTOR_TELEFONO = value;
            }
        }
        public string VEHICULO_MARCA
        {
            get
            {
                return _VEHICULO_MARCA;
            }
            set
            {
                _VEHICULO_MARCA = value;
            }
        }
        public string VEHICULO_CARROCERIA
        {
            get
            {
                return _VEHICULO_CARROCERIA;
            }
            set
            {
                _VEHICULO_CARROCERIA = value;
            }
        }
        public string VEHICULO_MODELO
        {
            get
            {
                return _VEHICULO_MODELO;
            }
            set
            {
                _VEHICULO_MODELO = value;
            }
        }
        public string VEHICULO_MATRICULA
        {
            get
            {
                return _VEHICULO_MATRICULA;
            }
            set
            {
                _VEHICULO_MATRICULA = value;
            }
        }
        /// <summary>
        /// Seat count as an int. LlenaDatos reads it back with Convert.ToInt32.
        /// </summary>
        public int VEHICULO_PLAZAS
        {
            get
            {
                return _VEHICULO_PLAZAS;
            }
            set
            {
                _VEHICULO_PLAZAS = value;
            }
        }
        public string VEHICULO_NUMERO_BASTIDOR
        {
            get
            {
                return _VEHICULO_NUMERO_BASTIDOR;
            }
            set
            {
                _VEHICULO_NUMERO_BASTIDOR = value;
            }
        }
        /// <summary>
        /// Start date; DateTime.MinValue is written as NULL.
        /// </summary>
        public DateTime FECHA_INICIO
        {
            get
            {
                return _FECHA_INICIO;
            }
            set
            {
                _FECHA_INICIO = value;
            }
        }
        /// <summary>
        /// End date; DateTime.MinValue is written as NULL.
        /// </summary>
        public DateTime FECHA_FINAL
        {
            get
            {
                return _FECHA_FINAL;
            }
            set
            {
                _FECHA_FINAL = value;
            }
        }
        /// <summary>
        /// Return date; DateTime.MinValue is written as NULL. For example, a contract still open
        /// keeps MinValue here, so its column stays NULL on each Update.
        /// </summary>
        public DateTime FECHA_DEVOLUCION
        {
            get
            {
                return _FECHA_DEVOLUCION;
            }
            set
            {
                _FECHA_DEVOLUCION = value;
            }
        }
        public decimal PRECIO_DIA
        {
            get
            {
                return _PRECIO_DIA;
            }
            set
            {
                _PRECIO_DIA = value;
            }
        }
        public decimal PRECIO_KM_EXCEDIDO
        {
            get
            {
                return _PRECIO_KM_EXCEDIDO;
            }
            set
            {
                _PRECIO_KM_EXCEDIDO = value;
            }
        }
        /// <summary>
        /// Tax rate, sent as SqlDbType.Real and read back by LlenaDatos with Convert.ToDecimal.
        /// </summary>
        public decimal POR_IVA
        {
            get
            {
                return _POR_IVA;
            }
            set
            {
                _POR_IVA = value;
            }
        }
        /// <summary>
        /// Initial kilometres, sent as Int by Insert and Update.
        /// </summary>
        public int KM_INICIAL
        {
            get
            {
                return _KM_INICIAL;
            }
            set
            {
                _KM_INICIAL = value;
            }
        }
        /// <summary>
        /// Final kilometres, sent as Int. Nothing here relates it to KM_INICIAL.
        /// </summary>
        public int KM_FINAL
        {
            get
            {
                return _KM_FINAL;
            }
            set
            {
                _KM_FINAL = value;
            }
        }
        public decimal FIANZA_IMPORTE
        {
            get
            {
                return _FIANZA_IMPORTE;
            }
            set
            {
                _FIANZA_IMPORTE = value;
            }
        }
        public string NOTAS
        {
            get
            {
                return _NOTAS;
            }
            set
            {
                _NOTAS = value;
            }
        }
        public string NOTAS_CIERRE
        {
            get
            {
                return _NOTAS_CIERRE;
            }
            set
            {
                _NOTAS_CIERRE = value;
            }
        }
        /// <summary>
        /// Closed flag. UpdateCierreContrato writes only this column, so changing it and calling
        /// that method leaves every other column as it is in the database.
        /// </summary>
        public bool CONTRATO_CERRADO
        {
            get
            {
                return _CONTRATO_CERRADO;
            }
            set
            {
                _CONTRATO_CERRADO = value;
            }
        }

        /// <summary>
        /// Runs Init so that a new object holds the sentinel values that Insert and Update turn
        /// into NULL, and that LlenaDatos keeps for columns it skips.
        /// </summary>
        public _Contratos_NorteRel()
        {
            Init();
        }

        /// <summary>
        /// Puts the fields listed here back to their sentinels: 0 for codes, amounts and
        /// kilometres, empty text, DateTime.MinValue for dates and false for the flag. It is
        /// private, so only the constructor uses it, and LlenaDatos does not reset anything before
        /// it copies a row.
        /// </summary>
        private void Init()
        {
            _COD_CONTRATO = 0;
            _COD_EMPRESA = 0;
            _COD_VEHICULO = 0;
            _TIPO_CONTRATO = String.Empty;
            _ID_PERSONA = 0;
            // DateTime.MinValue, rather than a nullable date, is the no-date marker that both
            // commands test with ==.
            _FECHA_CONTRATO = DateTime.MinValue;
            _EMPRESA_NOMBRE = string.Empty;
            _EMPRESA_DIRECCION = string.Empty;
            _EMPRESA_NIF = string.Empty;
            _EMPRESA_ADMINISTRADOR_NOMBRE = string.Empty;
            _EMPRESA_ADMINISTRADOR_NIF = string.Empty;
            _EMPRESA_ADMINISTRADOR_CARGO = string.Empty;
            _ARRENDATARIO_EMPRESA_NOMBRE = string.Empty;
            _ARRENDATARIO_EMPRESA_DIRECCION = string.Empty;
            _ARRENDATARIO_EMPRESA_POBLACION = string.Empty;
            _ARRENDATARIO_EMPRESA_NIF = string.Empty;
            _ARRENDATARIO_EMPRESA_TARJETA_TRANSPORTE = string.Empty;
            _ARRENDATARIO_EMPRESA_ADMINISTRADOR_NOMBRE = string.Empty;
            _ARRENDATARIO_EMPRESA_ADMINISTRADOR_NIF = string.Empty;
            _ARRENDATARIO_EMPRESA_ADMINISTRADOR_CARGO = string.Empty;
            _ARRENDATARIO_EMPRESA_CONDUCTOR_NOMBRE = string.Empty;
            _ARRENDATARIO_EMPRESA_CONDUCTOR_NIF = string.Empty;
            _ARRENDATARIO_EMPRESA_CONDUCTOR_TELEFONO = string.Empty;
            _VEHICULO_MARCA = String.Empty;
            _VEHICULO_CARROCERIA = string.Empty;
            _VEHICULO_MODELO = String.Empty;
            _VEHICULO_MATRICULA = string.Empty;
            _VEHICULO_PLAZAS = 0;
            _VEHICULO_NUMERO_BASTIDOR = string.Empty;
            // All three contract dates start unset, so a fresh object writes NULL into all three
            // date columns.
            _FECHA_INICIO = DateTime.MinValue;
            _FECHA_FINAL = DateTime.MinValue;
            _FECHA_DEVOLUCION = DateTime.MinValue;
            _PRECIO_DIA = 0;
            _PRECIO_KM_EXCEDIDO = 0;
            _POR_IVA = 0;
            _KM_INICIAL = 0;
            _KM_FINAL = 0;
            _FIANZA_IMPORTE = 0;
            _NOTAS = string.Empty;
            _NOTAS_CIERRE = string.Empty;
            // A new contract starts open.
            _CONTRATO_CERRADO = false;
        }

        /// <summary>
        /// Writes one new row from the current properties. It maps TIPO_CONTRATO to a short code
        /// and turns the sentinel values 0 and DateTime.MinValue into NULL where the code checks
        /// for them. It returns the result of InterfaceSQL.EjecutarComandoSQL.
        /// </summary>
        public int Insert()
        {
            string sComandoSQL;
            int iResdultado;
            ListaParamsProc lst = new ListaParamsProc();

            // The column list and the VALUES list must stay in the same order, and each @name
            // needs a matching lst.Add below. Adding a column therefore means editing both lists
            // and the parameter block.
            sComandoSQL = "INSERT INTO _CONTRATOS_NORTEREL(" +
                "ID_COMPANY, COD_CONTRATO, TIPO_CONTRATO, COD_EMPRESA, COD_VEHICULO, ID_PERSONA, " +
                "FECHA_CONTRATO, EMPRESA_NOMBRE, EMPRESA_DIRECCION, EMPRESA_NIF, EMPRESA_POBLACION, " +
                "EMPRESA_ADMINISTRADOR_NOMBRE, EMPRESA_ADMINISTRADOR_NIF, EMPRESA_ADMINISTRADOR_CARGO, " +
                "ARRENDATARIO_EMPRESA_NOMBRE, ARRENDATARIO_EMPRESA_DIRECCION, ARRENDATARIO_EMPRESA_POBLACION, ARRENDATARIO_EMPRESA_NIF, ARRENDATARIO_EMPRESA_TARJETA_TRANSPORTE, ARRENDATARIO_EMPRESA_ADMINISTRADOR_NOMBRE, ARRENDATARIO_EMPRESA_ADMINISTRADOR_NIF, ARRENDATARIO_EMPRESA_ADMINISTRADOR_CARGO, ARRENDATARIO_EMPRESA_CONDUCTOR_NOMBRE, ARRENDATARIO_EMPRESA_CONDUCTOR_NIF, ARRENDATARIO_EMPRESA_CONDUCTOR_TELEFONO," +
                " VEHICULO_MARCA, VEHICULO_CARROCERIA, VEHICULO_MODELO, VEHICULO_MATRICULA, VEHICULO_PLAZAS, VEHICULO_NUMERO_BASTIDOR, " +
                "FECHA_INICIO, FECHA_FINAL, FECHA_DEVOLUCION, PRECIO_DIA, PRECIO_KM_EXCEDIDO, POR_IVA, KM_INICIAL, KM_FINAL, " +
                "FIANZA_IMPORTE, NOTAS, NOTAS_CIERRE, CONTRATO_CERRADO) " +
                "VALUES(" +
                "@ID_COMPANY, @COD_CONTRATO, @TIPO_CONTRATO, @COD_EMPRESA, @COD_VEHICULO, @ID_PERSONA, " +
                "@FECHA_CONTRATO, @EMPRESA_NOMBRE, @EMPRESA_DIRECCION, @EMPRESA_NIF, @EMPRESA_POBLACION, " +
                "@EMPRESA_ADMINISTRADOR_NOMBRE, @EMPRESA_ADMINISTRADOR_NIF, @EMPRESA_ADMINISTRADOR_CARGO, " +
                "@ARRENDATARIO_EMPRESA_NOMBRE, @ARRENDATARIO_EMPRESA_DIRECCION, @ARRENDATARIO_EMPRESA_POBLACION, @ARRENDATARIO_EMPRESA_NIF, @ARRENDATARIO_EMPRESA_TARJETA_TRANSPORTE, @ARRENDATARIO_EMPRESA_ADMINISTRADOR_NOMBRE, @ARRENDATARIO_EMPRESA_ADMINISTRADOR_NIF, @ARRENDATARIO_EMPRESA_ADMINISTRADOR_CARGO, @ARRENDATARIO_EMPRESA_CONDUCTOR_NOMBRE, @ARRENDATARIO_EMPRESA_CONDUCTOR_NIF, @ARRENDATARIO_EMPRESA_CONDUCTOR_TELEFONO," +
                " @VEHICULO_MARCA, @VEHICULO_CARROCERIA, @VEHICULO_MODELO, @VEHICULO_MATRICULA, @VEHICULO_PLAZAS, @VEHICULO_NUMERO_BASTIDOR, " +
                "@FECHA_INICIO, @FECHA_FINAL, @FECHA_DEVOLUCION, @PRECIO_DIA, @PRECIO_KM_EXCEDIDO, @POR_IVA, @KM_INICIAL, @KM_FINAL, " +
                "@FIANZA_IMPORTE, @NOTAS, @NOTAS_CIERRE, @CONTRATO_CERRADO);";

            // The company id is taken from Globals at the moment this command is built, so it
            // always belongs to whichever company is current at that time.
            lst.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            // The contract number is sent as held, including 0. Insert does not convert it to NULL
            // or generate a new one.
            lst.Add("COD_CONTRATO", SqlDbType.Int, COD_CONTRATO);

            // Only the two long forms add a @TIPO_CONTRATO parameter, so "TEMPORAL" is stored as
            // "AT" and "INDEFINIDO" as "AI". Any other value, including a short code already held
            // or an empty string, adds no entry here. The property itself keeps the long form
            // after Insert.
            if (TIPO_CONTRATO == "TEMPORAL")
            {
                lst.Add("TIPO_CONTRATO", SqlDbType.NVarChar, "AT");
            }
            else if (TIPO_CONTRATO == "INDEFINIDO")
            {
                lst.Add("TIPO_CONTRATO", SqlDbType.NVarChar, "AI");
            }

            // A company code of 0 is written as NULL; for example, 0 becomes NULL and 12 is
            // written as 12.
            if (COD_EMPRESA == 0)
            {
                lst.Add("COD_EMPRESA", SqlDbType.Int, DBNull.Value);
            }
            else
            {
                lst.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
            }

            // Same rule for the vehicle: 0 is written as NULL, and any other code is written as
            // given.
            if (COD_VEHICULO == 0)
            {
                lst.Add("COD_VEHICULO", SqlDbType.Int, DBNull.Value);
            }
            else
            {
                lst.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);
            }

            // The person id is written as held. Unlike the two codes above, 0 is not turned into
            // NULL here.
            lst.Add("ID_PERSONA", SqlDbType.NVarChar, ID_PERSONA);
            // DateTime.MinValue becomes NULL, and any other date is sent with SqlDbType.Date, a
            // date-only SQL type.
            if (FECHA_CONTRATO == DateTime.MinValue) lst.Add("FECHA_CONTRATO", SqlDbType.Date, DBNull.Value); else lst.Add("FECHA_CONTRATO", SqlDbType.Date, FECHA_CONTRATO);
            // Each text field is sent verbatim as NVarChar.
            lst.Add("EMPRESA_NOMBRE", SqlDbType.NVarChar, EMPRESA_NOMBRE);
            lst.Add("EMPRESA_DIRECCION", SqlDbType.NVarChar, EMPRESA_DIRECCION);
            lst.Add("EMPRESA_NIF", SqlDbType.NVarChar, EMPRESA_NIF);
            lst.Add("EMPRESA_POBLACION", SqlDbType.NVarChar, EMPRESA_POBLACION);
            lst.Add("EMPRESA_ADMINISTRADOR_NOMBRE", SqlDbType.NVarChar, EMPRESA_ADMINISTRADOR_NOMBRE);
            lst.Add("EMPRESA_ADMINISTRADOR_NIF", SqlDbType.NVarChar, EMPRESA_ADMINISTRADOR_NIF);
            lst.Add("EMPRESA_ADMINISTRADOR_CARGO", SqlDbType.NVarChar, EMPRESA_ADMINISTRADOR_CARGO);
            lst.Add("ARRENDATARIO_EMPRESA_NOMBRE", SqlDbType.NVarChar, ARRENDATARIO_EMPRESA_NOMBRE);
            lst.Add("ARRENDATARIO_EMPRESA_DIRECCION", SqlDbType.NVarChar, ARRENDATARIO_EMPRESA_DIRECCION);
            lst.Add("ARRENDATARIO_EMPRESA_POBLACION", SqlDbType.NVarChar, ARRENDATARIO_EMPRESA_POBLACION);
            lst.Add("ARRENDATARIO_EMPRESA_NIF", SqlDbType.NVarChar, ARRENDATARIO_EMPRESA_NIF);
            lst.Add("ARRENDATARIO_EMPRESA_TARJETA_TRANSPORTE", SqlDbType.NVarChar, ARRENDATARIO_EMPRESA_TARJETA_TRANSPORTE);
            lst.Add("ARRENDATARIO_EMPRESA_ADMINISTRADOR_NOMBRE", SqlDbType.NVarChar, ARRENDATARIO_EMPRESA_ADMINISTRADOR_NOMBRE);
            lst.Add("ARRENDATARIO_EMPRESA_ADMINISTRADOR_NIF", SqlDbType.NVarChar, ARRENDATARIO_EMPRESA_ADMINISTRADOR_NIF);
            lst.Add("ARRENDATARIO_EMPRESA_ADMINISTRADOR_CARGO", SqlDbType.NVarChar, ARRENDATARIO_EMPRESA_ADMINISTRADOR_CARGO);
            lst.Add("ARRENDATARIO_EMPRESA_CONDUCTOR_NOMBRE", SqlDbType.NVarChar, ARRENDATARIO_EMPRESA_CONDUCTOR_NOMBRE);
            lst.Add("ARRENDATARIO_EMPRESA_CONDUCTOR_NIF", SqlDbType.NVarChar, ARRENDATARIO_EMPRESA_CONDUCTOR_NIF);
            lst.Add("ARRENDATARIO_EMPRESA_CONDUCTOR_TELEFONO", SqlDbType.NVarChar, ARRENDATARIO_EMPRESA_CONDUCTOR_TELEFONO);
            lst.Add("VEHICULO_MARCA", SqlDbType.NVarChar, VEHICULO_MARCA);
            lst.Add("VEHICULO_CARROCERIA", SqlDbType.NVarChar, VEHICULO_CARROCERIA);
            lst.Add("VEHICULO_MODELO", SqlDbType.NVarChar, VEHICULO_MODELO);
            lst.Add("VEHICULO_MATRICULA", SqlDbType.NVarChar, VEHICULO_MATRICULA);
            lst.Add("VEHICULO_PLAZAS", SqlDbType.NVarChar, VEHICULO_PLAZAS);
            lst.Add("VEHICULO_NUMERO_BASTIDOR", SqlDbType.NVarChar, VEHICULO_NUMERO_BASTIDOR);
            // Each of the three dates is tested on its own. For example, a contract with a start
            // and an end date but no return date writes two dates and one NULL.
            if (FECHA_INICIO == DateTime.MinValue) lst.Add("FECHA_INICIO", SqlDbType.Date, DBNull.Value); else lst.Add("FECHA_INICIO", SqlDbType.Date, FECHA_INICIO);
            if (FECHA_FINAL == DateTime.MinValue) lst.Add("FECHA_FINAL", SqlDbType.Date, DBNull.Value); else lst.Add("FECHA_FINAL", SqlDbType.Date, FECHA_FINAL);
            if (FECHA_DEVOLUCION == DateTime.MinValue) lst.Add("FECHA_DEVOLUCION", SqlDbType.Date, DBNull.Value); else lst.Add("FECHA_DEVOLUCION", SqlDbType.Date, FECHA_DEVOLUCION);
            // Amounts go out as SqlDbType.Money.
            lst.Add("PRECIO_DIA", SqlDbType.Money, PRECIO_DIA);
            lst.Add("PRECIO_KM_EXCEDIDO", SqlDbType.Money, PRECIO_KM_EXCEDIDO);
            // The tax rate goes out as SqlDbType.Real, a floating-point SQL type, while it is a
            // decimal in this class.
            lst.Add("POR_IVA", SqlDbType.Real, POR_IVA);
            // Kilometre readings are sent as held, with 0 written as 0.
            lst.Add("KM_INICIAL", SqlDbType.Int, KM_INICIAL);
            lst.Add("KM_FINAL", SqlDbType.Int, KM_FINAL);
            lst.Add("FIANZA_IMPORTE", SqlDbType.Money, FIANZA_IMPORTE);
            lst.Add("NOTAS", SqlDbType.NVarChar, NOTAS);
            lst.Add("NOTAS_CIERRE", SqlDbType.NVarChar, NOTAS_CIERRE);
            // The flag is sent as a Bit, so false is written as 0 and true as 1.
            lst.Add("CONTRATO_CERRADO", SqlDbType.Bit, CONTRATO_CERRADO);

            // The SQL text and parameter list are handed over together. No exception is caught
            // here, so any failure from InterfaceSQL reaches the caller.
            iResdultado = InterfaceSQL.EjecutarComandoSQL(sComandoSQL, lst);

            return (iResdultado);
        }
        /// <summary>
        /// Overwrites every non-key column of the row that matches company id, COD_CONTRATO and
        /// TIPO_CONTRATO with the current properties. It returns the result of
        /// InterfaceSQL.EjecutarComandoSQL.
        /// </summary>
        public int Update()
        {
            string sComandoSQL;
            int iResdultado;
            ListaParamsProc lst = new ListaParamsProc();

            // The SET list leaves out ID_COMPANY, COD_CONTRATO and TIPO_CONTRATO. Those three only
            // select the row, so Update cannot change the key of a contract.
            sComandoSQL = "UPDATE _CONTRATOS_NORTEREL SET " +
                "COD_EMPRESA  = @COD_EMPRESA, COD_VEHICULO = @COD_VEHICULO, ID_PERSONA = @ID_PERSONA, " +
                "FECHA_CONTRATO = @FECHA_CONTRATO, EMPRESA_NOMBRE = @EMPRESA_NOMBRE, " +
                "EMPRESA_DIRECCION = @EMPRESA_DIRECCION, EMPRESA_NIF = @EMPRESA_NIF, EMPRESA_POBLACION = @EMPRESA_POBLACION, EMPRESA_ADMINISTRADOR_NOMBRE = @EMPRESA_ADMINISTRADOR_NOMBRE, EMPRESA_ADMINISTRADOR_NIF = @EMPRESA_ADMINISTRADOR_NIF, EMPRESA_ADMINISTRADOR_CARGO = @EMPRESA_ADMINISTRADOR_CARGO, " +
                "ARRENDATARIO_EMPRESA_NOMBRE = @ARRENDATARIO_EMPRESA_NOMBRE, ARRENDATARIO_EMPRESA_DIRECCION = @ARRENDATARIO_EMPRESA_DIRECCION, ARRENDATARIO_EMPRESA_POBLACION = @ARRENDATARIO_EMPRESA_POBLACION, ARRENDATARIO_EMPRESA_NIF = @ARRENDATARIO_EMPRESA_NIF, ARRENDATARIO_EMPRESA_TARJETA_TRANSPORTE = @ARRENDATARIO_EMPRESA_TARJETA_TRANSPORTE, ARRENDATARIO_EMPRESA_ADMINISTRADOR_NOMBRE = @ARRENDATARIO_EMPRESA_ADMINISTRADOR_NOMBRE, ARRENDATARIO_EMPRESA_ADMINISTRADOR_NIF = @ARRENDATARIO_EMPRESA_ADMINISTRADOR_NIF, ARRENDATARIO_EMPRESA_ADMINISTRADOR_CARGO = @ARRENDATARIO_EMPRESA_ADMINISTRADOR_CARGO, ARRENDATARIO_EMPRESA_CONDUCTOR_NOMBRE = @ARRENDATARIO_EMPRESA_CONDUCTOR_NOMBRE, ARRENDATARIO_EMPRESA_CONDUCTOR_NIF = @ARRENDATARIO_EMPRESA_CONDUCTOR_NIF, ARRENDATARIO_EMPRESA_CONDUCTOR_TELEFONO = @ARRENDATARIO_EMPRESA_CONDUCTOR_TELEFONO, " +
                "VEHICULO_MARCA = @VEHICULO_MARCA, VEHICULO_CARROCERIA = @VEHICULO_CARROCERIA, VEHICULO_MODELO = @VEHICULO_MODELO, VEHICULO_MATRICULA = @VEHICULO_MATRICULA, VEHICULO_PLAZAS = @VEHICULO_PLAZAS, VEHICULO_NUMERO_BASTIDOR = @VEHICULO_NUMERO_BASTIDOR, " +
                "FECHA_INICIO = @FECHA_INICIO, FECHA_FINAL = @FECHA_FINAL, " +
                "FECHA_DEVOLUCION = @FECHA_DEVOLUCION, PRECIO_DIA = @PRECIO_DIA, " +
                "PRECIO_KM_EXCEDIDO = @PRECIO_KM_EXCEDIDO, POR_IVA = @POR_IVA, " +
                "KM_INICIAL = @KM_INICIAL, KM_FINAL = @KM_FINAL, FIANZA_IMPORTE = @FIANZA_IMPORTE, " +
                "NOTAS = @NOTAS, NOTAS_CIERRE = @NOTAS_CIERRE, CONTRATO_CERRADO = @CONTRATO_CERRADO " +
                "WHERE ID_COMPANY = @ID_COMPANY AND COD_CONTRATO = @COD_CONTRATO AND TIPO_CONTRATO = @TIPO_CONTRATO;";

            // The company id from Globals limits the update to rows of the current company.
            lst.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lst.Add("COD_CONTRATO", SqlDbType.Int, COD_CONTRATO);
            // Sent untranslated, unlike in Insert, so the property must hold the value stored in
            // the TIPO_CONTRATO column.
            lst.Add("TIPO_CONTRATO", SqlDbType.NVarChar, TIPO_CONTRATO);
            // Both codes are sent as held, so 0 is written as 0 here rather than the NULL that
            // Insert writes.
            lst.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
            lst.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);
            lst.Add("ID_PERSONA", SqlDbType.NVarChar, ID_PERSONA);
            // Dates use the same rule as in Insert. A date that LlenaDatos skipped because it was
            // NULL is still DateTime.MinValue on a fresh object, so it is written back as NULL.
            if (FECHA_CONTRATO == DateTime.MinValue) lst.Add("FECHA_CONTRATO", SqlDbType.Date, DBNull.Value); else lst.Add("FECHA_CONTRATO", SqlDbType.Date, FECHA_CONTRATO);
            lst.Add("EMPRESA_NOMBRE", SqlDbType.NVarChar, EMPRESA_NOMBRE);
            lst.Add("EMPRESA_DIRECCION", SqlDbType.NVarChar, EMPRESA_DIRECCION);
            lst.Add("EMPRESA_NIF", SqlDbType.NVarChar, EMPRESA_NIF);
            lst.Add("EMPRESA_POBLACION", SqlDbType.NVarChar, EMPRESA_POBLACION);
            lst.Add("EMPRESA_ADMINISTRADOR_NOMBRE", SqlDbType.NVarChar, EMPRESA_ADMINISTRADOR_NOMBRE);
            lst.Add("EMPRESA_ADMINISTRADOR_NIF", SqlDbType.NVarChar, EMPRESA_ADMINISTRADOR_NIF);
            lst.Add("EMPRESA_ADMINISTRADOR_CARGO", SqlDbType.NVarChar, EMPRESA_ADMINISTRADOR_CARGO);
            lst.Add("ARRENDATARIO_EMPRESA_NOMBRE", SqlDbType.NVarChar, ARRENDATARIO_EMPRESA_NOMBRE);
            lst.Add("ARRENDATARIO_EMPRESA_DIRECCION", SqlDbType.NVarChar, ARRENDATARIO_EMPRESA_DIRECCION);
            lst.Add("ARRENDATARIO_EMPRESA_POBLACION", SqlDbType.NVarChar, ARRENDATARIO_EMPRESA_POBLACION);
            lst.Add("ARRENDATARIO_EMPRESA_NIF", SqlDbType.NVarChar, ARRENDATARIO_EMPRESA_NIF);
            lst.Add("ARRENDATARIO_EMPRESA_TARJETA_TRANSPORTE", SqlDbType.NVarChar, ARRENDATARIO_EMPRESA_TARJETA_TRANSPORTE);
            lst.Add("ARRENDATARIO_EMPRESA_ADMINISTRADOR_NOMBRE", SqlDbType.NVarChar, ARRENDATARIO_EMPRESA_ADMINISTRADOR_NOMBRE);
            lst.Add("ARRENDATARIO_EMPRESA_ADMINISTRADOR_NIF", SqlDbType.NVarChar, ARRENDATARIO_EMPRESA_ADMINISTRADOR_NIF);
            lst.Add("ARRENDATARIO_EMPRESA_ADMINISTRADOR_CARGO", SqlDbType.NVarChar, ARRENDATARIO_EMPRESA_ADMINISTRADOR_CARGO);
            lst.Add("ARRENDATARIO_EMPRESA_CONDUCTOR_NOMBRE", SqlDbType.NVarChar, ARRENDATARIO_EMPRESA_CONDUCTOR_NOMBRE);
            lst.Add("ARRENDATARIO_EMPRESA_CONDUCTOR_NIF", SqlDbType.NVarChar, ARRENDATARIO_EMPRESA_CONDUCTOR_NIF);
            lst.Add("ARRENDATARIO_EMPRESA_CONDUCTOR_TELEFONO", SqlDbType.NVarChar, ARRENDATARIO_EMPRESA_CONDUCTOR_TELEFONO);
            lst.Add("VEHICULO_MARCA", SqlDbType.NVarChar, VEHICULO_MARCA);
            lst.Add("VEHICULO_CARROCERIA", SqlDbType.NVarChar, VEHICULO_CARROCERIA);
            lst.Add("VEHICULO_MODELO", SqlDbType.NVarChar, VEHICULO_MODELO);
            lst.Add("VEHICULO_MATRICULA", SqlDbType.NVarChar, VEHICULO_MATRICULA);
            // The seat count is sent exactly as in Insert.
            lst.Add("VEHICULO_PLAZAS", SqlDbType.NVarChar, VEHICULO_PLAZAS);
            lst.Add("VEHICULO_NUMERO_BASTIDOR", SqlDbType.NVarChar, VEHICULO_NUMERO_BASTIDOR);
            if (FECHA_INICIO == DateTime.MinValue) lst.Add("FECHA_INICIO", SqlDbType.Date, DBNull.Value); else lst.Add("FECHA_INICIO", SqlDbType.Date, FECHA_INICIO);
            if (FECHA_FINAL == DateTime.MinValue) lst.Add("FECHA_FINAL", SqlDbType.Date, DBNull.Value); else lst.Add("FECHA_FINAL", SqlDbType.Date, FECHA_FINAL);
            if (FECHA_DEVOLUCION == DateTime.MinValue) lst.Add("FECHA_DEVOLUCION", SqlDbType.Date, DBNull.Value); else lst.Add("FECHA_DEVOLUCION", SqlDbType.Date, FECHA_DEVOLUCION);
            // Amounts, tax rate and kilometres are typed exactly as in Insert, so both commands
            // store the same kinds of values.
            lst.Add("PRECIO_DIA", SqlDbType.Money, PRECIO_DIA);
            lst.Add("PRECIO_KM_EXCEDIDO", SqlDbType.Money, PRECIO_KM_EXCEDIDO);
            lst.Add("POR_IVA", SqlDbType.Real, POR_IVA);
            lst.Add("KM_INICIAL", SqlDbType.Int, KM_INICIAL);
            lst.Add("KM_FINAL", SqlDbType.Int, KM_FINAL);
            lst.Add("FIANZA_IMPORTE", SqlDbType.Money, FIANZA_IMPORTE);
            lst.Add("NOTAS", SqlDbType.NVarChar, NOTAS);
            lst.Add("NOTAS_CIERRE", SqlDbType.NVarChar, NOTAS_CIERRE);
            // The flag is also written here, so Update can open or close a contract as well as
            // UpdateCierreContrato.
            lst.Add("CONTRATO_CERRADO", SqlDbType.Bit, CONTRATO_CERRADO);

            // Runs the statement and returns the result unchanged.
            iResdultado = InterfaceSQL.EjecutarComandoSQL(sComandoSQL, lst);

            return (iResdultado);
        }

        /// <summary>
        /// Writes only the closed flag of the row selected by company id, COD_CONTRATO and
        /// TIPO_CONTRATO. Closing notes, the return date and final kilometres set on the object are
        /// not saved by this call; among the methods here, only Insert and Update write them.
        /// </summary>
        public int UpdateCierreContrato()
        {
            string sComandoSQL;
            int iResdultado;
            ListaParamsProc lst = new ListaParamsProc();

            // SET has a single column, so no other column of the row changes.
            sComandoSQL = "UPDATE _CONTRATOS_NORTEREL SET CONTRATO_CERRADO  = @CONTRATO_CERRADO " +
                "WHERE ID_COMPANY = @ID_COMPANY AND COD_CONTRATO = @COD_CONTRATO AND TIPO_CONTRATO = @TIPO_CONTRATO;";

            // The key parameters match those of Update, so the same TIPO_CONTRATO rule applies: it
            // must be the stored value.
            lst.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lst.Add("COD_CONTRATO", SqlDbType.Int, COD_CONTRATO);
            lst.Add("TIPO_CONTRATO", SqlDbType.NVarChar, TIPO_CONTRATO);
            // Whatever the property holds is written, so calling this with false reopens the
            // contract.
            lst.Add("CONTRATO_CERRADO", SqlDbType.Bit, CONTRATO_CERRADO);

            // The result of EjecutarComandoSQL is returned unchanged.
            iResdultado = InterfaceSQL.EjecutarComandoSQL(sComandoSQL, lst);

            return (iResdultado);
        }

        /// <summary>
        /// Removes the row selected by company id, COD_CONTRATO and TIPO_CONTRATO. No other
        /// property is read, and no related data is handled here.
        /// </summary>
        public int Delete()
        {
            string sComandoSQL;
            int iResdultado;
            ListaParamsProc lst = new ListaParamsProc();

            // All three conditions are combined with AND, so only a row matching the current
            // company, the number and the type is deleted.
            sComandoSQL = "DELETE FROM _CONTRATOS_NORTEREL " +
                "WHERE ID_COMPANY=@ID_COMPANY " +
                "AND COD_CONTRATO=@COD_CONTRATO " +
                "AND TIPO_CONTRATO=@TIPO_CONTRATO;";

            // Only the key parameters are needed. TIPO_CONTRATO is again sent untranslated.
            lst.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lst.Add("COD_CONTRATO", SqlDbType.Int, COD_CONTRATO);
            lst.Add("TIPO_CONTRATO", SqlDbType.NVarChar, TIPO_CONTRATO);

            // The result of EjecutarComandoSQL is returned unchanged.
            iResdultado = InterfaceSQL.EjecutarComandoSQL(sComandoSQL, lst);

            return (iResdultado);
        }

        /// <summary>
        /// Copies each matching column of dr into its property. The row may come from any query,
        /// since columns it lacks are simply skipped. Nothing is reset first, so reusing an object
        /// keeps earlier values for every column that is missing or empty in the new row.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            // Each line follows the same pattern. It skips the column if the table does not have
            // it, and skips it if its ToString() is empty, which covers DBNull because
            // DBNull.Value.ToString() returns "". Otherwise it converts the value, and a value
            // that Convert cannot change to the target type throws.
            if (!(dr.Table.Columns.IndexOf("COD_CONTRATO") == -1)) if (dr["COD_CONTRATO"].ToString().Length > 0) COD_CONTRATO = Convert.ToInt32(dr["COD_CONTRATO"]);
            // The type is read as stored, with no translation back from short codes, so Update and
            // Delete can use it directly.
            if (!(dr.Table.Columns.IndexOf("TIPO_CONTRATO") == -1)) if (dr["TIPO_CONTRATO"].ToString().Length > 0) TIPO_CONTRATO = Convert.ToString(dr["TIPO_CONTRATO"]);
            if (!(dr.Table.Columns.IndexOf("COD_EMPRESA") == -1)) if (dr["COD_EMPRESA"].ToString().Length > 0) COD_EMPRESA = Convert.ToInt32(dr["COD_EMPRESA"]);
            if (!(dr.Table.Columns.IndexOf("COD_VEHICULO") == -1)) if (dr["COD_VEHICULO"].ToString().Length > 0) COD_VEHICULO = Convert.ToInt32(dr["COD_VEHICULO"]);
            if (!(dr.Table.Columns.IndexOf("FECHA_CONTRATO") == -1)) if (dr["FECHA_CONTRATO"].ToString().Length > 0) FECHA_CONTRATO = Convert.ToDateTime(dr["FECHA_CONTRATO"]);
            // For text columns, an empty string in the database is skipped just like NULL, so the
            // property keeps its earlier value rather than becoming "".
            if (!(dr.Table.Columns.IndexOf("EMPRESA_NOMBRE") == -1)) if (dr["EMPRESA_NOMBRE"].ToString().Length > 0) EMPRESA_NOMBRE = Convert.ToString(dr["EMPRESA_NOMBRE"]);
            if (!(dr.Table.Columns.IndexOf("EMPRESA_DIRECCION") == -1)) if (dr["EMPRESA_DIRECCION"].ToString().Length > 0) EMPRESA_DIRECCION = Convert.ToString(dr["EMPRESA_DIRECCION"]);
            if (!(dr.Table.Columns.IndexOf("EMPRESA_NIF") == -1)) if (dr["EMPRESA_NIF"].ToString().Length > 0) EMPRESA_NIF = Convert.ToString(dr["EMPRESA_NIF"]);
            if (!(dr.Table.Columns.IndexOf("EMPRESA_POBLACION") == -1)) if (dr["EMPRESA_POBLACION"].ToString().Length > 0) EMPRESA_POBLACION = Convert.ToString(dr["EMPRESA_POBLACION"]);
            // The lines are independent of one another, so their order does not matter. This one
            // fills ID_PERSONA with Convert.ToInt32.
            if (!(dr.Table.Columns.IndexOf("ID_PERSONA") == -1)) if (dr["ID_PERSONA"].ToString().Length > 0) ID_PERSONA = Convert.ToInt32(dr["ID_PERSONA"]);
            if (!(dr.Table.Columns.IndexOf("EMPRESA_ADMINISTRADOR_NOMBRE") == -1)) if (dr["EMPRESA_ADMINISTRADOR_NOMBRE"].ToString().Length > 0) EMPRESA_ADMINISTRADOR_NOMBRE = Convert.ToString(dr["EMPRESA_ADMINISTRADOR_NOMBRE"]);
            if (!(dr.Table.Columns.IndexOf("EMPRESA_ADMINISTRADOR_NIF") == -1)) if (dr["EMPRESA_ADMINISTRADOR_NIF"].ToString().Length > 0) EMPRESA_ADMINISTRADOR_NIF = Convert.ToString(dr["EMPRESA_ADMINISTRADOR_NIF"]);
            if (!(dr.Table.Columns.IndexOf("EMPRESA_ADMINISTRADOR_CARGO") == -1)) if (dr["EMPRESA_ADMINISTRADOR_CARGO"].ToString().Length > 0) EMPRESA_ADMINISTRADOR_CARGO = Convert.ToString(dr["EMPRESA_ADMINISTRADOR_CARGO"]);
            if (!(dr.Table.Columns.IndexOf("ARRENDATARIO_EMPRESA_NOMBRE") == -1)) if (dr["ARRENDATARIO_EMPRESA_NOMBRE"].ToString().Length > 0) ARRENDATARIO_EMPRESA_NOMBRE = Convert.ToString(dr["ARRENDATARIO_EMPRESA_NOMBRE"]);
            if (!(dr.Table.Columns.IndexOf("ARRENDATARIO_EMPRESA_DIRECCION") == -1)) if (dr["ARRENDATARIO_EMPRESA_DIRECCION"].ToString().Length > 0) ARRENDATARIO_EMPRESA_DIRECCION = Convert.ToString(dr["ARRENDATARIO_EMPRESA_DIRECCION"]);
            if (!(dr.Table.Columns.IndexOf("ARRENDATARIO_EMPRESA_POBLACION") == -1)) if (dr["ARRENDATARIO_EMPRESA_POBLACION"].ToString().Length > 0) ARRENDATARIO_EMPRESA_POBLACION = Convert.ToString(dr["ARRENDATARIO_EMPRESA_POBLACION"]);
            if (!(dr.Table.Columns.IndexOf("ARRENDATARIO_EMPRESA_NIF") == -1)) if (dr["ARRENDATARIO_EMPRESA_NIF"].ToString().Length > 0) ARRENDATARIO_EMPRESA_NIF = Convert.ToString(dr["ARRENDATARIO_EMPRESA_NIF"]);
            if (!(dr.Table.Columns.IndexOf("ARRENDATARIO_EMPRESA_TARJETA_TRANSPORTE") == -1)) if (dr["ARRENDATARIO_EMPRESA_TARJETA_TRANSPORTE"].ToString().Length > 0) ARRENDATARIO_EMPRESA_TARJETA_TRANSPORTE = Convert.ToString(dr["ARRENDATARIO_EMPRESA_TARJETA_TRANSPORTE"]);
            if (!(dr.Table.Columns.IndexOf("ARRENDATARIO_EMPRESA_ADMINISTRADOR_NOMBRE") == -1)) if (dr["ARRENDATARIO_EMPRESA_ADMINISTRADOR_NOMBRE"].ToString().Length > 0) ARRENDATARIO_EMPRESA_ADMINISTRADOR_NOMBRE = Convert.ToString(dr["ARRENDATARIO_EMPRESA_ADMINISTRADOR_NOMBRE"]);
            if (!(dr.Table.Columns.IndexOf("ARRENDATARIO_EMPRESA_ADMINISTRADOR_NIF") == -1)) if (dr["ARRENDATARIO_EMPRESA_ADMINISTRADOR_NIF"].ToString().Length > 0) ARRENDATARIO_EMPRESA_ADMINISTRADOR_NIF = Convert.ToString(dr["ARRENDATARIO_EMPRESA_ADMINISTRADOR_NIF"]);
            if (!(dr.Table.Columns.IndexOf("ARRENDATARIO_EMPRESA_ADMINISTRADOR_CARGO") == -1)) if (dr["ARRENDATARIO_EMPRESA_ADMINISTRADOR_CARGO"].ToString().Length > 0) ARRENDATARIO_EMPRESA_ADMINISTRADOR_CARGO = Convert.ToString(dr["ARRENDATARIO_EMPRESA_ADMINISTRADOR_CARGO"]);
            if (!(dr.Table.Columns.IndexOf("ARRENDATARIO_EMPRESA_CONDUCTOR_NOMBRE") == -1)) if (dr["ARRENDATARIO_EMPRESA_CONDUCTOR_NOMBRE"].ToString().Length > 0) ARRENDATARIO_EMPRESA_CONDUCTOR_NOMBRE = Convert.ToString(dr["ARRENDATARIO_EMPRESA_CONDUCTOR_NOMBRE"]);
            if (!(dr.Table.Columns.IndexOf("ARRENDATARIO_EMPRESA_CONDUCTOR_NIF") == -1)) if (dr["ARRENDATARIO_EMPRESA_CONDUCTOR_NIF"].ToString().Length > 0) ARRENDATARIO_EMPRESA_CONDUCTOR_NIF = Convert.ToString(dr["ARRENDATARIO_EMPRESA_CONDUCTOR_NIF"]);
            if (!(dr.Table.Columns.IndexOf("ARRENDATARIO_EMPRESA_CONDUCTOR_TELEFONO") == -1)) if (dr["ARRENDATARIO_EMPRESA_CONDUCTOR_TELEFONO"].ToString().Length > 0) ARRENDATARIO_EMPRESA_CONDUCTOR_TELEFONO = Convert.ToString(dr["ARRENDATARIO_EMPRESA_CONDUCTOR_TELEFONO"]);
            if (!(dr.Table.Columns.IndexOf("VEHICULO_MARCA") == -1)) if (dr["VEHICULO_MARCA"].ToString().Length > 0) VEHICULO_MARCA = Convert.ToString(dr["VEHICULO_MARCA"]);
            if (!(dr.Table.Columns.IndexOf("VEHICULO_CARROCERIA") == -1)) if (dr["VEHICULO_CARROCERIA"].ToString().Length > 0) VEHICULO_CARROCERIA = Convert.ToString(dr["VEHICULO_CARROCERIA"]);
            if (!(dr.Table.Columns.IndexOf("VEHICULO_MODELO") == -1)) if (dr["VEHICULO_MODELO"].ToString().Length > 0) VEHICULO_MODELO = Convert.ToString(dr["VEHICULO_MODELO"]);
            if (!(dr.Table.Columns.IndexOf("VEHICULO_MATRICULA") == -1)) if (dr["VEHICULO_MATRICULA"].ToString().Length > 0) VEHICULO_MATRICULA = Convert.ToString(dr["VEHICULO_MATRICULA"]);
            // The seat count is converted with Convert.ToInt32. A NULL column leaves it at 0 on a
            // fresh object.
            if (!(dr.Table.Columns.IndexOf("VEHICULO_PLAZAS") == -1)) if (dr["VEHICULO_PLAZAS"].ToString().Length > 0) VEHICULO_PLAZAS = Convert.ToInt32(dr["VEHICULO_PLAZAS"]);
            if (!(dr.Table.Columns.IndexOf("VEHICULO_NUMERO_BASTIDOR") == -1)) if (dr["VEHICULO_NUMERO_BASTIDOR"].ToString().Length > 0) VEHICULO_NUMERO_BASTIDOR = Convert.ToString(dr["VEHICULO_NUMERO_BASTIDOR"]);
            // A NULL date is skipped, so on a fresh object the property stays DateTime.MinValue,
            // which Update writes back as NULL.
            if (!(dr.Table.Columns.IndexOf("FECHA_INICIO") == -1)) if (dr["FECHA_INICIO"].ToString().Length > 0) FECHA_INICIO = Convert.ToDateTime(dr["FECHA_INICIO"]);
            if (!(dr.Table.Columns.IndexOf("FECHA_FINAL") == -1)) if (dr["FECHA_FINAL"].ToString().Length > 0) FECHA_FINAL = Convert.ToDateTime(dr["FECHA_FINAL"]);
            if (!(dr.Table.Columns.IndexOf("FECHA_DEVOLUCION") == -1)) if (dr["FECHA_DEVOLUCION"].ToString().Length > 0) FECHA_DEVOLUCION = Convert.ToDateTime(dr["FECHA_DEVOLUCION"]);
            // Amount columns are converted with Convert.ToDecimal.
            if (!(dr.Table.Columns.IndexOf("PRECIO_DIA") == -1)) if (dr["PRECIO_DIA"].ToString().Length > 0) PRECIO_DIA = Convert.ToDecimal(dr["PRECIO_DIA"]);
            if (!(dr.Table.Columns.IndexOf("PRECIO_KM_EXCEDIDO") == -1)) if (dr["PRECIO_KM_EXCEDIDO"].ToString().Length > 0) PRECIO_KM_EXCEDIDO = Convert.ToDecimal(dr["PRECIO_KM_EXCEDIDO"]);
            // The tax rate stored as a floating-point value is turned into decimal with
            // Convert.ToDecimal.
            if (!(dr.Table.Columns.IndexOf("POR_IVA") == -1)) if (dr["POR_IVA"].ToString().Length > 0) POR_IVA = Convert.ToDecimal(dr["POR_IVA"]);
            // Kilometre columns are converted with Convert.ToInt32. A NULL column leaves the
            // property at 0 on a fresh object.
            if (!(dr.Table.Columns.IndexOf("KM_INICIAL") == -1)) if (dr["KM_INICIAL"].ToString().Length > 0) KM_INICIAL = Convert.ToInt32(dr["KM_INICIAL"]);
            if (!(dr.Table.Columns.IndexOf("KM_FINAL") == -1)) if (dr["KM_FINAL"].ToString().Length > 0) KM_FINAL = Convert.ToInt32(dr["KM_FINAL"]);
            if (!(dr.Table.Columns.IndexOf("FIANZA_IMPORTE") == -1)) if (dr["FIANZA_IMPORTE"].ToString().Length > 0) FIANZA_IMPORTE = Convert.ToDecimal(dr["FIANZA_IMPORTE"]);
            if (!(dr.Table.Columns.IndexOf("NOTAS") == -1)) if (dr["NOTAS"].ToString().Length > 0) NOTAS = Convert.ToString(dr["NOTAS"]);
            if (!(dr.Table.Columns.IndexOf("NOTAS_CIERRE") == -1)) if (dr["NOTAS_CIERRE"].ToString().Length > 0) NOTAS_CIERRE = Convert.ToString(dr["NOTAS_CIERRE"]);
            // The flag is read with Convert.ToBoolean. A NULL column leaves it false on a fresh
            // object, and on a reused object it keeps its earlier value.
            if (!(dr.Table.Columns.IndexOf("CONTRATO_CERRADO") == -1)) if (dr["CONTRATO_CERRADO"].ToString().Length > 0) CONTRATO_CERRADO = Convert.ToBoolean(dr["CONTRATO_CERRADO"]);
        }
    }
}
