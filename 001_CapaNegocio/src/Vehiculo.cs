/*
 * Holds one vehicle record in memory and moves it to and from the VEHICULO table, always scoped to
 * the company in Globals.ID_COMPANY. The constructor runs Init, which sets each field to a "no
 * value" default: 0, empty string, DateTime.MinValue or false, with IMAGEN left null. Insert and
 * Update turn some of those defaults into database NULLs before the SQL runs. LlenaDatos does the
 * reverse, filling properties from a DataRow and leaving defaults where a column is missing or
 * null. Insert, Update, Delete and DeleteSoloImportacion run inside the shared TRANS transaction,
 * while CambiarCodigoVehiculo opens and ends its own transaction around a stored procedure.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace Capa_Negocio
{
    /// <summary>
    /// The vehicle's persisted state lives in the private fields and is exposed through plain
    /// get/set properties. The usual order of use is to construct, then fill from a row with
    /// LlenaDatos or set the properties, then call one of the database methods.
    /// </summary>
    public class Vehiculo : ObjetoTransaccional
    {
        #region CAMPOS PRIVADOS

        /// <summary>
        /// Together with Globals.ID_COMPANY this identifies the row, because Update and Delete
        /// match on both values in their WHERE clause.
        /// </summary>
        private int _COD_VEHICULO;
        private string _TIPO;
        private string _DESCRIPCION;
        private string _CARACTERISTICAS;
        /// <summary>
        /// For the three code fields COD_PROVEEDOR, COD_CONDUCTOR and COD_EMPRESA, 0 means "not
        /// set": Insert and Update send NULL instead of 0.
        /// </summary>
        private int _COD_PROVEEDOR;
        private int _COD_CONDUCTOR;
        private string _MARCA;
        private string _MODELO;
        private string _MATRICULA;
        private int _NUM_PLAZAS;
        private string _TIPO_TARJETA;
        private string _NUM_TARJETA;
        /// <summary>
        /// DateTime.MinValue in any date field means "no date". Init sets that value and
        /// Insert/Update turn it into NULL, so for example an unset ITV end date is stored as NULL
        /// rather than year 0001.
        /// </summary>
        private DateTime _FECHA_INICIO_TAR;
        private DateTime _FECHA_FINAL_TAR;
        private DateTime _FECHA_INICIO_ITV;
        private DateTime _FECHA_FINAL_ITV;
        private DateTime _FECHA_INICIO_TACOGRAFO;
        private DateTime _FECHA_FINAL_TACOGRAFO;
        private DateTime _FECHA_BAJA;
        private string _BASTIDOR;
        private DateTime _FECHA_MATRICULACION;
        private string _ESTADO;
        private string _NUM_OBRA;
        /// <summary>
        /// LONGITUD and ALTURA are kept as text and sent as NVarChar, so no numeric format is
        /// enforced here.
        /// </summary>
        private string _LONGITUD;
        private string _ALTURA;
        private int _COD_EMPRESA;
        private DateTime _FECHA_PRIMERA_MATRICULA;
        private DateTime _GARANTIA_CARROCERIA;
        private DateTime _GARANTIA_CHASIS;
        private DateTime _FECHA_DESC_TACOGRAFO;
        /// <summary>
        /// 0 is the "no type" marker and is sent as NULL, like the other foreign codes.
        /// </summary>
        private int _COD_VEHICULO_TIPO;
        /// <summary>
        /// Init does not set this field, so a new object starts with null, which Insert/Update send
        /// as a NULL image.
        /// </summary>
        private Byte[] _IMAGEN;
        /// <summary>
        /// The seat counts have no NULL mapping, so 0 is stored as the number 0.
        /// </summary>
        private int _NUM_PLAZAS_SENTADAS;
        private int _NUM_PLAZAS_PIE;
        private string _OBSERVACIONES;
        private bool _INHABILITADO_TRAFICO;
        private bool _SOLO_DISCRE;
        /// <summary>
        /// These decimals are always sent as values; a 0 average consumption is stored as 0, not
        /// NULL.
        /// </summary>
        private decimal _MEDIA_CONSUMO;
        private decimal _TOLERANCIA_INFERIOR;
        private decimal _TOLERANCIA_SUPERIOR;
        private string _COD_SAE;
        private bool _TRACKING;
        private string _NOTAS_PARTES_TRABAJO;
        private DateTime _FECHA_CADUCIDAD_EXTINTORES;
        private string _CUENTA_CONTABLE;
        /// <summary>
        /// Unlike the other codes, this one is tested with &gt; 0, so both 0 and negative values
        /// become NULL in the database.
        /// </summary>
        private int _COD_BASE;
        private string _LIBRO;
        private bool _BLOQUEADO;
        private bool _GASOIL_BONIFICABLE;        
        private bool _GEOACTIO_PUBLICAR;
        private int _NUM_PLAZAS_ADAPTADAS;
        /// <summary>
        /// Boolean flags default to false and always go to the database as a bit value, never NULL.
        /// </summary>
        private bool _TIPO_VTC;        

        /// <summary>
        /// Falls under the same DateTime.MinValue-means-NULL rule as the other dates.
        /// </summary>
        private DateTime _FECHA_CADUCIDAD_ESCOLAR;
        private string _GEOACTIO_INSTANCIA;
        /// <summary>
        /// Starts as an empty string and is written as given, so an empty value is stored as an
        /// empty string rather than NULL.
        /// </summary>
        private String _NIF_PRESENTACION_RVTC;

        #endregion

        #region PROPIEDADES PUBLICAS

        /// <summary>
        /// Changing this before Update does not rename the vehicle: Update uses the new value to
        /// find the row, so it would update a different row or none. Use CambiarCodigoVehiculo to
        /// change the code.
        /// </summary>
        public int COD_VEHICULO
        {
            get { return _COD_VEHICULO; }
            set { _COD_VEHICULO = value; }
        }

        public string TIPO
        {
            get { return _TIPO; }
            set { _TIPO = value; }
        }

        public string DESCRIPCION
        {
            get { return _DESCRIPCION; }
            set { _DESCRIPCION = value; }
        }

        public string CARACTERISTICAS
        {
            get { return _CARACTERISTICAS; }
            set { _CARACTERISTICAS = value; }
        }

        /// <summary>
        /// Leave at 0 to store no supplier; any non-zero value is written as is.
        /// </summary>
        public int COD_PROVEEDOR
        {
            get { return _COD_PROVEEDOR; }
            set { _COD_PROVEEDOR = value; }
        }

        public int COD_CONDUCTOR
        {
            get { return _COD_CONDUCTOR; }
            set { _COD_CONDUCTOR = value; }
        }

        public string MARCA
        {
            get { return _MARCA; }
            set { _MARCA = value; }
        }

        public string MODELO
        {
            get { return _MODELO; }
            set { _MODELO = value; }
        }

        public string MATRICULA
        {
            get { return _MATRICULA; }
            set { _MATRICULA = value; }
        }

        public int NUM_PLAZAS
        {
            get { return _NUM_PLAZAS; }
            set { _NUM_PLAZAS = value; }
        }

        public string TIPO_TARJETA
        {
            get { return _TIPO_TARJETA; }
            set { _TIPO_TARJETA = value; }
        }

        public string NUM_TARJETA
        {
            get { return _NUM_TARJETA; }
            set { _NUM_TARJETA = value; }
        }

        /// <summary>
        /// Leave at DateTime.MinValue to store NULL; the same holds for every DateTime property
        /// below.
        /// </summary>
        public DateTime FECHA_INICIO_TAR
        {
            get { return _FECHA_INICIO_TAR; }
            set { _FECHA_INICIO_TAR = value; }
        }

        public DateTime FECHA_FINAL_TAR
        {
            get { return _FECHA_FINAL_TAR; }
            set { _FECHA_FINAL_TAR = value; }
        }

        public DateTime FECHA_INICIO_ITV
        {
            get { return _FECHA_INICIO_ITV; }
            set { _FECHA_INICIO_ITV = value; }
        }

        public DateTime FECHA_FINAL_ITV
        {
            get { return _FECHA_FINAL_ITV; }
            set { _FECHA_FINAL_ITV = value; }
        }

        public DateTime FECHA_INICIO_TACOGRAFO
        {
            get { return _FECHA_INICIO_TACOGRAFO; }
            set { _FECHA_INICIO_TACOGRAFO = value; }
        }

        public DateTime FECHA_FINAL_TACOGRAFO
        {
            get { return _FECHA_FINAL_TACOGRAFO; }
            set { _FECHA_FINAL_TACOGRAFO = value; }
        }

        public DateTime FECHA_BAJA
        {
            get { return _FECHA_BAJA; }
            set { _FECHA_BAJA = value; }
        }

        public string BASTIDOR
        {
            get { return _BASTIDOR; }
            set { _BASTIDOR = value; }
        }

        public DateTime FECHA_MATRICULACION
        {
            get { return _FECHA_MATRICULACION; }
            set { _FECHA_MATRICULACION = value; }
        }

        public string ESTADO
        {
            get { return _ESTADO; }
            set { _ESTADO = value; }
        }

        public string NUM_OBRA
        {
            get { return _NUM_OBRA; }
            set { _NUM_OBRA = value; }
        }

        public string LONGITUD
        {
            get { return _LONGITUD; }
            set { _LONGITUD = value; }
        }

        public string ALTURA
        {
            get { return _ALTURA; }
            set { _ALTURA = value; }
        }

        public int COD_EMPRESA
        {
            get { return _COD_EMPRESA; }
            set { _COD_EMPRESA = value; }
        }

        public DateTime FECHA_PRIMERA_MATRICULA
        {
            get { return _FECHA_PRIMERA_MATRICULA; }
            set { _FECHA_PRIMERA_MATRICULA = value; }
        }

        public DateTime GARANTIA_CARROCERIA
        {
            get { return _GARANTIA_CARROCERIA; }
            set { _GARANTIA_CARROCERIA = value; }
        }

        public DateTime GARANTIA_CHASIS
        {
            get { return _GARANTIA_CHASIS; }
            set { _GARANTIA_CHASIS = value; }
        }

        public DateTime FECHA_DESC_TACOGRAFO
        {
            get { return _FECHA_DESC_TACOGRAFO; }
            set { _FECHA_DESC_TACOGRAFO = value; }
        }

        public int COD_VEHICULO_TIPO
        {
            get { return _COD_VEHICULO_TIPO; }
            set { _COD_VEHICULO_TIPO = value; }
        }

        /// <summary>
        /// The getter hands back the stored array reference itself, so changes made to the returned
        /// array are seen by this object.
        /// </summary>
        public Byte[] IMAGEN
        {
            get { return _IMAGEN; }
            set { _IMAGEN = value; }
        }

        public int NUM_PLAZAS_SENTADAS
        {
            get { return _NUM_PLAZAS_SENTADAS; }
            set { _NUM_PLAZAS_SENTADAS = value; }
        }

        public int NUM_PLAZAS_PIE
        {
            get { return _NUM_PLAZAS_PIE; }
            set { _NUM_PLAZAS_PIE = value; }
        }

        public string OBSERVACIONES
        {
            get { return _OBSERVACIONES; }
            set { _OBSERVACIONES = value; }
        }

        public bool INHABILITADO_TRAFICO
        {
            get { return _INHABILITADO_TRAFICO; }
            set { _INHABILITADO_TRAFICO = value; }
        }

        public bool SOLO_DISCRE
        {
            get { return _SOLO_DISCRE; }
            set { _SOLO_DISCRE = value; }
        }

        public decimal MEDIA_CONSUMO
        {
            get { return _MEDIA_CONSUMO; }
            set { _MEDIA_CONSUMO = value; }
        }

        public decimal TOLERANCIA_INFERIOR
        {
            get { return _TOLERANCIA_INFERIOR; }
            set { _TOLERANCIA_INFERIOR = value; }
        }

        public decimal TOLERANCIA_SUPERIOR
        {
            get { return _TOLERANCIA_SUPERIOR; }
            set { _TOLERANCIA_SUPERIOR = value; }
        }

        public string COD_SAE
        {
            get { return _COD_SAE; }
            set { _COD_SAE = value; }
        }

        public bool TRACKING
        {
            get { return _TRACKING; }
            set { _TRACKING = value; }
        }

        public string NOTAS_PARTES_TRABAJO
        {
            get { return _NOTAS_PARTES_TRABAJO; }
            set { _NOTAS_PARTES_TRABAJO = value; }
        }

        public DateTime FECHA_CADUCIDAD_EXTINTORES
        {
            get { return _FECHA_CADUCIDAD_EXTINTORES; }
            set { _FECHA_CADUCIDAD_EXTINTORES = value; }
        }

        public string CUENTA_CONTABLE
        {
            get { return _CUENTA_CONTABLE; }
            set { _CUENTA_CONTABLE = value; }
        }

        /// <summary>
        /// Any value of 0 or below is written as NULL by Insert and Update.
        /// </summary>
        public int COD_BASE
        {
            get { return _COD_BASE; }
            set { _COD_BASE = value; }
        }

        public string LIBRO
        {
            get { return _LIBRO; }
            set { _LIBRO = value; }
        }

        public bool BLOQUEADO
        {
            get { return _BLOQUEADO; }
            set { _BLOQUEADO = value; }
        }

        public bool GASOIL_BONIFICABLE 
        {
            get { return _GASOIL_BONIFICABLE; }
            set { _GASOIL_BONIFICABLE = value; }
        }

        /// <summary>
        /// These expression-bodied properties work like the longer ones above: each reads and
        /// writes its backing field directly.
        /// </summary>
        public bool GEOACTIO_PUBLICAR { get => _GEOACTIO_PUBLICAR; set => _GEOACTIO_PUBLICAR = value; }
        public int NUM_PLAZAS_ADAPTADAS { get => _NUM_PLAZAS_ADAPTADAS; set => _NUM_PLAZAS_ADAPTADAS = value; }
        public bool TIPO_VTC { get => _TIPO_VTC; set => _TIPO_VTC = value; }        


        /// <summary>
        /// Follows the DateTime.MinValue-means-NULL rule in Insert and Update.
        /// </summary>
        public DateTime FECHA_CADUCIDAD_ESCOLAR { get => _FECHA_CADUCIDAD_ESCOLAR; set => _FECHA_CADUCIDAD_ESCOLAR = value; }

        public string GEOACTIO_INSTANCIA { get => _GEOACTIO_INSTANCIA; set => _GEOACTIO_INSTANCIA = value; }
        public string NIF_PRESENTACION_RVTC { get => _NIF_PRESENTACION_RVTC; set => _NIF_PRESENTACION_RVTC = value; }

        #endregion

        #region INIT

        /// <summary>
        /// Every instance starts from the defaults set in Init, and the persistence methods rely on
        /// those sentinel values.
        /// </summary>
        public Vehiculo()
        {
            Init();
        }

        /// <summary>
        /// Sets each field except IMAGEN to its sentinel. Integers become 0, strings become empty,
        /// dates become DateTime.MinValue and flags become false. Insert and Update compare against
        /// exactly these values to decide when to send NULL, so changing a default here changes
        /// what gets stored for unset fields.
        /// </summary>
        private void Init()
        {
            _COD_VEHICULO = 0;
            _TIPO = string.Empty;
            _DESCRIPCION = string.Empty;
            _CARACTERISTICAS = string.Empty;
            _COD_PROVEEDOR = 0;
            _COD_CONDUCTOR = 0;
            _MARCA = string.Empty;
            _MODELO = string.Empty;
            _MATRICULA = string.Empty;
            _NUM_PLAZAS = 0;
            _TIPO_TARJETA = string.Empty;
            _NUM_TARJETA = string.Empty;
            // DateTime.MinValue is the exact value Insert and Update check for, so another "empty"
            // date would be written as a real date.
            _FECHA_INICIO_TAR = DateTime.MinValue;
            _FECHA_FINAL_TAR = DateTime.MinValue;
            _FECHA_INICIO_ITV = DateTime.MinValue;
            _FECHA_FINAL_ITV = DateTime.MinValue;
            _FECHA_INICIO_TACOGRAFO = DateTime.MinValue;
            _FECHA_FINAL_TACOGRAFO = DateTime.MinValue;
            _FECHA_BAJA = DateTime.MinValue;
            _BASTIDOR = string.Empty;
            _FECHA_MATRICULACION = DateTime.MinValue;
            _ESTADO = string.Empty;
            _NUM_OBRA = string.Empty;
            _LONGITUD = string.Empty;
            _ALTURA = string.Empty;
            _COD_EMPRESA = 0;
            _FECHA_PRIMERA_MATRICULA = DateTime.MinValue;
            _GARANTIA_CARROCERIA = DateTime.MinValue;
            _GARANTIA_CHASIS = DateTime.MinValue;
            _FECHA_DESC_TACOGRAFO = DateTime.MinValue;
            _COD_VEHICULO_TIPO = 0;
            _NUM_PLAZAS_SENTADAS = 0;
            _NUM_PLAZAS_PIE = 0;
            _OBSERVACIONES = string.Empty;
            _INHABILITADO_TRAFICO = false;
            _SOLO_DISCRE = false;
            _MEDIA_CONSUMO = 0;
            _TOLERANCIA_INFERIOR = 0;
            _TOLERANCIA_SUPERIOR = 0;
            _COD_SAE = string.Empty;
            _TRACKING = false;
            _NOTAS_PARTES_TRABAJO = string.Empty;
            _FECHA_CADUCIDAD_EXTINTORES = DateTime.MinValue;
            _CUENTA_CONTABLE = string.Empty;
            _COD_BASE = 0;
            _LIBRO = string.Empty;
            _BLOQUEADO = false;
            _GASOIL_BONIFICABLE = false;            
            _GEOACTIO_PUBLICAR = false;
            _NUM_PLAZAS_ADAPTADAS = 0;
            _TIPO_VTC = false;            
            _FECHA_CADUCIDAD_ESCOLAR = DateTime.MinValue;
            _GEOACTIO_INSTANCIA = string.Empty;
            _NIF_PRESENTACION_RVTC = string.Empty;

        }


        #endregion

        #region BASES DE DATOS

        /// <summary>
        /// Adds a new VEHICULO row from the current property values plus Globals.ID_COMPANY and
        /// returns whatever InterfaceSQL.EjecutarComandoSQL returns. No exception is caught here,
        /// so database errors, such as a duplicate key, reach the caller.
        /// </summary>
        public int Insert()
        {
            // Holds the value returned by the command call, which is then returned unchanged.
            int Resultado;

            // Gathers the named parameters that fill the @ placeholders in the SQL text below.
            ListaParamsProc Parametros = new ListaParamsProc();

            // The column list and the VALUES list must stay in the same order, and every @name
            // here needs a matching Parametros.Add below. Adding a column means editing both lists
            // and adding its parameter.
            string comandoSql =
            "INSERT INTO \tVEHICULO( \t\tID_COMPANY, \t\tCOD_VEHICULO, \t\tTIPO, \t\tDESCRIPCION, \t\tCARACTERISTICAS, \t\tCOD_PROVEEDOR, \t\tCOD_CONDUCTOR, \t\tMARCA, \t\tMODELO, \t\tMATRICULA, \t\tNUM_PLAZAS, \t\tTIPO_TARJETA, \t\tNUM_TARJETA, \t\tFECHA_INICIO_TAR, \t\tFECHA_FINAL_TAR, \t\tFECHA_INICIO_ITV, \t\tFECHA_FINAL_ITV, \t\tFECHA_INICIO_TACOGRAFO, \t\tFECHA_FINAL_TACOGRAFO, \t\tFECHA_BAJA, \t\tBASTIDOR, \t\tFECHA_MATRICULACION, \t\tESTADO, \t\tNUM_OBRA, \t\tLONGITUD, \t\tALTURA, \t\tCOD_EMPRESA, \t\tFECHA_PRIMERA_MATRICULA, \t\tGARANTIA_CARROCERIA, \t\tGARANTIA_CHASIS, \t\tFECHA_DESC_TACOGRAFO, \t\tCOD_VEHICULO_TIPO, \t\tIMAGEN, \t\tNUM_PLAZAS_SENTADAS, \t\tNUM_PLAZAS_PIE, \t\tOBSERVACIONES, \t\tINHABILITADO_TRAFICO, \t\tSOLO_DISCRE, \t\tMEDIA_CONSUMO, \t\tTOLERANCIA_INFERIOR, \t\tTOLERANCIA_SUPERIOR, \t\tCOD_SAE, \t\tTRACKING, \t\tNOTAS_PARTES_TRABAJO, \t\tFECHA_CADUCIDAD_EXTINTORES, \t\tCUENTA_CONTABLE, \t\tCOD_BASE, \t\tLIBRO, \t\tBLOQUEADO, \t\tGASOIL_BONIFICABLE, \t\tGEOACTIO_PUBLICAR, \t\tNUM_PLAZAS_ADAPTADAS, \t\tTIPO_VTC, \t\tFECHA_CADUCIDAD_ESCOLAR, \t\tGEOACTIO_INSTANCIA,      NIF_PRESENTACION_RVTC \t) VALUES \t( \t\t@ID_COMPANY, \t\t@COD_VEHICULO, \t\t@TIPO, \t\t@DESCRIPCION, \t\t@CARACTERISTICAS, \t\t@COD_PROVEEDOR, \t\t@COD_CONDUCTOR, \t\t@MARCA, \t\t@MODELO, \t\t@MATRICULA, \t\t@NUM_PLAZAS, \t\t@TIPO_TARJETA, \t\t@NUM_TARJETA, \t\t@FECHA_INICIO_TAR, \t\t@FECHA_FINAL_TAR, \t\t@FECHA_INICIO_ITV, \t\t@FECHA_FINAL_ITV, \t\t@FECHA_INICIO_TACOGRAFO, \t\t@FECHA_FINAL_TACOGRAFO, \t\t@FECHA_BAJA, \t\t@BASTIDOR, \t\t@FECHA_MATRICULACION, \t\t@ESTADO, \t\t@NUM_OBRA, \t\t@LONGITUD, \t\t@ALTURA, \t\t@COD_EMPRESA, \t\t@FECHA_PRIMERA_MATRICULA, \t\t@GARANTIA_CARROCERIA, \t\t@GARANTIA_CHASIS, \t\t@FECHA_DESC_TACOGRAFO, \t\t@COD_VEHICULO_TIPO, \t\t@IMAGEN, \t\t@NUM_PLAZAS_SENTADAS, \t\t@NUM_PLAZAS_PIE, \t\t@OBSERVACIONES, \t\t@INHABILITADO_TRAFICO, \t\t@SOLO_DISCRE, \t\t@MEDIA_CONSUMO, \t\t@TOLERANCIA_INFERIOR, \t\t@TOLERANCIA_SUPERIOR, \t\t@COD_SAE, \t\t@TRACKING, \t\t@NOTAS_PARTES_TRABAJO, \t\t@FECHA_CADUCIDAD_EXTINTORES, \t\t@CUENTA_CONTABLE, \t\t@COD_BASE, \t\t@LIBRO, \t\t@BLOQUEADO, \t\t@GASOIL_BONIFICABLE, \t\t@GEOACTIO_PUBLICAR, \t\t@NUM_PLAZAS_ADAPTADAS, \t\t@TIPO_VTC, \t\t@FECHA_CADUCIDAD_ESCOLAR, \t\t@GEOACTIO_INSTANCIA,      @NIF_PRESENTACION_RVTC \t); ";

            // The company id comes from Globals, not from this object, so a vehicle is always
            // inserted under the company that is active at call time.
            Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            // The vehicle code is sent as is, including 0, so the caller must assign the code
            // before inserting.
            Parametros.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);
            // Text fields go straight through; Init makes them empty strings, so an unset
            // description is stored as "" and not NULL.
            Parametros.Add("TIPO", SqlDbType.NVarChar, TIPO);
            Parametros.Add("DESCRIPCION", SqlDbType.NVarChar, DESCRIPCION);
            Parametros.Add("CARACTERISTICAS", SqlDbType.NVarChar, CARACTERISTICAS);

            // 0 means no supplier. For example, COD_PROVEEDOR = 0 gives a NULL column, while
            // COD_PROVEEDOR = 15 gives 15.
            if (COD_PROVEEDOR == 0)
                Parametros.Add("COD_PROVEEDOR", SqlDbType.Int, DBNull.Value);
            else
                Parametros.Add("COD_PROVEEDOR", SqlDbType.Int, COD_PROVEEDOR);

            // The same 0-to-NULL rule applies to the driver code.
            if (COD_CONDUCTOR == 0)
                Parametros.Add("COD_CONDUCTOR", SqlDbType.Int, DBNull.Value);
            else
                Parametros.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);

            Parametros.Add("MARCA", SqlDbType.NVarChar, MARCA);
            Parametros.Add("MODELO", SqlDbType.NVarChar, MODELO);
            Parametros.Add("MATRICULA", SqlDbType.NVarChar, MATRICULA);
            // The seat count has no NULL mapping, so 0 is stored as 0.
            Parametros.Add("NUM_PLAZAS", SqlDbType.Int, NUM_PLAZAS);
            Parametros.Add("TIPO_TARJETA", SqlDbType.NVarChar, TIPO_TARJETA);
            Parametros.Add("NUM_TARJETA", SqlDbType.NVarChar, NUM_TARJETA);

            // An unset date (DateTime.MinValue) becomes NULL; for example, 2024-03-01 is sent as
            // that date with SqlDbType.Date. The same pattern repeats for each date below.
            if (FECHA_INICIO_TAR == DateTime.MinValue)
                Parametros.Add("FECHA_INICIO_TAR", SqlDbType.Date, DBNull.Value);
            else
                Parametros.Add("FECHA_INICIO_TAR", SqlDbType.Date, FECHA_INICIO_TAR);

            if (FECHA_FINAL_TAR == DateTime.MinValue)
                Parametros.Add("FECHA_FINAL_TAR", SqlDbType.Date, DBNull.Value);
            else
                Parametros.Add("FECHA_FINAL_TAR", SqlDbType.Date, FECHA_FINAL_TAR);

            if (FECHA_INICIO_ITV == DateTime.MinValue)
                Parametros.Add("FECHA_INICIO_ITV", SqlDbType.Date, DBNull.Value);
            else
                Parametros.Add("FECHA_INICIO_ITV", SqlDbType.Date, FECHA_INICIO_ITV);

            if (FECHA_FINAL_ITV == DateTime.MinValue)
                Parametros.Add("FECHA_FINAL_ITV", SqlDbType.Date, DBNull.Value);
            else
                Parametros.Add("FECHA_FINAL_ITV", SqlDbType.Date, FECHA_FINAL_ITV);

            if (FECHA_INICIO_TACOGRAFO == DateTime.MinValue)
                Parametros.Add("FECHA_INICIO_TACOGRAFO", SqlDbType.Date, DBNull.Value);
            else
                Parametros.Add("FECHA_INICIO_TACOGRAFO", SqlDbType.Date, FECHA_INICIO_TACOGRAFO);

            if (FECHA_FINAL_TACOGRAFO == DateTime.MinValue)
                Parametros.Add("FECHA_FINAL_TACOGRAFO", SqlDbType.Date, DBNull.Value);
            else
                Parametros.Add("FECHA_FINAL_TACOGRAFO", SqlDbType.Date, FECHA_FINAL_TACOGRAFO);

            if (FECHA_BAJA == DateTime.MinValue)
                Parametros.Add("FECHA_BAJA", SqlDbType.Date, DBNull.Value);
            else
                Parametros.Add("FECHA_BAJA", SqlDbType.Date, FECHA_BAJA);

            // The chassis text is sent without any NULL mapping.
            Parametros.Add("BASTIDOR", SqlDbType.NVarChar, BASTIDOR);

            if (FECHA_MATRICULACION == DateTime.MinValue)
                Parametros.Add("FECHA_MATRICULACION", SqlDbType.Date, DBNull.Value);
            else
                Parametros.Add("FECHA_MATRICULACION", SqlDbType.Date, FECHA_MATRICULACION);

            Parametros.Add("ESTADO", SqlDbType.NVarChar, ESTADO);
            Parametros.Add("NUM_OBRA", SqlDbType.NVarChar, NUM_OBRA);
            Parametros.Add("LONGITUD", SqlDbType.NVarChar, LONGITUD);
            Parametros.Add("ALTURA", SqlDbType.NVarChar, ALTURA);

            // Company code 0 is sent as NULL, which is separate from the ID_COMPANY scope column.
            if (COD_EMPRESA == 0)
                Parametros.Add("COD_EMPRESA", SqlDbType.Int, DBNull.Value);
            else
                Parametros.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);

            if (FECHA_PRIMERA_MATRICULA == DateTime.MinValue)
                Parametros.Add("FECHA_PRIMERA_MATRICULA", SqlDbType.Date, DBNull.Value);
            else
                Parametros.Add("FECHA_PRIMERA_MATRICULA", SqlDbType.Date, FECHA_PRIMERA_MATRICULA);

            if (GARANTIA_CARROCERIA == DateTime.MinValue)
                Parametros.Add("GARANTIA_CARROCERIA", SqlDbType.Date, DBNull.Value);
            else
                Parametros.Add("GARANTIA_CARROCERIA", SqlDbType.Date, GARANTIA_CARROCERIA);

            if (GARANTIA_CHASIS == DateTime.MinValue)
                Parametros.Add("GARANTIA_CHASIS", SqlDbType.Date, DBNull.Value);
            else
                Parametros.Add("GARANTIA_CHASIS", SqlDbType.Date, GARANTIA_CHASIS);

            if (FECHA_DESC_TACOGRAFO == DateTime.MinValue)
                Parametros.Add("FECHA_DESC_TACOGRAFO", SqlDbType.Date, DBNull.Value);
            else
                Parametros.Add("FECHA_DESC_TACOGRAFO", SqlDbType.Date, FECHA_DESC_TACOGRAFO);

            // 0 for the vehicle type becomes NULL.
            if (COD_VEHICULO_TIPO == 0)
                Parametros.Add("COD_VEHICULO_TIPO", SqlDbType.Int, DBNull.Value);
            else
                Parametros.Add("COD_VEHICULO_TIPO", SqlDbType.Int, COD_VEHICULO_TIPO);

            // A null array becomes DBNull, while an empty array is not null and is sent as an
            // empty binary value.
            if (IMAGEN == null)
                Parametros.Add("IMAGEN", SqlDbType.Image, DBNull.Value);
            else
                Parametros.Add("IMAGEN", SqlDbType.Image, IMAGEN);

            // Seat counts, observations, flags and decimals have no sentinel check, so their
            // defaults (0, "", false) are stored as real values.
            Parametros.Add("NUM_PLAZAS_SENTADAS", SqlDbType.Int, NUM_PLAZAS_SENTADAS);
            Parametros.Add("NUM_PLAZAS_PIE", SqlDbType.Int, NUM_PLAZAS_PIE);
            Parametros.Add("OBSERVACIONES", SqlDbType.NVarChar, OBSERVACIONES);
            Parametros.Add("INHABILITADO_TRAFICO", SqlDbType.Bit, INHABILITADO_TRAFICO);
            Parametros.Add("SOLO_DISCRE", SqlDbType.Bit, SOLO_DISCRE);
            // The decimals are sent with SqlDbType.Decimal and no precision or scale is set here.
            Parametros.Add("MEDIA_CONSUMO", SqlDbType.Decimal, MEDIA_CONSUMO);
            Parametros.Add("TOLERANCIA_INFERIOR", SqlDbType.Decimal, TOLERANCIA_INFERIOR);
            Parametros.Add("TOLERANCIA_SUPERIOR", SqlDbType.Decimal, TOLERANCIA_SUPERIOR);
            Parametros.Add("COD_SAE", SqlDbType.NVarChar, COD_SAE);
            Parametros.Add("TRACKING", SqlDbType.Bit, TRACKING);
            Parametros.Add("NOTAS_PARTES_TRABAJO", SqlDbType.NVarChar, NOTAS_PARTES_TRABAJO);

            // The extinguisher expiry date follows the same MinValue-to-NULL rule.
            if (FECHA_CADUCIDAD_EXTINTORES == DateTime.MinValue)
                Parametros.Add("FECHA_CADUCIDAD_EXTINTORES", SqlDbType.Date, DBNull.Value);
            else
                Parametros.Add("FECHA_CADUCIDAD_EXTINTORES", SqlDbType.Date, FECHA_CADUCIDAD_EXTINTORES);

            Parametros.Add("CUENTA_CONTABLE", SqlDbType.NVarChar, CUENTA_CONTABLE);

            // This check uses > 0, not == 0, so COD_BASE = -1 and COD_BASE = 0 both produce NULL,
            // while 3 produces 3.
            if (COD_BASE > 0)
                Parametros.Add("COD_BASE", SqlDbType.Int, COD_BASE);
            else
                Parametros.Add("COD_BASE", SqlDbType.Int, DBNull.Value);

            Parametros.Add("LIBRO", SqlDbType.NVarChar, LIBRO);
            Parametros.Add("BLOQUEADO", SqlDbType.Bit, BLOQUEADO);
            Parametros.Add("GASOIL_BONIFICABLE", SqlDbType.Bit, GASOIL_BONIFICABLE);            
            Parametros.Add("GEOACTIO_PUBLICAR", SqlDbType.Bit, GEOACTIO_PUBLICAR);
            Parametros.Add("NUM_PLAZAS_ADAPTADAS", SqlDbType.Int, NUM_PLAZAS_ADAPTADAS);
            Parametros.Add("TIPO_VTC", SqlDbType.Bit, TIPO_VTC);


            // The school expiry date follows the same MinValue-to-NULL rule.
            if (FECHA_CADUCIDAD_ESCOLAR == DateTime.MinValue)
                Parametros.Add("FECHA_CADUCIDAD_ESCOLAR", SqlDbType.Date, DBNull.Value);
            else
                Parametros.Add("FECHA_CADUCIDAD_ESCOLAR", SqlDbType.Date, FECHA_CADUCIDAD_ESCOLAR);
            Parametros.Add("GEOACTIO_INSTANCIA", SqlDbType.NVarChar, GEOACTIO_INSTANCIA);
            // The last parameter, matching the last placeholder in the VALUES list.
            Parametros.Add("NIF_PRESENTACION_RVTC", SqlDbType.NVarChar,NIF_PRESENTACION_RVTC);

            // Runs the INSERT inside the TRANS transaction, so the row is only lasting once that
            // transaction is committed elsewhere.
            Resultado = InterfaceSQL.EjecutarComandoSQL(comandoSql, Parametros, TRANS);

            return Resultado;
        }

        /// <summary>
        /// Overwrites every column of the row matched by Globals.ID_COMPANY and COD_VEHICULO.
        /// Because all columns are set, the object should be fully loaded first: any property left
        /// at its default overwrites stored data with NULL, 0 or an empty string.
        /// </summary>
        public int Update()
        {
            // Receives the command's return value, which is passed back as is.
            int Resultado;

            ListaParamsProc Parametros = new ListaParamsProc();

            // The SET list assigns COD_VEHICULO its own key value, so the code never changes
            // through this statement. If no row matches the WHERE clause, nothing is updated and
            // no error comes from this method.
            string comandoSql =
            "UPDATE \tVEHICULO SET \tCOD_VEHICULO = @COD_VEHICULO, \tTIPO = @TIPO, \tDESCRIPCION = @DESCRIPCION, \tCARACTERISTICAS = @CARACTERISTICAS, \tCOD_PROVEEDOR = @COD_PROVEEDOR, \tCOD_CONDUCTOR = @COD_CONDUCTOR, \tMARCA = @MARCA, \tMODELO = @MODELO, \tMATRICULA = @MATRICULA, \tNUM_PLAZAS = @NUM_PLAZAS, \tTIPO_TARJETA = @TIPO_TARJETA, \tNUM_TARJETA = @NUM_TARJETA, \tFECHA_INICIO_TAR = @FECHA_INICIO_TAR, \tFECHA_FINAL_TAR = @FECHA_FINAL_TAR, \tFECHA_INICIO_ITV = @FECHA_INICIO_ITV, \tFECHA_FINAL_ITV = @FECHA_FINAL_ITV, \tFECHA_INICIO_TACOGRAFO = @FECHA_INICIO_TACOGRAFO, \tFECHA_FINAL_TACOGRAFO = @FECHA_FINAL_TACOGRAFO, \tFECHA_BAJA = @FECHA_BAJA, \tBASTIDOR = @BASTIDOR, \tFECHA_MATRICULACION = @FECHA_MATRICULACION, \tESTADO = @ESTADO, \tNUM_OBRA = @NUM_OBRA, \tLONGITUD = @LONGITUD, \tALTURA = @ALTURA, \tCOD_EMPRESA = @COD_EMPRESA, \tFECHA_PRIMERA_MATRICULA = @FECHA_PRIMERA_MATRICULA, \tGARANTIA_CARROCERIA = @GARANTIA_CARROCERIA, \tGARANTIA_CHASIS = @GARANTIA_CHASIS, \tFECHA_DESC_TACOGRAFO = @FECHA_DESC_TACOGRAFO, \tCOD_VEHICULO_TIPO = @COD_VEHICULO_TIPO, \tIMAGEN = @IMAGEN, \tNUM_PLAZAS_SENTADAS = @NUM_PLAZAS_SENTADAS, \tNUM_PLAZAS_PIE = @NUM_PLAZAS_PIE, \tOBSERVACIONES = @OBSERVACIONES, \tINHABILITADO_TRAFICO = @INHABILITADO_TRAFICO, \tSOLO_DISCRE = @SOLO_DISCRE, \tMEDIA_CONSUMO = @MEDIA_CONSUMO, \tTOLERANCIA_INFERIOR = @TOLERANCIA_INFERIOR, \tTOLERANCIA_SUPERIOR = @TOLERANCIA_SUPERIOR, \tCOD_SAE = @COD_SAE, \tTRACKING = @TRACKING, \tNOTAS_PARTES_TRABAJO = @NOTAS_PARTES_TRABAJO, \tFECHA_CADUCIDAD_EXTINTORES = @FECHA_CADUCIDAD_EXTINTORES, \tCUENTA_CONTABLE = @CUENTA_CONTABLE, \tCOD_BASE = @COD_BASE, \tLIBRO = @LIBRO, \tBLOQUEADO = @BLOQUEADO, \tGASOIL_BONIFICABLE = @GASOIL_BONIFICABLE, \tGEOACTIO_PUBLICAR = @GEOACTIO_PUBLICAR, \tNUM_PLAZAS_ADAPTADAS = @NUM_PLAZAS_ADAPTADAS, \tTIPO_VTC = @TIPO_VTC, \tFECHA_CADUCIDAD_ESCOLAR = @FECHA_CADUCIDAD_ESCOLAR, \tGEOACTIO_INSTANCIA = @GEOACTIO_INSTANCIA,  NIF_PRESENTACION_RVTC = @NIF_PRESENTACION_RVTC WHERE \tID_COMPANY = @ID_COMPANY \tAND COD_VEHICULO = @COD_VEHICULO; ";

            // This value and COD_VEHICULO feed only the WHERE clause and the key assignment, so
            // they must match an existing row.
            Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Parametros.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);
            Parametros.Add("TIPO", SqlDbType.NVarChar, TIPO);
            Parametros.Add("DESCRIPCION", SqlDbType.NVarChar, DESCRIPCION);
            Parametros.Add("CARACTERISTICAS", SqlDbType.NVarChar, CARACTERISTICAS);

            // The NULL mappings below repeat Insert's rules exactly; keep both methods in step
            // when one changes.
            if (COD_PROVEEDOR == 0)
                Parametros.Add("COD_PROVEEDOR", SqlDbType.Int, DBNull.Value);
            else
                Parametros.Add("COD_PROVEEDOR", SqlDbType.Int, COD_PROVEEDOR);

            if (COD_CONDUCTOR == 0)
                Parametros.Add("COD_CONDUCTOR", SqlDbType.Int, DBNull.Value);
            else
                Parametros.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);

            Parametros.Add("MARCA", SqlDbType.NVarChar, MARCA);
            Parametros.Add("MODELO", SqlDbType.NVarChar, MODELO);
            Parametros.Add("MATRICULA", SqlDbType.NVarChar, MATRICULA);
            Parametros.Add("NUM_PLAZAS", SqlDbType.Int, NUM_PLAZAS);
            Parametros.Add("TIPO_TARJETA", SqlDbType.NVarChar, TIPO_TARJETA);
            Parametros.Add("NUM_TARJETA", SqlDbType.NVarChar, NUM_TARJETA);

            // The MinValue-to-NULL rule for dates here means an Update can clear a stored date by
            // leaving the property unset.
            if (FECHA_INICIO_TAR == DateTime.MinValue)
                Parametros.Add("FECHA_INICIO_TAR", SqlDbType.Date, DBNull.Value);
            else
                Parametros.Add("FECHA_INICIO_TAR", SqlDbType.Date, FECHA_INICIO_TAR);

            if (FECHA_FINAL_TAR == DateTime.MinValue)
                Parametros.Add("FECHA_FINAL_TAR", SqlDbType.Date, DBNull.Value);
            else
                Parametros.Add("FECHA_FINAL_TAR", SqlDbType.Date, FECHA_FINAL_TAR);

            if (FECHA_INICIO_ITV == DateTime.MinValue)
                Parametros.Add("FECHA_INICIO_ITV", SqlDbType.Date, DBNull.Value);
            else
                Parametros.Add("FECHA_INICIO_ITV", SqlDbType.Date, FECHA_INICIO_ITV);

            if (FECHA_FINAL_ITV == DateTime.MinValue)
                Parametros.Add("FECHA_FINAL_ITV", SqlDbType.Date, DBNull.Value);
            else
                Parametros.Add("FECHA_FINAL_ITV", SqlDbType.Date, FECHA_FINAL_ITV);

            if (FECHA_INICIO_TACOGRAFO == DateTime.MinValue)
                Parametros.Add("FECHA_INICIO_TACOGRAFO", SqlDbType.Date, DBNull.Value);
            else
                Parametros.Add("FECHA_INICIO_TACOGRAFO", SqlDbType.Date, FECHA_INICIO_TACOGRAFO);

            if (FECHA_FINAL_TACOGRAFO == DateTime.MinValue)
                Parametros.Add("FECHA_FINAL_TACOGRAFO", SqlDbType.Date, DBNull.Value);
            else
                Parametros.Add("FECHA_FINAL_TACOGRAFO", SqlDbType.Date, FECHA_FINAL_TACOGRAFO);

            if (FECHA_BAJA == DateTime.MinValue)
                Parametros.Add("FECHA_BAJA", SqlDbType.Date, DBNull.Value);
            else
                Parametros.Add("FECHA_BAJA", SqlDbType.Date, FECHA_BAJA);

            Parametros.Add("BASTIDOR", SqlDbType.NVarChar, BASTIDOR);

            if (FECHA_MATRICULACION == DateTime.MinValue)
                Parametros.Add("FECHA_MATRICULACION", SqlDbType.Date, DBNull.Value);
            else
                Parametros.Add("FECHA_MATRICULACION", SqlDbType.Date, FECHA_MATRICULACION);

            Parametros.Add("ESTADO", SqlDbType.NVarChar, ESTADO);
            Parametros.Add("NUM_OBRA", SqlDbType.NVarChar, NUM_OBRA);
            Parametros.Add("LONGITUD", SqlDbType.NVarChar, LONGITUD);
            Parametros.Add("ALTURA", SqlDbType.NVarChar, ALTURA);

            if (COD_EMPRESA == 0)
                Parametros.Add("COD_EMPRESA", SqlDbType.Int, DBNull.Value);
            else
                Parametros.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);

            if (FECHA_PRIMERA_MATRICULA == DateTime.MinValue)
                Parametros.Add("FECHA_PRIMERA_MATRICULA", SqlDbType.Date, DBNull.Value);
            else
                Parametros.Add("FECHA_PRIMERA_MATRICULA", SqlDbType.Date, FECHA_PRIMERA_MATRICULA);

            if (GARANTIA_CARROCERIA == DateTime.MinValue)
                Parametros.Add("GARANTIA_CARROCERIA", SqlDbType.Date, DBNull.Value);
            else
                Parametros.Add("GARANTIA_CARROCERIA", SqlDbType.Date, GARANTIA_CARROCERIA);

            if (GARANTIA_CHASIS == DateTime.MinValue)
                Parametros.Add("GARANTIA_CHASIS", SqlDbType.Date, DBNull.Value);
            else
                Parametros.Add("GARANTIA_CHASIS", SqlDbType.Date, GARANTIA_CHASIS);

            if (FECHA_DESC_TACOGRAFO == DateTime.MinValue)
                Parametros.Add("FECHA_DESC_TACOGRAFO", SqlDbType.Date, DBNull.Value);
            else
                Parametros.Add("FECHA_DESC_TACOGRAFO", SqlDbType.Date, FECHA_DESC_TACOGRAFO);

            if (COD_VEHICULO_TIPO == 0)
                Parametros.Add("COD_VEHICULO_TIPO", SqlDbType.Int, DBNull.Value);
            else
                Parametros.Add("COD_VEHICULO_TIPO", SqlDbType.Int, COD_VEHICULO_TIPO);

            // Leaving IMAGEN null clears any image already stored for the vehicle.
            if (IMAGEN == null)
                Parametros.Add("IMAGEN", SqlDbType.Image, DBNull.Value);
            else
                Parametros.Add("IMAGEN", SqlDbType.Image, IMAGEN);

            Parametros.Add("NUM_PLAZAS_SENTADAS", SqlDbType.Int, NUM_PLAZAS_SENTADAS);
            Parametros.Add("NUM_PLAZAS_PIE", SqlDbType.Int, NUM_PLAZAS_PIE);
            Parametros.Add("OBSERVACIONES", SqlDbType.NVarChar, OBSERVACIONES);
            Parametros.Add("INHABILITADO_TRAFICO", SqlDbType.Bit, INHABILITADO_TRAFICO);
            Parametros.Add("SOLO_DISCRE", SqlDbType.Bit, SOLO_DISCRE);
            Parametros.Add("MEDIA_CONSUMO", SqlDbType.Decimal, MEDIA_CONSUMO);
            Parametros.Add("TOLERANCIA_INFERIOR", SqlDbType.Decimal, TOLERANCIA_INFERIOR);
            Parametros.Add("TOLERANCIA_SUPERIOR", SqlDbType.Decimal, TOLERANCIA_SUPERIOR);
            Parametros.Add("COD_SAE", SqlDbType.NVarChar, COD_SAE);
            Parametros.Add("TRACKING", SqlDbType.Bit, TRACKING);
            Parametros.Add("NOTAS_PARTES_TRABAJO", SqlDbType.NVarChar, NOTAS_PARTES_TRABAJO);

            if (FECHA_CADUCIDAD_EXTINTORES == DateTime.MinValue)
                Parametros.Add("FECHA_CADUCIDAD_EXTINTORES", SqlDbType.Date, DBNull.Value);
            else
                Parametros.Add("FECHA_CADUCIDAD_EXTINTORES", SqlDbType.Date, FECHA_CADUCIDAD_EXTINTORES);

            Parametros.Add("CUENTA_CONTABLE", SqlDbType.NVarChar, CUENTA_CONTABLE);

            // As in Insert, values of 0 or below clear the base code to NULL.
            if (COD_BASE > 0)
                Parametros.Add("COD_BASE", SqlDbType.Int, COD_BASE);
            else
                Parametros.Add("COD_BASE", SqlDbType.Int, DBNull.Value);

            Parametros.Add("LIBRO", SqlDbType.NVarChar, LIBRO);
            Parametros.Add("BLOQUEADO", SqlDbType.Bit, BLOQUEADO);
            Parametros.Add("GASOIL_BONIFICABLE", SqlDbType.Bit, GASOIL_BONIFICABLE);
            Parametros.Add("GEOACTIO_PUBLICAR", SqlDbType.Bit, GEOACTIO_PUBLICAR);
            Parametros.Add("NUM_PLAZAS_ADAPTADAS", SqlDbType.Int, NUM_PLAZAS_ADAPTADAS);
            Parametros.Add("TIPO_VTC", SqlDbType.Bit, TIPO_VTC);

            // The school expiry date is cleared to NULL when left at MinValue.
            if (FECHA_CADUCIDAD_ESCOLAR == DateTime.MinValue)
                Parametros.Add("FECHA_CADUCIDAD_ESCOLAR", SqlDbType.Date, DBNull.Value);
            else
                Parametros.Add("FECHA_CADUCIDAD_ESCOLAR", SqlDbType.Date, FECHA_CADUCIDAD_ESCOLAR);

            Parametros.Add("GEOACTIO_INSTANCIA", SqlDbType.NVarChar, GEOACTIO_INSTANCIA);
            Parametros.Add("NIF_PRESENTACION_RVTC", SqlDbType.NVarChar, NIF_PRESENTACION_RVTC);

            // Runs inside TRANS; its result is returned without checking how many rows changed.
            Resultado = InterfaceSQL.EjecutarComandoSQL(comandoSql, Parametros, TRANS);

            return Resultado;
        }

        /// <summary>
        /// Removes the single row for this company and vehicle code. It uses only COD_VEHICULO and
        /// Globals.ID_COMPANY, so the other properties need not be loaded.
        /// </summary>
        public int Delete()
        {
            int Resultado;

            ListaParamsProc Parametros = new ListaParamsProc();

            // Matching on ID_COMPANY as well keeps the delete inside the active company even if
            // the same code exists for other companies.
            string comandoSql =
            "DELETE FROM \tVEHICULO WHERE \tID_COMPANY = @ID_COMPANY \tAND COD_VEHICULO = @COD_VEHICULO; ";

            Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Parametros.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);

            // Runs in TRANS; any database error is passed up, unlike DeleteSoloImportacion.
            Resultado = InterfaceSQL.EjecutarComandoSQL(comandoSql, Parametros, TRANS);

            return Resultado;
        }

        /// <summary>
        /// Removes every vehicle of the active company with one TIPO value, not just this object's
        /// row. Pass colaborador = true to delete TIPO 'C' rows; the default false deletes TIPO 'P'
        /// rows.
        /// </summary>
        public int DeleteSoloImportacion(bool colaborador = false)
        {
            int Resultado;

            ListaParamsProc Parametros = new ListaParamsProc();

            // The trailing space lets the TIPO condition be appended below without joining words.
            string comandoSql =
            "DELETE FROM \tVEHICULO WHERE \tID_COMPANY = @ID_COMPANY ";

            // Only one of two fixed literals is ever appended, so no outside text reaches the SQL
            // string.
            if (colaborador)
                comandoSql += " AND TIPO = 'C' ";
            else
                comandoSql += " AND TIPO = 'P' ";

            // Unlike the other write methods, this one catches any exception and turns it into a
            // result of -1.
            try
            {

                // Only the company id is a parameter; the TIPO filter is already in the SQL text.
                Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

                Resultado = InterfaceSQL.EjecutarComandoSQL(comandoSql, Parametros, TRANS);

            }
            catch (Exception)
            {
                // -1 tells the caller the delete failed; otherwise the command's own return value
                // is passed through.
                Resultado = -1;
            }

            return Resultado;
        }

        /// <summary>
        /// Copies values from a DataRow into the properties, one column at a time. A column that is
        /// missing from the row's table, or whose value prints as empty (DBNull does), is skipped,
        /// so the property keeps its current value. On a fresh object that is the Init default; on
        /// a reused object it is whatever was loaded before.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            // Read without any check, so the row must contain a non-null COD_VEHICULO column or
            // the conversion throws before any other field is set.
            COD_VEHICULO = Convert.ToInt32(dr["COD_VEHICULO"]);
            // IndexOf returns -1 for a missing column, so the negated test lets through only
            // columns that exist. The inner length test skips DBNull, whose ToString is empty.
            if (!(dr.Table.Columns.IndexOf("COD_VEHICULO") == -1))
                if (dr["COD_VEHICULO"].ToString().Length > 0)
                    COD_VEHICULO = Convert.ToInt32(dr["COD_VEHICULO"]);
            if (!(dr.Table.Columns.IndexOf("TIPO") == -1))
                if (dr["TIPO"].ToString().Length > 0)
                    TIPO = Convert.ToString(dr["TIPO"]);
            if (!(dr.Table.Columns.IndexOf("DESCRIPCION") == -1))
                if (dr["DESCRIPCION"].ToString().Length > 0)
                    DESCRIPCION = Convert.ToString(dr["DESCRIPCION"]);
            if (!(dr.Table.Columns.IndexOf("CARACTERISTICAS") == -1))
                if (dr["CARACTERISTICAS"].ToString().Length > 0)
                    CARACTERISTICAS = Convert.ToString(dr["CARACTERISTICAS"]);
            // A NULL supplier column is skipped and COD_PROVEEDOR stays 0, which Insert/Update
            // again treat as NULL, so NULLs round-trip.
            if (!(dr.Table.Columns.IndexOf("COD_PROVEEDOR") == -1))
                if (dr["COD_PROVEEDOR"].ToString().Length > 0)
                    COD_PROVEEDOR = Convert.ToInt32(dr["COD_PROVEEDOR"]);
            if (!(dr.Table.Columns.IndexOf("COD_CONDUCTOR") == -1))
                if (dr["COD_CONDUCTOR"].ToString().Length > 0)
                    COD_CONDUCTOR = Convert.ToInt32(dr["COD_CONDUCTOR"]);
            if (!(dr.Table.Columns.IndexOf("MARCA") == -1))
                if (dr["MARCA"].ToString().Length > 0)
                    MARCA = Convert.ToString(dr["MARCA"]);
            if (!(dr.Table.Columns.IndexOf("MODELO") == -1))
                if (dr["MODELO"].ToString().Length > 0)
                    MODELO = Convert.ToString(dr["MODELO"]);
            if (!(dr.Table.Columns.IndexOf("MATRICULA") == -1))
                if (dr["MATRICULA"].ToString().Length > 0)
                    MATRICULA = Convert.ToString(dr["MATRICULA"]);
            if (!(dr.Table.Columns.IndexOf("NUM_PLAZAS") == -1))
                if (dr["NUM_PLAZAS"].ToString().Length > 0)
                    NUM_PLAZAS = Convert.ToInt32(dr["NUM_PLAZAS"]);
            if (!(dr.Table.Columns.IndexOf("TIPO_TARJETA") == -1))
                if (dr["TIPO_TARJETA"].ToString().Length > 0)
                    TIPO_TARJETA = Convert.ToString(dr["TIPO_TARJETA"]);
            if (!(dr.Table.Columns.IndexOf("NUM_TARJETA") == -1))
                if (dr["NUM_TARJETA"].ToString().Length > 0)
                    NUM_TARJETA = Convert.ToString(dr["NUM_TARJETA"]);
            // A NULL date is skipped, leaving DateTime.MinValue on a fresh object, which maps back
            // to NULL on save.
            if (!(dr.Table.Columns.IndexOf("FECHA_INICIO_TAR") == -1))
                if (dr["FECHA_INICIO_TAR"].ToString().Length > 0)
                    FECHA_INICIO_TAR = Convert.ToDateTime(dr["FECHA_INICIO_TAR"]);
            if (!(dr.Table.Columns.IndexOf("FECHA_FINAL_TAR") == -1))
                if (dr["FECHA_FINAL_TAR"].ToString().Length > 0)
                    FECHA_FINAL_TAR = Convert.ToDateTime(dr["FECHA_FINAL_TAR"]);
            if (!(dr.Table.Columns.IndexOf("FECHA_INICIO_ITV") == -1))
                if (dr["FECHA_INICIO_ITV"].ToString().Length > 0)
                    FECHA_INICIO_ITV = Convert.ToDateTime(dr["FECHA_INICIO_ITV"]);
            if (!(dr.Table.Columns.IndexOf("FECHA_FINAL_ITV") == -1))
                if (dr["FECHA_FINAL_ITV"].ToString().Length > 0)
                    FECHA_FINAL_ITV = Convert.ToDateTime(dr["FECHA_FINAL_ITV"]);
            if (!(dr.Table.Columns.IndexOf("FECHA_INICIO_TACOGRAFO") == -1))
                if (dr["FECHA_INICIO_TACOGRAFO"].ToString().Length > 0)
                    FECHA_INICIO_TACOGRAFO = Convert.ToDateTime(dr["FECHA_INICIO_TACOGRAFO"]);
            if (!(dr.Table.Columns.IndexOf("FECHA_FINAL_TACOGRAFO") == -1))
                if (dr["FECHA_FINAL_TACOGRAFO"].ToString().Length > 0)
                    FECHA_FINAL_TACOGRAFO = Convert.ToDateTime(dr["FECHA_FINAL_TACOGRAFO"]);
            if (!(dr.Table.Columns.IndexOf("FECHA_BAJA") == -1))
                if (dr["FECHA_BAJA"].ToString().Length > 0)
                    FECHA_BAJA = Convert.ToDateTime(dr["FECHA_BAJA"]);
            if (!(dr.Table.Columns.IndexOf("BASTIDOR") == -1))
                if (dr["BASTIDOR"].ToString().Length > 0)
                    BASTIDOR = Convert.ToString(dr["BASTIDOR"]);
            if (!(dr.Table.Columns.IndexOf("FECHA_MATRICULACION") == -1))
                if (dr["FECHA_MATRICULACION"].ToString().Length > 0)
                    FECHA_MATRICULACION = Convert.ToDateTime(dr["FECHA_MATRICULACION"]);
            if (!(dr.Table.Columns.IndexOf("ESTADO") == -1))
                if (dr["ESTADO"].ToString().Length > 0)
                    ESTADO = Convert.ToString(dr["ESTADO"]);
            if (!(dr.Table.Columns.IndexOf("NUM_OBRA") == -1))
                if (dr["NUM_OBRA"].ToString().Length > 0)
                    NUM_OBRA = Convert.ToString(dr["NUM_OBRA"]);
            if (!(dr.Table.Columns.IndexOf("LONGITUD") == -1))
                if (dr["LONGITUD"].ToString().Length > 0)
                    LONGITUD = Convert.ToString(dr["LONGITUD"]);
            if (!(dr.Table.Columns.IndexOf("ALTURA") == -1))
                if (dr["ALTURA"].ToString().Length > 0)
                    ALTURA = Convert.ToString(dr["ALTURA"]);
            if (!(dr.Table.Columns.IndexOf("COD_EMPRESA") == -1))
                if (dr["COD_EMPRESA"].ToString().Length > 0)
                    COD_EMPRESA = Convert.ToInt32(dr["COD_EMPRESA"]);
            if (!(dr.Table.Columns.IndexOf("FECHA_PRIMERA_MATRICULA") == -1))
                if (dr["FECHA_PRIMERA_MATRICULA"].ToString().Length > 0)
                    FECHA_PRIMERA_MATRICULA = Convert.ToDateTime(dr["FECHA_PRIMERA_MATRICULA"]);
            if (!(dr.Table.Columns.IndexOf("GARANTIA_CARROCERIA") == -1))
                if (dr["GARANTIA_CARROCERIA"].ToString().Length > 0)
                    GARANTIA_CARROCERIA = Convert.ToDateTime(dr["GARANTIA_CARROCERIA"]);
            if (!(dr.Table.Columns.IndexOf("GARANTIA_CHASIS") == -1))
                if (dr["GARANTIA_CHASIS"].ToString().Length > 0)
                    GARANTIA_CHASIS = Convert.ToDateTime(dr["GARANTIA_CHASIS"]);
            if (!(dr.Table.Columns.IndexOf("FECHA_DESC_TACOGRAFO") == -1))
                if (dr["FECHA_DESC_TACOGRAFO"].ToString().Length > 0)
                    FECHA_DESC_TACOGRAFO = Convert.ToDateTime(dr["FECHA_DESC_TACOGRAFO"]);
            if (!(dr.Table.Columns.IndexOf("COD_VEHICULO_TIPO") == -1))
                if (dr["COD_VEHICULO_TIPO"].ToString().Length > 0)
                    COD_VEHICULO_TIPO = Convert.ToInt32(dr["COD_VEHICULO_TIPO"]);
            if (!(dr.Table.Columns.IndexOf("NUM_PLAZAS_SENTADAS") == -1))
                if (dr["NUM_PLAZAS_SENTADAS"].ToString().Length > 0)
                    NUM_PLAZAS_SENTADAS = Convert.ToInt32(dr["NUM_PLAZAS_SENTADAS"]);
            if (!(dr.Table.Columns.IndexOf("NUM_PLAZAS_PIE") == -1))
                if (dr["NUM_PLAZAS_PIE"].ToString().Length > 0)
                    NUM_PLAZAS_PIE = Convert.ToInt32(dr["NUM_PLAZAS_PIE"]);
            // Uses ToString instead of Convert.ToString; for a non-null string column both give
            // the same text.
            if (!(dr.Table.Columns.IndexOf("OBSERVACIONES") == -1))
                if (dr["OBSERVACIONES"].ToString().Length > 0)
                    OBSERVACIONES = dr["OBSERVACIONES"].ToString();
            // Convert.ToBoolean handles the bit value as it comes from the row; a text value would
            // have to be "True" or "False" to convert.
            if (!(dr.Table.Columns.IndexOf("INHABILITADO_TRAFICO") == -1))
                if (dr["INHABILITADO_TRAFICO"].ToString().Length > 0)
                    INHABILITADO_TRAFICO = Convert.ToBoolean(dr["INHABILITADO_TRAFICO"]);
            if (!(dr.Table.Columns.IndexOf("SOLO_DISCRE") == -1))
                if (dr["SOLO_DISCRE"].ToString().Length > 0)
                    SOLO_DISCRE = Convert.ToBoolean(dr["SOLO_DISCRE"]);
            // The decimal columns convert with Convert.ToDecimal; a NULL leaves the previous
            // value, such as 0 from Init.
            if (!(dr.Table.Columns.IndexOf("MEDIA_CONSUMO") == -1))
                if (dr["MEDIA_CONSUMO"].ToString().Length > 0)
                    MEDIA_CONSUMO = Convert.ToDecimal(dr["MEDIA_CONSUMO"]);
            if (!(dr.Table.Columns.IndexOf("TOLERANCIA_INFERIOR") == -1))
                if (dr["TOLERANCIA_INFERIOR"].ToString().Length > 0)
                    TOLERANCIA_INFERIOR = Convert.ToDecimal(dr["TOLERANCIA_INFERIOR"]);
            if (!(dr.Table.Columns.IndexOf("TOLERANCIA_SUPERIOR") == -1))
                if (dr["TOLERANCIA_SUPERIOR"].ToString().Length > 0)
                    TOLERANCIA_SUPERIOR = Convert.ToDecimal(dr["TOLERANCIA_SUPERIOR"]);
            if (!(dr.Table.Columns.IndexOf("COD_SAE") == -1))
                if (dr["COD_SAE"].ToString().Length > 0)
                    COD_SAE = Convert.ToString(dr["COD_SAE"]);
            if (!(dr.Table.Columns.IndexOf("TRACKING") == -1))
                if (dr["TRACKING"].ToString().Length > 0)
                    TRACKING = Convert.ToBoolean(dr["TRACKING"]);
            if (!(dr.Table.Columns.IndexOf("NOTAS_PARTES_TRABAJO") == -1))
                if (dr["NOTAS_PARTES_TRABAJO"].ToString().Length > 0)
                    NOTAS_PARTES_TRABAJO = dr["NOTAS_PARTES_TRABAJO"].ToString();
            if (!(dr.Table.Columns.IndexOf("FECHA_CADUCIDAD_EXTINTORES") == -1))
                if (dr["FECHA_CADUCIDAD_EXTINTORES"].ToString().Length > 0)
                    FECHA_CADUCIDAD_EXTINTORES = Convert.ToDateTime(dr["FECHA_CADUCIDAD_EXTINTORES"]);
            if (!(dr.Table.Columns.IndexOf("CUENTA_CONTABLE") == -1))
                if (dr["CUENTA_CONTABLE"].ToString().Length > 0)
                    CUENTA_CONTABLE = dr["CUENTA_CONTABLE"].ToString();
            // A NULL base column leaves COD_BASE at its current value, which is 0 on a fresh
            // object and is saved as NULL.
            if (!(dr.Table.Columns.IndexOf("COD_BASE") == -1))
                if (dr["COD_BASE"].ToString().Length > 0)
                    COD_BASE = Convert.ToInt32(dr["COD_BASE"]);
            if (!(dr.Table.Columns.IndexOf("LIBRO") == -1))
                if (dr["LIBRO"].ToString().Length > 0)
                    LIBRO = dr["LIBRO"].ToString();
            if (!(dr.Table.Columns.IndexOf("BLOQUEADO") == -1))
                if (dr["BLOQUEADO"].ToString().Length > 0)
                    BLOQUEADO = Convert.ToBoolean(dr["BLOQUEADO"]);
            if (!(dr.Table.Columns.IndexOf("GASOIL_BONIFICABLE") == -1))
                if (dr["GASOIL_BONIFICABLE"].ToString().Length > 0)
                    GASOIL_BONIFICABLE = Convert.ToBoolean(dr["GASOIL_BONIFICABLE"]);

            if (!(dr.Table.Columns.IndexOf("GEOACTIO_PUBLICAR") == -1))
                if (dr["GEOACTIO_PUBLICAR"].ToString().Length > 0)
                    GEOACTIO_PUBLICAR = Convert.ToBoolean(dr["GEOACTIO_PUBLICAR"]);

            if (!(dr.Table.Columns.IndexOf("NUM_PLAZAS_ADAPTADAS") == -1))
                if (dr["NUM_PLAZAS_ADAPTADAS"].ToString().Length > 0)
                    NUM_PLAZAS_ADAPTADAS = Convert.ToInt32(dr["NUM_PLAZAS_ADAPTADAS"]);
            if (!(dr.Table.Columns.IndexOf("TIPO_VTC") == -1))
                if (dr["TIPO_VTC"].ToString().Length > 0)
                    TIPO_VTC = Convert.ToBoolean(dr["TIPO_VTC"]);
            if (!(dr.Table.Columns.IndexOf("FECHA_CADUCIDAD_ESCOLAR") == -1))
                if (dr["FECHA_CADUCIDAD_ESCOLAR"].ToString().Length > 0)
                    FECHA_CADUCIDAD_ESCOLAR = Convert.ToDateTime(dr["FECHA_CADUCIDAD_ESCOLAR"]);
            if (!(dr.Table.Columns.IndexOf("GEOACTIO_INSTANCIA") == -1))
                if (dr["GEOACTIO_INSTANCIA"].ToString().Length > 0)
                    GEOACTIO_INSTANCIA = Convert.ToString(dr["GEOACTIO_INSTANCIA"]);
            // The last text column read; the same skip-on-missing-or-empty rule applies.
            if (!(dr.Table.Columns.IndexOf("NIF_PRESENTACION_RVTC") == -1))
                if (dr["NIF_PRESENTACION_RVTC"].ToString().Length > 0)
                    NIF_PRESENTACION_RVTC = Convert.ToString(dr["NIF_PRESENTACION_RVTC"]);
            // The image has its own block because the cast below needs the raw value, not a
            // converted one.
            if (!(dr.Table.Columns.IndexOf("IMAGEN") == -1))
            {
                // For a stored image, ToString gives the array's type name, which is never empty,
                // while DBNull gives "". This test therefore only tells null apart from present
                // data.
                string imagen = dr["IMAGEN"].ToString();
                if (imagen.Length > 0)
                    IMAGEN = (byte[])dr["IMAGEN"];
            }

        }

        // Llamo al stored procedure STORED_CAMBIO_CODIGO_VEHICULO para cambiar el
        // código de este vehículo. Devuelve si el proceso se ha realizado correctamente.
        public bool CambiarCodigoVehiculo(int CodVehiculoNuevo)
        {
            // The stored procedure path uses a list of SqlParameter objects built with
            // InterfaceSQL.AnadirParametro, not the ListaParamsProc used by the plain SQL methods.
            List<SqlParameter> parms = new List<SqlParameter>();
            InterfaceSQL.AnadirParametro(parms, "@ID_COMPANY", SqlDbType.Int, null, Globals.ID_COMPANY);
            // The current COD_VEHICULO is sent as the old code, so this object must still hold the
            // vehicle's existing code when called.
            InterfaceSQL.AnadirParametro(parms, "@COD_VEHICULO_OLD", SqlDbType.Int, null, COD_VEHICULO);
            InterfaceSQL.AnadirParametro(parms, "@COD_VEHICULO_NEW", SqlDbType.Int, null, CodVehiculoNuevo);

            // El parámetro de salida me indica si el proceso se ha realizado con éxito,
            // por lo que es muy importante que sea el último parámetro
            SqlParameter parmOUT_PROCESO_CORRECTO = new SqlParameter("@PROCESO_CORRECTO", SqlDbType.Bit, 0);
            // Output direction makes the procedure's result readable from the returned parameter
            // list after the call.
            parmOUT_PROCESO_CORRECTO.Direction = ParameterDirection.Output;
            // Added last on purpose: the code below takes the last element of the result list as
            // this flag.
            parms.Add(parmOUT_PROCESO_CORRECTO);

            // Inicio la transacción, en este caso la abro local, pues en este caso no
            // es importante que sea global, sino más bien todo lo contrario. Si no, puede
            // haber conflictos con otros usuarios que están accediendo también a vehículo
            SqlTransaction trans = InterfaceSQL.AbrirTransaccion();

            // Runs on Globals.sqlConn within the local transaction trans, not the shared TRANS
            // used by Insert, Update and Delete.
            List<SqlParameter> parmsResul = InterfaceSQL.LlamarStoredProcedure("STORED_CAMBIO_CODIGO_VEHICULO", parms, Globals.sqlConn, trans);

            // Me quedo con OUT_PROCESO_CORRECTO para saber si se ha realizado todo correctamente
            SqlParameter parmResultStored = parmsResul[parmsResul.Count - 1];
            // If the procedure leaves the output NULL, Convert.ToBoolean throws on DBNull, so the
            // procedure must always set this flag.
            bool procesoCorrecto = Convert.ToBoolean(parmResultStored.Value);

            // En caso de que haya habido algún problema, realizo un rollback
            if (procesoCorrecto == false)
            {
                // A false flag undoes everything the procedure did within trans, and the method
                // returns false.
                InterfaceSQL.RollbackTransaccion(trans);

                return false;
            }
            else
            {
                // On success the change is committed right away. COD_VEHICULO on this object still
                // holds the old code, so set it to CodVehiculoNuevo before calling Update or
                // Delete on this instance.
                InterfaceSQL.CommitTransaccion(trans);

                return true;
            }
        }

        #endregion

    }
}
