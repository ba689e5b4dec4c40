/*
 * Represents one POL_ASISTENTE row. The row is scoped by Globals.ID_COMPANY and identified within
 * that company by COD_ASISTENTE. Init gives sentinel defaults (0, empty string,
 * DateTime.MinValue). Insert and Update turn some of these sentinels into DBNull before running
 * parameterized SQL through InterfaceSQL. LlenaDatos loads a DataRow back and keeps the current
 * value wherever a column is missing or empty. CambioCodigo moves the record to a new code through
 * a stored procedure inside a transaction, committing only when the procedure's output flag is
 * true. Every statement takes the company from Globals.ID_COMPANY, not from a field, so that
 * global must already hold the intended company.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;

namespace Capa_Negocio
{
    public class PolAsistente
    {
        #region Miembros
        /// <summary>
        /// Second half of the key; the first half is Globals.ID_COMPANY. It is 0 until it is set or
        /// loaded.
        /// </summary>
        private int _COD_ASISTENTE;
        private string _NOMBRE;
        private string _NIF;
        private string _ESTADO;
        private string _TELEFONO;
        private string _DIRECCION;
        private string _MOVIL;
        private string _COD_POSTAL;
        private string _POBLACION;
        private string _MAIL;
        private string _PROVINCIA;
        /// <summary>
        /// This and the other seven DateTime fields use DateTime.MinValue to mean no date. Insert
        /// and Update write that case as NULL.
        /// </summary>
        private DateTime _FECHA_NACIMIENTO;
        /// <summary>
        /// An empty string here means no country and is written as NULL. This is the only string
        /// field given that treatment.
        /// </summary>
        private string _COD_PAIS;
        private DateTime _ALTA_EMPRESA;
        private DateTime _BAJA_EMPRESA;
        private DateTime _FECHA_CADUCIDAD_DNI;
        private DateTime _REVISION_MEDICA;
        private DateTime _FINALIZACION_CONTRATO;
        private DateTime _PERIODO_PRUEBAS;
        private DateTime _CADUCIDAD_PENALES;
        private string _CUENTA_BANCARIA;
        /// <summary>
        /// 0 means no company and is written as NULL, so a real code of 0 cannot be stored through
        /// this class.
        /// </summary>
        private int _COD_EMPRESA;
        private string _NOTAS;
        #endregion

        #region Propiedades
        public int COD_ASISTENTE
        {
            get { return _COD_ASISTENTE; }
            set { _COD_ASISTENTE = value; }
        }
        public string NOMBRE
        {
            get { return _NOMBRE; }
            set { _NOMBRE = value; }
        }
        public string NIF
        {
            get { return _NIF; }
            set { _NIF = value; }
        }
        public string ESTADO
        {
            get { return _ESTADO; }
            set { _ESTADO = value; }
        }
        public string TELEFONO
        {
            get { return _TELEFONO; }
            set { _TELEFONO = value; }
        }
        public string DIRECCION
        {
            get { return _DIRECCION; }
            set { _DIRECCION = value; }
        }
        public string MOVIL
        {
            get { return _MOVIL; }
            set { _MOVIL = value; }
        }
        public string COD_POSTAL
        {
            get { return _COD_POSTAL; }
            set { _COD_POSTAL = value; }
        }
        public string POBLACION
        {
            get { return _POBLACION; }
            set { _POBLACION = value; }
        }
        public string MAIL
        {
            get { return _MAIL; }
            set { _MAIL = value; }
        }
        public string PROVINCIA
        {
            get { return _PROVINCIA; }
            set { _PROVINCIA = value; }
        }
        public DateTime FECHA_NACIMIENTO
        {
            get { return _FECHA_NACIMIENTO; }
            set { _FECHA_NACIMIENTO = value; }
        }
        public string COD_PAIS
        {
            get { return _COD_PAIS; }
            set { _COD_PAIS = value; }
        }
        public DateTime ALTA_EMPRESA
        {
            get { return _ALTA_EMPRESA; }
            set { _ALTA_EMPRESA = value; }
        }
        public DateTime BAJA_EMPRESA
        {
            get { return _BAJA_EMPRESA; }
            set { _BAJA_EMPRESA = value; }
        }
        public DateTime FECHA_CADUCIDAD_DNI
        {
            get { return _FECHA_CADUCIDAD_DNI; }
            set { _FECHA_CADUCIDAD_DNI = value; }
        }
        public DateTime REVISION_MEDICA
        {
            get { return _REVISION_MEDICA; }
            set { _REVISION_MEDICA = value; }
        }
        public DateTime FINALIZACION_CONTRATO
        {
            get { return _FINALIZACION_CONTRATO; }
            set { _FINALIZACION_CONTRATO = value; }
        }
        public DateTime PERIODO_PRUEBAS
        {
            get { return _PERIODO_PRUEBAS; }
            set { _PERIODO_PRUEBAS = value; }
        }
        public DateTime CADUCIDAD_PENALES
        {
            get { return _CADUCIDAD_PENALES; }
            set { _CADUCIDAD_PENALES = value; }
        }
        public string CUENTA_BANCARIA
        {
            get { return _CUENTA_BANCARIA; }
            set { _CUENTA_BANCARIA = value; }
        }
        public int COD_EMPRESA
        {
            get { return _COD_EMPRESA; }
            set { _COD_EMPRESA = value; }
        }
        public string NOTAS
        {
            get { return _NOTAS; }
            set { _NOTAS = value; }
        }
        #endregion

        #region Constructor
        public PolAsistente()
        {
            Init();
        }

        /// <summary>
        /// Public, so a caller can call it again to reset a reused object before LlenaDatos.
        /// Without that, LlenaDatos would keep earlier values for any column that is missing or
        /// empty. It sets the values through the property setters.
        /// </summary>
        public void Init()
        {
            COD_ASISTENTE = 0;
            NOMBRE = string.Empty;
            NIF = string.Empty;
            ESTADO = string.Empty;
            TELEFONO = string.Empty;
            DIRECCION = string.Empty;
            MOVIL = string.Empty;
            COD_POSTAL = string.Empty;
            POBLACION = string.Empty;
            MAIL = string.Empty;
            PROVINCIA = string.Empty;
            FECHA_NACIMIENTO = DateTime.MinValue;
            COD_PAIS = string.Empty;
            ALTA_EMPRESA = DateTime.MinValue;
            BAJA_EMPRESA = DateTime.MinValue;
            FECHA_CADUCIDAD_DNI = DateTime.MinValue;
            REVISION_MEDICA = DateTime.MinValue;
            FINALIZACION_CONTRATO = DateTime.MinValue;
            PERIODO_PRUEBAS = DateTime.MinValue;
            CADUCIDAD_PENALES = DateTime.MinValue;
            CUENTA_BANCARIA = string.Empty;
            COD_EMPRESA = 0;
            NOTAS = string.Empty;
        }
        #endregion

        #region Metodos Públicos
        /// <summary>
        /// Inserts one row using every property plus the company taken from Globals. It uses the
        /// two-argument EjecutarComandoSQL overload instead of passing a connection, unlike
        /// AyudaOnline. The Int32 result is returned unchanged.
        /// </summary>
        public Int32 Insert()
        {
            string sSQL;
            Int32 iResultadoDB;

            // Preparar parámetros
            ListaParamsProc aParams = new ListaParamsProc();

            sSQL = "INSERT INTO POL_ASISTENTE (ID_COMPANY,COD_ASISTENTE,NOMBRE,NIF,ESTADO,TELEFONO,DIRECCION,MOVIL,COD_POSTAL,POBLACION,MAIL,PROVINCIA,FECHA_NACIMIENTO,COD_PAIS,ALTA_EMPRESA,BAJA_EMPRESA,FECHA_CADUCIDAD_DNI,REVISION_MEDICA,FINALIZACION_CONTRATO,PERIODO_PRUEBAS,CADUCIDAD_PENALES,CUENTA_BANCARIA,COD_EMPRESA,NOTAS) VALUES (@ID_COMPANY,@COD_ASISTENTE,@NOMBRE,@NIF,@ESTADO,@TELEFONO,@DIRECCION,@MOVIL,@COD_POSTAL,@POBLACION,@MAIL,@PROVINCIA,@FECHA_NACIMIENTO,@COD_PAIS,@ALTA_EMPRESA,@BAJA_EMPRESA,@FECHA_CADUCIDAD_DNI,@REVISION_MEDICA,@FINALIZACION_CONTRATO,@PERIODO_PRUEBAS,@CADUCIDAD_PENALES,@CUENTA_BANCARIA,@COD_EMPRESA,@NOTAS)";

            // ID_COMPANY is not a member of this object, so the row is always written to whatever
            // company Globals.ID_COMPANY holds at call time.
            aParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            aParams.Add("COD_ASISTENTE", SqlDbType.Int, COD_ASISTENTE);
            // Plain strings go as NVarChar without any check, so an empty NOMBRE or NIF is stored
            // as an empty string, not NULL.
            aParams.Add("NOMBRE", SqlDbType.NVarChar, NOMBRE);
            aParams.Add("NIF", SqlDbType.NVarChar, NIF);
            aParams.Add("ESTADO", SqlDbType.NVarChar, ESTADO);
            aParams.Add("TELEFONO", SqlDbType.NVarChar, TELEFONO);
            aParams.Add("DIRECCION", SqlDbType.NVarChar, DIRECCION);
            aParams.Add("MOVIL", SqlDbType.NVarChar, MOVIL);
            aParams.Add("COD_POSTAL", SqlDbType.NVarChar, COD_POSTAL);
            aParams.Add("POBLACION", SqlDbType.NVarChar, POBLACION);
            aParams.Add("MAIL", SqlDbType.NVarChar, MAIL);
            aParams.Add("PROVINCIA", SqlDbType.NVarChar, PROVINCIA);
            // Worked case: an object fresh from Init with only NOMBRE set sends NULL for all eight
            // date columns. The parameter type is Date, so the time of day is not part of the
            // value sent.
            if (FECHA_NACIMIENTO == DateTime.MinValue) aParams.Add("FECHA_NACIMIENTO", SqlDbType.Date, DBNull.Value);
            else aParams.Add("FECHA_NACIMIENTO", SqlDbType.Date, FECHA_NACIMIENTO);
            // Compared against string.Empty, so only an exactly empty COD_PAIS becomes NULL. Any
            // other text is sent as given.
            if (COD_PAIS == string.Empty) aParams.Add("COD_PAIS", SqlDbType.NVarChar, DBNull.Value);
            else aParams.Add("COD_PAIS", SqlDbType.NVarChar, COD_PAIS);
            if (ALTA_EMPRESA == DateTime.MinValue) aParams.Add("ALTA_EMPRESA", SqlDbType.Date, DBNull.Value);
            else aParams.Add("ALTA_EMPRESA", SqlDbType.Date, ALTA_EMPRESA);
            if (BAJA_EMPRESA == DateTime.MinValue) aParams.Add("BAJA_EMPRESA", SqlDbType.Date, DBNull.Value);
            else aParams.Add("BAJA_EMPRESA", SqlDbType.Date, BAJA_EMPRESA);
            if (FECHA_CADUCIDAD_DNI == DateTime.MinValue) aParams.Add("FECHA_CADUCIDAD_DNI", SqlDbType.Date, DBNull.Value);
            else aParams.Add("FECHA_CADUCIDAD_DNI", SqlDbType.Date, FECHA_CADUCIDAD_DNI);
            if (REVISION_MEDICA == DateTime.MinValue) aParams.Add("REVISION_MEDICA", SqlDbType.Date, DBNull.Value);
            else aParams.Add("REVISION_MEDICA", SqlDbType.Date, REVISION_MEDICA);
            if (FINALIZACION_CONTRATO == DateTime.MinValue) aParams.Add("FINALIZACION_CONTRATO", SqlDbType.Date, DBNull.Value);
            else aParams.Add("FINALIZACION_CONTRATO", SqlDbType.Date, FINALIZACION_CONTRATO);
            if (PERIODO_PRUEBAS == DateTime.MinValue) aParams.Add("PERIODO_PRUEBAS", SqlDbType.Date, DBNull.Value);
            else aParams.Add("PERIODO_PRUEBAS", SqlDbType.Date, PERIODO_PRUEBAS);
            if (CADUCIDAD_PENALES == DateTime.MinValue) aParams.Add("CADUCIDAD_PENALES", SqlDbType.Date, DBNull.Value);
            else aParams.Add("CADUCIDAD_PENALES", SqlDbType.Date, CADUCIDAD_PENALES);
            // Unlike COD_PAIS, an empty CUENTA_BANCARIA is stored as an empty string.
            aParams.Add("CUENTA_BANCARIA", SqlDbType.NVarChar, CUENTA_BANCARIA);
            // Sends NULL for 0, matching the sentinel Init sets, so a record with no company never
            // gets 0 in that column.
            if (COD_EMPRESA == 0) aParams.Add("COD_EMPRESA", SqlDbType.Int, DBNull.Value);
            else aParams.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
            aParams.Add("NOTAS", SqlDbType.NVarChar, NOTAS);
                        
            iResultadoDB = InterfaceSQL.EjecutarComandoSQL(sSQL, aParams);
            return iResultadoDB;
        }

        /// <summary>
        /// Rewrites every column of the matching row, including NULLs for sentinel values. If an
        /// object was only partly filled, the columns it lacks are overwritten with NULL or empty
        /// text, so load the full row with LlenaDatos before changing it.
        /// </summary>
        public Int32 Update()
        {
            string sSQL;
            Int32 iResultadoDB;

            // Preparar parámetros
            ListaParamsProc aParams = new ListaParamsProc();

            // COD_ASISTENTE appears both in SET and in WHERE with the same parameter, so Update
            // can never change the code itself. CambioCodigo does that.
            sSQL = "UPDATE POL_ASISTENTE SET "+
                   "COD_ASISTENTE = @COD_ASISTENTE, "+
	               "NOMBRE = @NOMBRE, "+
	               "NIF = @NIF, "+
	               "ESTADO = @ESTADO, "+
	               "TELEFONO = @TELEFONO, "+
	               "DIRECCION = @DIRECCION, "+
	               "MOVIL = @MOVIL, "+
	               "COD_POSTAL = @COD_POSTAL, "+
	               "POBLACION = @POBLACION, "+
	               "MAIL = @MAIL, "+
	               "PROVINCIA = @PROVINCIA, "+
	               "FECHA_NACIMIENTO = @FECHA_NACIMIENTO, "+
	               "COD_PAIS = @COD_PAIS, "+
	               "ALTA_EMPRESA = @ALTA_EMPRESA, "+
	               "BAJA_EMPRESA = @BAJA_EMPRESA, "+
	               "FECHA_CADUCIDAD_DNI = @FECHA_CADUCIDAD_DNI, "+
	               "REVISION_MEDICA = @REVISION_MEDICA, "+
	               "FINALIZACION_CONTRATO = @FINALIZACION_CONTRATO, "+
	               "PERIODO_PRUEBAS = @PERIODO_PRUEBAS, "+
	               "CADUCIDAD_PENALES = @CADUCIDAD_PENALES, "+
	               "CUENTA_BANCARIA = @CUENTA_BANCARIA, "+
	               "COD_EMPRESA = @COD_EMPRESA, "+
	               "NOTAS = @NOTAS " +
                   "WHERE ID_COMPANY = @ID_COMPANY AND COD_ASISTENTE = @COD_ASISTENTE";

            // Parameter names must match the @ placeholders in the statement above. The
            // sentinel-to-NULL mapping is the same as in Insert, so the two methods write the same
            // values for the same object.
            aParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            aParams.Add("COD_ASISTENTE", SqlDbType.Int, COD_ASISTENTE);
            aParams.Add("NOMBRE", SqlDbType.NVarChar, NOMBRE);
            aParams.Add("NIF", SqlDbType.NVarChar, NIF);
            aParams.Add("ESTADO", SqlDbType.NVarChar, ESTADO);
            aParams.Add("TELEFONO", SqlDbType.NVarChar, TELEFONO);
            aParams.Add("DIRECCION", SqlDbType.NVarChar, DIRECCION);
            aParams.Add("MOVIL", SqlDbType.NVarChar, MOVIL);
            aParams.Add("COD_POSTAL", SqlDbType.NVarChar, COD_POSTAL);
            aParams.Add("POBLACION", SqlDbType.NVarChar, POBLACION);
            aParams.Add("MAIL", SqlDbType.NVarChar, MAIL);
            aParams.Add("PROVINCIA", SqlDbType.NVarChar, PROVINCIA);
            // DateTime.MinValue becomes NULL here too. A date cleared back to MinValue therefore
            // erases the stored date on Update.
            if (FECHA_NACIMIENTO == DateTime.MinValue) aParams.Add("FECHA_NACIMIENTO", SqlDbType.Date, DBNull.Value);
            else aParams.Add("FECHA_NACIMIENTO", SqlDbType.Date, FECHA_NACIMIENTO);
            if (COD_PAIS == string.Empty) aParams.Add("COD_PAIS", SqlDbType.NVarChar, DBNull.Value);
            else aParams.Add("COD_PAIS", SqlDbType.NVarChar, COD_PAIS);
            if (ALTA_EMPRESA == DateTime.MinValue) aParams.Add("ALTA_EMPRESA", SqlDbType.Date, DBNull.Value);
            else aParams.Add("ALTA_EMPRESA", SqlDbType.Date, ALTA_EMPRESA);
            if (BAJA_EMPRESA == DateTime.MinValue) aParams.Add("BAJA_EMPRESA", SqlDbType.Date, DBNull.Value);
            else aParams.Add("BAJA_EMPRESA", SqlDbType.Date, BAJA_EMPRESA);
            if (FECHA_CADUCIDAD_DNI == DateTime.MinValue) aParams.Add("FECHA_CADUCIDAD_DNI", SqlDbType.Date, DBNull.Value);
            else aParams.Add("FECHA_CADUCIDAD_DNI", SqlDbType.Date, FECHA_CADUCIDAD_DNI);
            if (REVISION_MEDICA == DateTime.MinValue) aParams.Add("REVISION_MEDICA", SqlDbType.Date, DBNull.Value);
            else aParams.Add("REVISION_MEDICA", SqlDbType.Date, REVISION_MEDICA);
            if (FINALIZACION_CONTRATO == DateTime.MinValue) aParams.Add("FINALIZACION_CONTRATO", SqlDbType.Date, DBNull.Value);
            else aParams.Add("FINALIZACION_CONTRATO", SqlDbType.Date, FINALIZACION_CONTRATO);
            if (PERIODO_PRUEBAS == DateTime.MinValue) aParams.Add("PERIODO_PRUEBAS", SqlDbType.Date, DBNull.Value);
            else aParams.Add("PERIODO_PRUEBAS", SqlDbType.Date, PERIODO_PRUEBAS);
            if (CADUCIDAD_PENALES == DateTime.MinValue) aParams.Add("CADUCIDAD_PENALES", SqlDbType.Date, DBNull.Value);
            else aParams.Add("CADUCIDAD_PENALES", SqlDbType.Date, CADUCIDAD_PENALES);
            aParams.Add("CUENTA_BANCARIA", SqlDbType.NVarChar, CUENTA_BANCARIA);
            // As in Insert, 0 clears the column to NULL.
            if (COD_EMPRESA == 0) aParams.Add("COD_EMPRESA", SqlDbType.Int, DBNull.Value);
            else aParams.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
            aParams.Add("NOTAS", SqlDbType.NVarChar, NOTAS);
                                    
            // Runs through the same two-argument overload as Insert, so both use the same
            // connection choice made inside InterfaceSQL.
            iResultadoDB = InterfaceSQL.EjecutarComandoSQL(sSQL, aParams);
            return iResultadoDB;
        }

        public Int32 Delete()
        {
            string sSQL;
            Int32 iResultadoDB;

            // Preparar parámetros
            ListaParamsProc aParams = new ListaParamsProc();

            // Only the company and COD_ASISTENTE are bound. All other properties are ignored, so
            // an object with just COD_ASISTENTE set is enough to delete.
            sSQL = "DELETE FROM POL_ASISTENTE WHERE ID_COMPANY = @ID_COMPANY AND COD_ASISTENTE = @COD_ASISTENTE";

            aParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            aParams.Add("COD_ASISTENTE", SqlDbType.Int, COD_ASISTENTE);
                                    
            iResultadoDB = InterfaceSQL.EjecutarComandoSQL(sSQL, aParams);
            return iResultadoDB;
        }

        /// <summary>
        /// Copies each column that both exists in the row's table and has non-empty text. DBNull
        /// becomes empty text and is skipped, so the property keeps its Init sentinel. Example: a
        /// row with BAJA_EMPRESA as DBNull leaves MinValue in place, and the next Update writes
        /// NULL again. Convert.ToInt32 and Convert.ToDateTime throw if a present value cannot be
        /// converted.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            if(dr.Table.Columns.IndexOf("COD_ASISTENTE") != -1)
            {
                // The empty-text check must come before Convert.ToInt32, since converting DBNull
                // would throw.
                if (dr["COD_ASISTENTE"].ToString().Length > 0)
                    COD_ASISTENTE = Convert.ToInt32(dr["COD_ASISTENTE"]);
            }
            if (dr.Table.Columns.IndexOf("NOMBRE") != -1)
            {
                if (dr["NOMBRE"].ToString().Length > 0)
                    NOMBRE = Convert.ToString(dr["NOMBRE"]);
            }
            if (dr.Table.Columns.IndexOf("NIF") != -1)
            {
                if (dr["NIF"].ToString().Length > 0)
                    NIF = Convert.ToString(dr["NIF"]);
            }
            if (dr.Table.Columns.IndexOf("ESTADO") != -1)
            {
                if (dr["ESTADO"].ToString().Length > 0)
                    ESTADO = Convert.ToString(dr["ESTADO"]);
            }
            if (dr.Table.Columns.IndexOf("TELEFONO") != -1)
            {
                if (dr["TELEFONO"].ToString().Length > 0)
                    TELEFONO = Convert.ToString(dr["TELEFONO"]);
            }
            if (dr.Table.Columns.IndexOf("DIRECCION") != -1)
            {
                if (dr["DIRECCION"].ToString().Length > 0)
                    DIRECCION = Convert.ToString(dr["DIRECCION"]);
            }
            if (dr.Table.Columns.IndexOf("MOVIL") != -1)
            {
                if (dr["MOVIL"].ToString().Length > 0)
                    MOVIL = Convert.ToString(dr["MOVIL"]);
            }
            if (dr.Table.Columns.IndexOf("COD_POSTAL") != -1)
            {
                if (dr["COD_POSTAL"].ToString().Length > 0)
                    COD_POSTAL = Convert.ToString(dr["COD_POSTAL"]);
            }
            if (dr.Table.Columns.IndexOf("POBLACION") != -1)
            {
                if (dr["POBLACION"].ToString().Length > 0)
                    POBLACION = Convert.ToString(dr["POBLACION"]);
            }
            if (dr.Table.Columns.IndexOf("MAIL") != -1)
            {
                if (dr["MAIL"].ToString().Length > 0)
                    MAIL = Convert.ToString(dr["MAIL"]);
            }
            if (dr.Table.Columns.IndexOf("PROVINCIA") != -1)
            {
                if (dr["PROVINCIA"].ToString().Length > 0)
                    PROVINCIA = Convert.ToString(dr["PROVINCIA"]);
            }
            if (dr.Table.Columns.IndexOf("FECHA_NACIMIENTO") != -1)
            {
                // Dates go through Convert.ToDateTime. A stored date that is NULL leaves MinValue,
                // which Insert and Update turn back into NULL, so the value survives a
                // load-and-save cycle.
                if (dr["FECHA_NACIMIENTO"].ToString().Length > 0)
                    FECHA_NACIMIENTO = Convert.ToDateTime(dr["FECHA_NACIMIENTO"]);
            }
            if (dr.Table.Columns.IndexOf("COD_PAIS") != -1)
            {
                if (dr["COD_PAIS"].ToString().Length > 0)
                    COD_PAIS = Convert.ToString(dr["COD_PAIS"]);
            }
            if (dr.Table.Columns.IndexOf("ALTA_EMPRESA") != -1)
            {
                if (dr["ALTA_EMPRESA"].ToString().Length > 0)
                    ALTA_EMPRESA = Convert.ToDateTime(dr["ALTA_EMPRESA"]);
            }
            if (dr.Table.Columns.IndexOf("BAJA_EMPRESA") != -1)
            {
                if (dr["BAJA_EMPRESA"].ToString().Length > 0)
                    BAJA_EMPRESA = Convert.ToDateTime(dr["BAJA_EMPRESA"]);
            }
            if (dr.Table.Columns.IndexOf("FECHA_CADUCIDAD_DNI") != -1)
            {
                if (dr["FECHA_CADUCIDAD_DNI"].ToString().Length > 0)
                    FECHA_CADUCIDAD_DNI = Convert.ToDateTime(dr["FECHA_CADUCIDAD_DNI"]);
            }
            if (dr.Table.Columns.IndexOf("REVISION_MEDICA") != -1)
            {
                if (dr["REVISION_MEDICA"].ToString().Length > 0)
                    REVISION_MEDICA = Convert.ToDateTime(dr["REVISION_MEDICA"]);
            }
            if (dr.Table.Columns.IndexOf("FINALIZACION_CONTRATO") != -1)
            {
                if (dr["FINALIZACION_CONTRATO"].ToString().Length > 0)
                    FINALIZACION_CONTRATO = Convert.ToDateTime(dr["FINALIZACION_CONTRATO"]);
            }
            if (dr.Table.Columns.IndexOf("PERIODO_PRUEBAS") != -1)
            {
                if (dr["PERIODO_PRUEBAS"].ToString().Length > 0)
                    PERIODO_PRUEBAS = Convert.ToDateTime(dr["PERIODO_PRUEBAS"]);
            }
            if (dr.Table.Columns.IndexOf("CADUCIDAD_PENALES") != -1)
            {
                if (dr["CADUCIDAD_PENALES"].ToString().Length > 0)
                    CADUCIDAD_PENALES = Convert.ToDateTime(dr["CADUCIDAD_PENALES"]);
            }
            if (dr.Table.Columns.IndexOf("CUENTA_BANCARIA") != -1)
            {
                if (dr["CUENTA_BANCARIA"].ToString().Length > 0)
                    CUENTA_BANCARIA = Convert.ToString(dr["CUENTA_BANCARIA"]);
            }
            if (dr.Table.Columns.IndexOf("COD_EMPRESA") != -1)
            {
                // A NULL COD_EMPRESA leaves 0, which Update writes back as NULL.
                if (dr["COD_EMPRESA"].ToString().Length > 0)
                    COD_EMPRESA = Convert.ToInt32(dr["COD_EMPRESA"]);
            }
            if (dr.Table.Columns.IndexOf("NOTAS") != -1)
            {
                if (dr["NOTAS"].ToString().Length > 0)
                    NOTAS = Convert.ToString(dr["NOTAS"]);
            }
        }

        /// <summary>
        /// Calls STORED_POL_ASISTENTE_CAMBIAR_CODIGO on Globals.sqlConn inside a transaction opened
        /// here, passing the company, the current code and the new code. It reads the procedure's
        /// bit output and returns it. This object's COD_ASISTENTE is not changed, so after a true
        /// result the caller must set it to cod_asistente_new before any later Update or Delete.
        /// </summary>
        public bool CambioCodigo(int cod_asistente_new)
        {
            List<SqlParameter> aParamsSQL = new List<SqlParameter>();
            List<SqlParameter> aParamsSQLout = new List<SqlParameter>();

            // Parameters are built as SqlParameter objects with explicit @ names, unlike the
            // ListaParamsProc lists used by the other methods.
            InterfaceSQL.AnadirParametro(aParamsSQL, "@ID_COMPANY", System.Data.SqlDbType.Int, null, Globals.ID_COMPANY);
            InterfaceSQL.AnadirParametro(aParamsSQL, "@COD_ASISTENTE_OLD", System.Data.SqlDbType.Int, null, COD_ASISTENTE);
            InterfaceSQL.AnadirParametro(aParamsSQL, "@COD_ASISTENTE_NEW", System.Data.SqlDbType.Int, null, cod_asistente_new);
            // Created with an initial value of 0 and turned into an output on the next line. The
            // procedure's result arrives in this parameter.
            InterfaceSQL.AnadirParametro(aParamsSQL, "@VARIABLE_RETORNO", System.Data.SqlDbType.Bit, null, 0);
            // Direction is set on the last added parameter, so the flag must stay the final
            // AnadirParametro call. The read below also takes the last element of the returned
            // list.
            aParamsSQL[aParamsSQL.Count - 1].Direction = System.Data.ParameterDirection.Output;

            SqlTransaction txsql = InterfaceSQL.AbrirTransaccion();

            // The transaction is passed in so the procedure's changes stay pending until the
            // commit or rollback below.
            aParamsSQLout = InterfaceSQL.LlamarStoredProcedure("STORED_POL_ASISTENTE_CAMBIAR_CODIGO", aParamsSQL, Globals.sqlConn, txsql);
            // A bit value of 1 gives true and 0 gives false.
            bool res = Convert.ToBoolean(aParamsSQLout[aParamsSQLout.Count - 1].Value);

            // On false the transaction is rolled back, undoing anything the procedure changed.
            // Only a true flag commits the change.
            if (!res) InterfaceSQL.RollbackTransaccion(txsql);
            else InterfaceSQL.CommitTransaccion(txsql);

            return res;
        }
        #endregion


    }
}
