/*
 * Holds one driver incident record in memory and moves it to and from the CONDUCTOR_INCIDENCIA
 * table. The properties mirror the table columns, and Init gives them defaults in which
 * DateTime.MinValue means "no date". Insert and Update turn those MinValue dates into SQL NULL.
 * Insert gives the row the next incident code for its driver, while Update and Delete find their
 * row by company, incident code and driver code, so those key properties must be set first, for
 * example by LlenaDatos from a DataRow. ProcedureCrearIncidenciasMasivas uses only its own
 * arguments and Globals, passing them to a stored procedure and returning its bit output.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;


namespace Capa_Negocio
{
    public class ConductorIncidencia
    {
        #region Variables

        private string _sOrigenError;
        private int _COD_CONDUCTOR_INCIDENCIA;
        private int _COD_CONDUCTOR;
        /// <summary>
        /// FECHA and FECHA_HASTA are sent as SQL Date, so any time part they hold is dropped when
        /// written. HORA_INI and HORA_FIN are sent as DateTime and keep their full value.
        /// </summary>
        private DateTime _FECHA;
        private DateTime _HORA_INI;
        private DateTime _FECHA_HASTA;
        private DateTime _HORA_FIN;
        private int _COD_CONDUCTOR_INCIDENCIA_TIPO;
        private string _OBSERVACIONES;
        private string _AFECTA_DIETARIO;
        /// <summary>
        /// The six option flags and VISIBLE_DRIVER are written as Bit columns and read back with
        /// Convert.ToBoolean.
        /// </summary>
        private bool _OPC_1;
        private bool _OPC_2;
        private bool _OPC_3;
        private bool _OPC_4;
        private bool _OPC_5;
        private bool _OPC_6;
        private bool _VISIBLE_DRIVER;

        #endregion

        public int COD_CONDUCTOR_INCIDENCIA
        {
            get { return _COD_CONDUCTOR_INCIDENCIA; }
            set { _COD_CONDUCTOR_INCIDENCIA = value; }
        }

        public int COD_CONDUCTOR
        {
            get { return _COD_CONDUCTOR; }
            set { _COD_CONDUCTOR = value; }
        }

        public DateTime FECHA
        {
            get { return _FECHA; }
            set { _FECHA = value; }
        }

        public DateTime HORA_INI
        {
            get { return _HORA_INI; }
            set { _HORA_INI = value; }
        }

        public DateTime FECHA_HASTA
        {
            get { return _FECHA_HASTA; }
            set { _FECHA_HASTA = value; }
        }

        public DateTime HORA_FIN
        {
            get { return _HORA_FIN; }
            set { _HORA_FIN = value; }
        }

        public int COD_CONDUCTOR_INCIDENCIA_TIPO
        {
            get { return _COD_CONDUCTOR_INCIDENCIA_TIPO; }
            set { _COD_CONDUCTOR_INCIDENCIA_TIPO = value; }
        }

        public string OBSERVACIONES
        {
            get { return _OBSERVACIONES; }
            set { _OBSERVACIONES = value; }
        }

        public string AFECTA_DIETARIO
        {
            get { return _AFECTA_DIETARIO; }
            set { _AFECTA_DIETARIO = value; }
        }

        public bool OPC_1
        {
            get { return _OPC_1; }
            set { _OPC_1 = value; }
        }

        public bool OPC_2
        {
            get { return _OPC_2; }
            set { _OPC_2 = value; }
        }

        public bool OPC_3
        {
            get { return _OPC_3; }
            set { _OPC_3 = value; }
        }

        public bool OPC_4
        {
            get { return _OPC_4; }
            set { _OPC_4 = value; }
        }

        public bool OPC_5
        {
            get { return _OPC_5; }
            set { _OPC_5 = value; }
        }

        public bool OPC_6
        {
            get { return _OPC_6; }
            set { _OPC_6 = value; }
        }

        public bool VISIBLE_DRIVER
        {
            get { return _VISIBLE_DRIVER; }
            set { _VISIBLE_DRIVER = value; }
        }

        #region Constructor

        /// <summary>
        /// Runs Init so a new object starts with zero codes, MinValue dates, empty strings and
        /// false flags.
        /// </summary>
        public ConductorIncidencia()
        {
            Init();
        }

        /// <summary>
        /// Strings start as empty rather than null, so the VarChar parameters in Insert and Update
        /// always get a value. Dates start at MinValue, which the write methods send as NULL.
        /// </summary>
        private void Init()
        {
            _COD_CONDUCTOR_INCIDENCIA = 0;
            _COD_CONDUCTOR = 0;
            _FECHA = DateTime.MinValue;
            _HORA_INI = DateTime.MinValue;
            _FECHA_HASTA = DateTime.MinValue;
            _HORA_FIN = DateTime.MinValue;
            _COD_CONDUCTOR_INCIDENCIA_TIPO = 0;
            _OBSERVACIONES = string.Empty;
            _AFECTA_DIETARIO = string.Empty;
            _OPC_1 = false;
            _OPC_2 = false;
            _OPC_3 = false;
            _OPC_4 = false;
            _OPC_5 = false;
            _OPC_6 = false;
            _VISIBLE_DRIVER = false;
        }

        #endregion

        #region Sentencias SQL

        /// <summary>
        /// Returns the row count reported by InterfaceSQL.EjecutarComandoSQL for the single INSERT
        /// statement.
        /// </summary>
        public int Insert()
        {
            string strSql;
            int intRowsAffected;

            ListaParamsProc pParamsProc = new ListaParamsProc();

            strSql = "INSERT INTO CONDUCTOR_INCIDENCIA(ID_COMPANY, COD_CONDUCTOR, COD_CONDUCTOR_INCIDENCIA, FECHA, HORA_INI, FECHA_HASTA, HORA_FIN, COD_CONDUCTOR_INCIDENCIA_TIPO, OBSERVACIONES, AFECTA_DIETARIO, OPC_1, OPC_2, OPC_3, OPC_4, OPC_5, OPC_6, VISIBLE_DRIVER) VALUES(@ID_COMPANY, @COD_CONDUCTOR, @COD_CONDUCTOR_INCIDENCIA, @FECHA, @HORA_INI, @FECHA_HASTA, @HORA_FIN, @COD_CONDUCTOR_INCIDENCIA_TIPO, @OBSERVACIONES, @AFECTA_DIETARIO, @OPC_1, @OPC_2, @OPC_3, @OPC_4, @OPC_5, @OPC_6, @VISIBLE_DRIVER);";

            // The company comes from Globals, not from this object, so the row is filed under the
            // currently selected company.
            pParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            pParamsProc.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
            // The incident code is numbered per driver. If RecuperaId(COD_CONDUCTOR) returns 4,
            // the new row gets 5. The COD_CONDUCTOR_INCIDENCIA property is neither read nor
            // updated here, so a caller that needs the new code has to look it up afterwards.
            pParamsProc.Add("COD_CONDUCTOR_INCIDENCIA", SqlDbType.Int, new ConsultaConductorIncidencia().RecuperaId(COD_CONDUCTOR) + 1);
            // MinValue stands for "unset". An object with only FECHA assigned inserts NULL into
            // HORA_INI, FECHA_HASTA and HORA_FIN.
            if (FECHA == DateTime.MinValue) pParamsProc.Add("FECHA", SqlDbType.Date, DBNull.Value);
            else pParamsProc.Add("FECHA", SqlDbType.Date, FECHA);
            if (HORA_INI == DateTime.MinValue) pParamsProc.Add("HORA_INI", SqlDbType.DateTime, DBNull.Value);
            else pParamsProc.Add("HORA_INI", SqlDbType.DateTime, HORA_INI);
            if (FECHA_HASTA == DateTime.MinValue) pParamsProc.Add("FECHA_HASTA", SqlDbType.Date, DBNull.Value);
            else pParamsProc.Add("FECHA_HASTA", SqlDbType.Date, FECHA_HASTA);
            if (HORA_FIN == DateTime.MinValue) pParamsProc.Add("HORA_FIN", SqlDbType.DateTime, DBNull.Value);
            else pParamsProc.Add("HORA_FIN", SqlDbType.DateTime, HORA_FIN);
            pParamsProc.Add("COD_CONDUCTOR_INCIDENCIA_TIPO", SqlDbType.Int, COD_CONDUCTOR_INCIDENCIA_TIPO);
            // Observations and AFECTA_DIETARIO are passed exactly as held. After Init with no
            // assignment they are empty strings, not NULL.
            pParamsProc.Add("OBSERVACIONES", SqlDbType.VarChar, OBSERVACIONES);
            pParamsProc.Add("AFECTA_DIETARIO", SqlDbType.VarChar, AFECTA_DIETARIO);
            pParamsProc.Add("OPC_1", SqlDbType.Bit, OPC_1);
            pParamsProc.Add("OPC_2", SqlDbType.Bit, OPC_2);
            pParamsProc.Add("OPC_3", SqlDbType.Bit, OPC_3);
            pParamsProc.Add("OPC_4", SqlDbType.Bit, OPC_4);
            pParamsProc.Add("OPC_5", SqlDbType.Bit, OPC_5);
            pParamsProc.Add("OPC_6", SqlDbType.Bit, OPC_6);
            pParamsProc.Add("VISIBLE_DRIVER", SqlDbType.Bit, VISIBLE_DRIVER);

            // The statement text is fixed and every value travels as a typed parameter through
            // ListaParamsProc.
            intRowsAffected = InterfaceSQL.EjecutarComandoSQL(strSql, pParamsProc);

            return intRowsAffected;
        }

        /// <summary>
        /// Overwrites every data column of the matching row with this object's current values. It
        /// returns 0 when no row matches the company, incident code and driver code.
        /// </summary>
        public int Update()
        {
            string strSql;
            int intRowsAffected;

            ListaParamsProc pParamsProc = new ListaParamsProc();

            // COD_CONDUCTOR appears in both SET and WHERE with the same parameter. The SET
            // therefore writes back the value already matched, and this statement cannot move an
            // incident to another driver.
            strSql = "UPDATE CONDUCTOR_INCIDENCIA SET  COD_CONDUCTOR=@COD_CONDUCTOR, FECHA=@FECHA, HORA_INI=@HORA_INI, FECHA_HASTA=@FECHA_HASTA, HORA_FIN=@HORA_FIN, COD_CONDUCTOR_INCIDENCIA_TIPO=@COD_CONDUCTOR_INCIDENCIA_TIPO, OBSERVACIONES=@OBSERVACIONES, AFECTA_DIETARIO=@AFECTA_DIETARIO, OPC_1=@OPC_1, OPC_2=@OPC_2, OPC_3=@OPC_3, OPC_4=@OPC_4, OPC_5=@OPC_5, OPC_6=@OPC_6, VISIBLE_DRIVER=@VISIBLE_DRIVER WHERE ID_COMPANY=@ID_COMPANY AND COD_CONDUCTOR_INCIDENCIA=@COD_CONDUCTOR_INCIDENCIA AND COD_CONDUCTOR=@COD_CONDUCTOR;";

            pParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            // The key comes from the COD_CONDUCTOR_INCIDENCIA property. After Init it is 0, so the
            // object must first be loaded, for example by LlenaDatos, for the update to reach an
            // existing row.
            pParamsProc.Add("COD_CONDUCTOR_INCIDENCIA", SqlDbType.Int, COD_CONDUCTOR_INCIDENCIA);
            pParamsProc.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
            // Uses the same MinValue-to-NULL mapping as Insert, so clearing a date to MinValue
            // clears the column.
            if (FECHA == DateTime.MinValue) pParamsProc.Add("FECHA", SqlDbType.Date, DBNull.Value);
            else pParamsProc.Add("FECHA", SqlDbType.Date, FECHA);
            if (HORA_INI == DateTime.MinValue) pParamsProc.Add("HORA_INI", SqlDbType.DateTime, DBNull.Value);
            else pParamsProc.Add("HORA_INI", SqlDbType.DateTime, HORA_INI);
            if (FECHA_HASTA == DateTime.MinValue) pParamsProc.Add("FECHA_HASTA", SqlDbType.Date, DBNull.Value);
            else pParamsProc.Add("FECHA_HASTA", SqlDbType.Date, FECHA_HASTA);
            if (HORA_FIN == DateTime.MinValue) pParamsProc.Add("HORA_FIN", SqlDbType.DateTime, DBNull.Value);
            else pParamsProc.Add("HORA_FIN", SqlDbType.DateTime, HORA_FIN);
            pParamsProc.Add("COD_CONDUCTOR_INCIDENCIA_TIPO", SqlDbType.Int, COD_CONDUCTOR_INCIDENCIA_TIPO);
            pParamsProc.Add("OBSERVACIONES", SqlDbType.VarChar, OBSERVACIONES);
            pParamsProc.Add("AFECTA_DIETARIO", SqlDbType.VarChar, AFECTA_DIETARIO);
            pParamsProc.Add("OPC_1", SqlDbType.Bit, OPC_1);
            pParamsProc.Add("OPC_2", SqlDbType.Bit, OPC_2);
            pParamsProc.Add("OPC_3", SqlDbType.Bit, OPC_3);
            pParamsProc.Add("OPC_4", SqlDbType.Bit, OPC_4);
            pParamsProc.Add("OPC_5", SqlDbType.Bit, OPC_5);
            pParamsProc.Add("OPC_6", SqlDbType.Bit, OPC_6);
            pParamsProc.Add("VISIBLE_DRIVER", SqlDbType.Bit, VISIBLE_DRIVER);

            intRowsAffected = InterfaceSQL.EjecutarComandoSQL(strSql, pParamsProc);

            return intRowsAffected;
        }

        /// <summary>
        /// Uses only the company, incident code and driver code, and ignores the other properties.
        /// It returns the number of rows removed, which is 0 when no row matches.
        /// </summary>
        public int Delete()
        {
            string strSql;
            int intRowsAffected;

            ListaParamsProc pParamsProc = new ListaParamsProc();

            strSql = "DELETE FROM CONDUCTOR_INCIDENCIA WHERE ID_COMPANY=@ID_COMPANY AND COD_CONDUCTOR_INCIDENCIA=@COD_CONDUCTOR_INCIDENCIA AND COD_CONDUCTOR=@COD_CONDUCTOR;";

            pParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            pParamsProc.Add("COD_CONDUCTOR_INCIDENCIA", SqlDbType.Int, COD_CONDUCTOR_INCIDENCIA);
            pParamsProc.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);

            intRowsAffected = InterfaceSQL.EjecutarComandoSQL(strSql, pParamsProc);

            return intRowsAffected;
        }



        /// <summary>
        /// Copies into the properties only those columns that exist in the row's table and whose
        /// value has a non-empty string form. DBNull.Value.ToString() is empty, so a NULL column
        /// leaves the property unchanged. Properties are not reset beforehand. If one instance is
        /// reused for a second row, any column that is NULL or absent there keeps the value from
        /// the first row.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            // IndexOf returns -1 for a missing column, so a query that selects only some columns
            // can still fill this object without an exception.
            if (dr.Table.Columns.IndexOf("COD_CONDUCTOR_INCIDENCIA") != -1)
            {
                if (dr["COD_CONDUCTOR_INCIDENCIA"].ToString().Length > 0) COD_CONDUCTOR_INCIDENCIA = Convert.ToInt32(dr["COD_CONDUCTOR_INCIDENCIA"]);
            }

            if (dr.Table.Columns.IndexOf("COD_CONDUCTOR") != -1)
            {
                if (dr["COD_CONDUCTOR"].ToString().Length > 0) COD_CONDUCTOR = Convert.ToInt32(dr["COD_CONDUCTOR"]);
            }

            if (dr.Table.Columns.IndexOf("FECHA") != -1)
            {
                // Convert.ToDateTime receives the boxed DateTime from a date column. A NULL FECHA
                // skips this line and keeps the current value, MinValue after Init, so a later
                // Update writes NULL back.
                if (dr["FECHA"].ToString().Length > 0) FECHA = Convert.ToDateTime(dr["FECHA"]);
            }

            if (dr.Table.Columns.IndexOf("HORA_INI") != -1)
            {
                if (dr["HORA_INI"].ToString().Length > 0) HORA_INI = Convert.ToDateTime(dr["HORA_INI"]);
            }

            if (dr.Table.Columns.IndexOf("FECHA_HASTA") != -1)
            {
                if (dr["FECHA_HASTA"].ToString().Length > 0) FECHA_HASTA = Convert.ToDateTime(dr["FECHA_HASTA"]);
            }

            if (dr.Table.Columns.IndexOf("HORA_FIN") != -1)
            {
                if (dr["HORA_FIN"].ToString().Length > 0) HORA_FIN = Convert.ToDateTime(dr["HORA_FIN"]);
            }

            if (dr.Table.Columns.IndexOf("COD_CONDUCTOR_INCIDENCIA_TIPO") != -1)
            {
                if (dr["COD_CONDUCTOR_INCIDENCIA_TIPO"].ToString().Length > 0) COD_CONDUCTOR_INCIDENCIA_TIPO = Convert.ToInt32(dr["COD_CONDUCTOR_INCIDENCIA_TIPO"]);
            }

            if (dr.Table.Columns.IndexOf("OBSERVACIONES") != -1)
            {
                // An empty observation string is also skipped by the length test. The property
                // then keeps its previous value instead of becoming empty.
                if (dr["OBSERVACIONES"].ToString().Length > 0) OBSERVACIONES = Convert.ToString(dr["OBSERVACIONES"]);
            }

            if (dr.Table.Columns.IndexOf("AFECTA_DIETARIO") != -1)
            {
                if (dr["AFECTA_DIETARIO"].ToString().Length > 0) AFECTA_DIETARIO = Convert.ToString(dr["AFECTA_DIETARIO"]);
            }

            if (dr.Table.Columns.IndexOf("OPC_1") != -1)
            {
                // A bit column arrives as a boxed bool, which Convert.ToBoolean passes through. A
                // NULL leaves the flag at its current value.
                if (dr["OPC_1"].ToString().Length > 0) OPC_1 = Convert.ToBoolean(dr["OPC_1"]);
            }

            if (dr.Table.Columns.IndexOf("OPC_2") != -1)
            {
                if (dr["OPC_2"].ToString().Length > 0) OPC_2 = Convert.ToBoolean(dr["OPC_2"]);
            }

            if (dr.Table.Columns.IndexOf("OPC_3") != -1)
            {
                if (dr["OPC_3"].ToString().Length > 0) OPC_3 = Convert.ToBoolean(dr["OPC_3"]);
            }

            if (dr.Table.Columns.IndexOf("OPC_4") != -1)
            {
                if (dr["OPC_4"].ToString().Length > 0) OPC_4 = Convert.ToBoolean(dr["OPC_4"]);
            }

            if (dr.Table.Columns.IndexOf("OPC_5") != -1)
            {
                if (dr["OPC_5"].ToString().Length > 0) OPC_5 = Convert.ToBoolean(dr["OPC_5"]);
            }

            if (dr.Table.Columns.IndexOf("OPC_6") != -1)
            {
                if (dr["OPC_6"].ToString().Length > 0) OPC_6 = Convert.ToBoolean(dr["OPC_6"]);
            }

            if (dr.Table.Columns.IndexOf("VISIBLE_DRIVER") != -1)
            {
                if (dr["VISIBLE_DRIVER"].ToString().Length > 0) VISIBLE_DRIVER = Convert.ToBoolean(dr["VISIBLE_DRIVER"]);
            }
        }

        #region Procedures

        /// <summary>
        /// The parameters share the names of the properties and shadow them, so this method never
        /// reads or changes the object's fields. It can be called on any instance. CADENA_INSERT
        /// and SEPARADOR go to the procedure unchanged as VarChar values. Unlike Insert and Update,
        /// the dates get no MinValue-to-NULL mapping.
        /// </summary>
        public bool ProcedureCrearIncidenciasMasivas(string CADENA_INSERT, string SEPARADOR, DateTime FECHA, DateTime HORA_INI, DateTime FECHA_HASTA, DateTime HORA_FIN, int COD_CONDUCTOR_INCIDENCIA_TIPO, string OBSERVACIONES, string AFECTA_DIETARIO, bool OPC_1, bool OPC_2, bool OPC_3, bool OPC_4, bool OPC_5, bool OPC_6, bool VISIBLE_DRIVER)
        {
            List<SqlParameter> lstParametrosAdd = new List<SqlParameter>();
            SqlParameter sqlParametroAdd;
            int intIndiceParamResultado;

            // Each parameter is built, given its value and appended in the same three steps. Their
            // order matters, because the output parameter's position is worked out from the list
            // length.
            sqlParametroAdd = new SqlParameter("@ID_COMPANY", SqlDbType.Int); sqlParametroAdd.Value = Globals.ID_COMPANY; lstParametrosAdd.Add(sqlParametroAdd);
            sqlParametroAdd = new SqlParameter("@CADENA_INSERT", SqlDbType.VarChar); sqlParametroAdd.Value = CADENA_INSERT; lstParametrosAdd.Add(sqlParametroAdd);
            sqlParametroAdd = new SqlParameter("@SEPARADOR", SqlDbType.VarChar); sqlParametroAdd.Value = SEPARADOR; lstParametrosAdd.Add(sqlParametroAdd);
            sqlParametroAdd = new SqlParameter("@FECHA", SqlDbType.Date); sqlParametroAdd.Value = FECHA; lstParametrosAdd.Add(sqlParametroAdd);
            sqlParametroAdd = new SqlParameter("@HORA_INI", SqlDbType.DateTime); sqlParametroAdd.Value = HORA_INI; lstParametrosAdd.Add(sqlParametroAdd);
            sqlParametroAdd = new SqlParameter("@FECHA_HASTA", SqlDbType.Date); sqlParametroAdd.Value = FECHA_HASTA; lstParametrosAdd.Add(sqlParametroAdd);
            sqlParametroAdd = new SqlParameter("@HORA_FIN", SqlDbType.DateTime); sqlParametroAdd.Value = HORA_FIN; lstParametrosAdd.Add(sqlParametroAdd);
            sqlParametroAdd = new SqlParameter("@COD_CONDUCTOR_INCIDENCIA_TIPO", SqlDbType.Int); sqlParametroAdd.Value = COD_CONDUCTOR_INCIDENCIA_TIPO; lstParametrosAdd.Add(sqlParametroAdd);
            sqlParametroAdd = new SqlParameter("@OBSERVACIONES", SqlDbType.VarChar); sqlParametroAdd.Value = OBSERVACIONES; lstParametrosAdd.Add(sqlParametroAdd);
            sqlParametroAdd = new SqlParameter("@AFECTA_DIETARIO", SqlDbType.NVarChar); sqlParametroAdd.Value = AFECTA_DIETARIO; lstParametrosAdd.Add(sqlParametroAdd);
            sqlParametroAdd = new SqlParameter("@OPC_1", SqlDbType.Bit); sqlParametroAdd.Value = OPC_1; lstParametrosAdd.Add(sqlParametroAdd);
            sqlParametroAdd = new SqlParameter("@OPC_2", SqlDbType.Bit); sqlParametroAdd.Value = OPC_2; lstParametrosAdd.Add(sqlParametroAdd);
            sqlParametroAdd = new SqlParameter("@OPC_3", SqlDbType.Bit); sqlParametroAdd.Value = OPC_3; lstParametrosAdd.Add(sqlParametroAdd);
            sqlParametroAdd = new SqlParameter("@OPC_4", SqlDbType.Bit); sqlParametroAdd.Value = OPC_4; lstParametrosAdd.Add(sqlParametroAdd);
            sqlParametroAdd = new SqlParameter("@OPC_5", SqlDbType.Bit); sqlParametroAdd.Value = OPC_5; lstParametrosAdd.Add(sqlParametroAdd);
            sqlParametroAdd = new SqlParameter("@OPC_6", SqlDbType.Bit); sqlParametroAdd.Value = OPC_6; lstParametrosAdd.Add(sqlParametroAdd);
            sqlParametroAdd = new SqlParameter("@VISIBLE_DRIVER", SqlDbType.Bit); sqlParametroAdd.Value = VISIBLE_DRIVER; lstParametrosAdd.Add(sqlParametroAdd);
            // RESULTADO is the only output parameter and is appended last. It is given no input
            // value and is filled by the procedure.
            sqlParametroAdd = new SqlParameter("@RESULTADO", SqlDbType.Bit); sqlParametroAdd.Direction = ParameterDirection.Output; lstParametrosAdd.Add(sqlParametroAdd);

            // With 18 parameters in the list, the index is 17. It is taken before the call because
            // the list variable is replaced by the list that LlamarStoredProcedure returns. The
            // index is then used to read RESULTADO from that returned list.
            intIndiceParamResultado = lstParametrosAdd.Count - 1;
            // Runs STORED_INSERT_INCIDENCIAS_MASIVAS on the shared Globals.sqlConn connection, not
            // on a connection opened here.
            lstParametrosAdd = InterfaceSQL.LlamarStoredProcedure("STORED_INSERT_INCIDENCIAS_MASIVAS", lstParametrosAdd, Globals.sqlConn);

            // The procedure's bit output becomes the method's return value, converted to bool.
            return Convert.ToBoolean(lstParametrosAdd[intIndiceParamResultado].Value);
        }


        #endregion

        #endregion
    }
}
