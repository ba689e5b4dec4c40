/*
 * Holds one passenger complaint row in memory and writes it to RECLAMACION_PASAJERO. LlenaDatos
 * copies matching columns from a DataRow, and Insert, Update and Delete build parameterised SQL
 * and run it through InterfaceSQL with the inherited TRANS. The company is not a property: each
 * statement takes it from Globals.ID_COMPANY at call time. Zero, an empty string and
 * DateTime.MinValue act as "no value" markers. Selected columns turn them into DBNull on write,
 * and NULLs read back leave the markers in place, so a record survives a read-then-write round
 * trip.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    public class ReclamacionPasajero : ObjetoTransaccional
    {

        #region Atributos

        /// <summary>
        /// Backing fields for the properties. Init gives them their starting markers, which Insert
        /// and Update test to decide which columns get DBNull.
        /// </summary>
        private int _COD_RECLAMACION_PASAJERO;
        private string _COD_TIPO;
        private int _COD_RECLAMACION_PASAJERO_FOMENTO;
        private int _COD_EMPRESA;
        private int _COD_SERV_RUTA_LINEA_REGULAR;
        private int _COD_SERV_RUTA_LINEA_REGULAR_RUTA_FOMENTO;
        private string _COD_IDIOMA_COMUNICACION;
        private string _NOMBRE;
        private string _APELLIDOS;
        private string _NIF;
        private string _EMAIL;
        private string _TELEFONO;
        private string _CODIGO_POSTAL;
        private DateTime _FECHA_HORA;
        private string _COD_MOTIVO;
        private string _LUGAR_HECHOS;
        private string _OBSERVACIONES;

        #endregion

        #region Constructores y destructores

        /// <summary>
        /// Each property name matches a column name exactly. LlenaDatos depends on that match to
        /// pick up values, and the SQL parameter names depend on it too.
        /// </summary>
        public int COD_RECLAMACION_PASAJERO
        {
            get
            {
                return this._COD_RECLAMACION_PASAJERO;
            }
            set
            {
                this._COD_RECLAMACION_PASAJERO = value;
            }
        }

        public string COD_TIPO
        {
            get
            {
                return this._COD_TIPO;
            }
            set
            {
                this._COD_TIPO = value;
            }
        }

        public int COD_RECLAMACION_PASAJERO_FOMENTO
        {
            get
            {
                return this._COD_RECLAMACION_PASAJERO_FOMENTO;
            }
            set
            {
                this._COD_RECLAMACION_PASAJERO_FOMENTO = value;
            }
        }

        public int COD_EMPRESA
        {
            get
            {
                return this._COD_EMPRESA;
            }
            set
            {
                this._COD_EMPRESA = value;
            }
        }

        public int COD_SERV_RUTA_LINEA_REGULAR
        {
            get
            {
                return this._COD_SERV_RUTA_LINEA_REGULAR;
            }
            set
            {
                this._COD_SERV_RUTA_LINEA_REGULAR = value;
            }
        }

        public int COD_SERV_RUTA_LINEA_REGULAR_RUTA_FOMENTO
        {
            get
            {
                return this._COD_SERV_RUTA_LINEA_REGULAR_RUTA_FOMENTO;
            }
            set
            {
                this._COD_SERV_RUTA_LINEA_REGULAR_RUTA_FOMENTO = value;
            }
        }

        public string COD_IDIOMA_COMUNICACION
        {
            get
            {
                return this._COD_IDIOMA_COMUNICACION;
            }
            set
            {
                this._COD_IDIOMA_COMUNICACION = value;
            }
        }

        public string NOMBRE
        {
            get
            {
                return this._NOMBRE;
            }
            set
            {
                this._NOMBRE = value;
            }
        }

        public string APELLIDOS
        {
            get
            {
                return this._APELLIDOS;
            }
            set
            {
                this._APELLIDOS = value;
            }
        }

        public string NIF
        {
            get
            {
                return this._NIF;
            }
            set
            {
                this._NIF = value;
            }
        }

        public string EMAIL
        {
            get
            {
                return this._EMAIL;
            }
            set
            {
                this._EMAIL = value;
            }
        }

        public string TELEFONO
        {
            get
            {
                return this._TELEFONO;
            }
            set
            {
                this._TELEFONO = value;
            }
        }

        public string CODIGO_POSTAL
        {
            get
            {
                return this._CODIGO_POSTAL;
            }
            set
            {
                this._CODIGO_POSTAL = value;
            }
        }

        public DateTime FECHA_HORA
        {
            get
            {
                return this._FECHA_HORA;
            }
            set
            {
                this._FECHA_HORA = value;
            }
        }

        public string COD_MOTIVO
        {
            get
            {
                return this._COD_MOTIVO;
            }
            set
            {
                this._COD_MOTIVO = value;
            }
        }

        public string LUGAR_HECHOS
        {
            get
            {
                return this._LUGAR_HECHOS;
            }
            set
            {
                this._LUGAR_HECHOS = value;
            }
        }

        public string OBSERVACIONES
        {
            get
            {
                return this._OBSERVACIONES;
            }
            set
            {
                this._OBSERVACIONES = value;
            }
        }

        /// <summary>
        /// Starting from the markers means that a new object inserted without changes sends NULL
        /// for the optional columns and empty strings for the rest.
        /// </summary>
        public ReclamacionPasajero()
        {
            this.Init();
        }
        #endregion

        #region Inicio de atributos

        /// <summary>
        /// DateTime.MinValue is the marker for an unknown date, not a real time. Insert and Update
        /// compare against it exactly.
        /// </summary>
        private void Init()
        {
            this._COD_RECLAMACION_PASAJERO = 0;
            this._COD_TIPO = string.Empty;
            this._COD_RECLAMACION_PASAJERO_FOMENTO = 0;
            this._COD_EMPRESA = 0;
            this._COD_SERV_RUTA_LINEA_REGULAR = 0;
            this._COD_SERV_RUTA_LINEA_REGULAR_RUTA_FOMENTO = 0;
            this._COD_IDIOMA_COMUNICACION = string.Empty;
            this._NOMBRE = string.Empty;
            this._APELLIDOS = string.Empty;
            this._NIF = string.Empty;
            this._EMAIL = string.Empty;
            this._TELEFONO = string.Empty;
            this._CODIGO_POSTAL = string.Empty;
            this._FECHA_HORA = DateTime.MinValue;
            this._COD_MOTIVO = string.Empty;
            this._LUGAR_HECHOS = string.Empty;
            this._OBSERVACIONES = string.Empty;
        }

        #endregion

        #region Métodos
        /// <summary>
        /// Adds this object as a new row for the current company, using the code already held in
        /// COD_RECLAMACION_PASAJERO. No code is generated here. Unlike the query class, no
        /// exception is caught or rewrapped, so database errors reach the caller unchanged. The
        /// method returns whatever EjecutarComandoSQL returns.
        /// </summary>
        public int Insert()
        {
            //Sentencia insert
            string sSQL;
            //Registros afectados
            int iInsert;
            //Lista parámetros enviados al procedimiento
            ListaParamsProc ListaParametros = new ListaParamsProc();

            // The column list and the VALUES list must stay in the same order and count. Each
            // @name must also have a matching ListaParametros.Add below.
            sSQL = "INSERT INTO RECLAMACION_PASAJERO(" +
                                "ID_COMPANY, " +
                                "COD_RECLAMACION_PASAJERO, " +
                                "COD_TIPO, " +
                                "COD_RECLAMACION_PASAJERO_FOMENTO, " +
                                "COD_EMPRESA, " +
                                "COD_SERV_RUTA_LINEA_REGULAR, " +
                                "COD_SERV_RUTA_LINEA_REGULAR_RUTA_FOMENTO, " +
                                "COD_IDIOMA_COMUNICACION, " +
                                "NOMBRE, " +
                                "APELLIDOS, " +
                                "NIF, " +
                                "EMAIL, " +
                                "TELEFONO, " +
                                "CODIGO_POSTAL, " +
                                "FECHA_HORA, " +
                                "COD_MOTIVO, " +
                                "LUGAR_HECHOS, " +
                                "OBSERVACIONES) " +
                    "VALUES(" +
                                "@ID_COMPANY, " +
                                "@COD_RECLAMACION_PASAJERO, " +
                                "@COD_TIPO, " +
                                "@COD_RECLAMACION_PASAJERO_FOMENTO, " +
                                "@COD_EMPRESA, " +
                                "@COD_SERV_RUTA_LINEA_REGULAR, " +
                                "@COD_SERV_RUTA_LINEA_REGULAR_RUTA_FOMENTO, " +
                                "@COD_IDIOMA_COMUNICACION, " +
                                "@NOMBRE, " +
                                "@APELLIDOS, " +
                                "@NIF, " +
                                "@EMAIL, " +
                                "@TELEFONO, " +
                                "@CODIGO_POSTAL, " +
                                "@FECHA_HORA, " +
                                "@COD_MOTIVO, " +
                                "@LUGAR_HECHOS, " +
                                "@OBSERVACIONES);";

            // ID_COMPANY comes from Globals and not from the object, so the row belongs to
            // whichever company is current when Insert runs.
            ListaParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ListaParametros.Add("COD_RECLAMACION_PASAJERO", SqlDbType.Int, this.COD_RECLAMACION_PASAJERO);
            ListaParametros.Add("COD_TIPO", SqlDbType.NVarChar, this.COD_TIPO);
            // The external code is always sent as a number, so 0 is stored as 0 and not as NULL.
            ListaParametros.Add("COD_RECLAMACION_PASAJERO_FOMENTO", SqlDbType.Int, this.COD_RECLAMACION_PASAJERO_FOMENTO);

            // A zero company, route or route code is sent as NULL. For example, COD_EMPRESA = 0
            // stores NULL, while 15 stores 15.
            if (COD_EMPRESA == 0)
                ListaParametros.Add("COD_EMPRESA", SqlDbType.Int, System.DBNull.Value);
            else
                ListaParametros.Add("COD_EMPRESA", SqlDbType.Int, this.COD_EMPRESA);

            if (COD_SERV_RUTA_LINEA_REGULAR == 0)
                ListaParametros.Add("COD_SERV_RUTA_LINEA_REGULAR", SqlDbType.Int, System.DBNull.Value);
            else
                ListaParametros.Add("COD_SERV_RUTA_LINEA_REGULAR", SqlDbType.Int, this.COD_SERV_RUTA_LINEA_REGULAR);

            if (COD_SERV_RUTA_LINEA_REGULAR_RUTA_FOMENTO == 0)
                ListaParametros.Add("COD_SERV_RUTA_LINEA_REGULAR_RUTA_FOMENTO", SqlDbType.Int, System.DBNull.Value);
            else
                ListaParametros.Add("COD_SERV_RUTA_LINEA_REGULAR_RUTA_FOMENTO", SqlDbType.Int, this.COD_SERV_RUTA_LINEA_REGULAR_RUTA_FOMENTO);

            // An empty language code is stored as NULL. Type and reason codes get no such mapping
            // and are stored as empty strings.
            if (COD_IDIOMA_COMUNICACION == string.Empty)
                ListaParametros.Add("COD_IDIOMA_COMUNICACION", SqlDbType.NVarChar, System.DBNull.Value);
            else
                ListaParametros.Add("COD_IDIOMA_COMUNICACION", SqlDbType.NVarChar, this.COD_IDIOMA_COMUNICACION);

            // Personal data and free text go in as held. Empty strings stay empty strings in the
            // row.
            ListaParametros.Add("NOMBRE", SqlDbType.NVarChar, this.NOMBRE);
            ListaParametros.Add("APELLIDOS", SqlDbType.NVarChar, this.APELLIDOS);
            ListaParametros.Add("NIF", SqlDbType.NVarChar, this.NIF);
            ListaParametros.Add("EMAIL", SqlDbType.NVarChar, this.EMAIL);
            ListaParametros.Add("TELEFONO", SqlDbType.NVarChar, this.TELEFONO);
            ListaParametros.Add("CODIGO_POSTAL", SqlDbType.NVarChar, this.CODIGO_POSTAL);

            // An unset date (DateTime.MinValue) becomes NULL; any other value is sent as
            // DateTime2.
            if (FECHA_HORA == DateTime.MinValue)
                ListaParametros.Add("FECHA_HORA", SqlDbType.DateTime2, System.DBNull.Value);
            else
                ListaParametros.Add("FECHA_HORA", SqlDbType.DateTime2, this.FECHA_HORA);

            ListaParametros.Add("COD_MOTIVO", SqlDbType.NVarChar, this.COD_MOTIVO);
            ListaParametros.Add("LUGAR_HECHOS", SqlDbType.NVarChar, this.LUGAR_HECHOS);
            ListaParametros.Add("OBSERVACIONES", SqlDbType.NVarChar, this.OBSERVACIONES);

            // TRANS ties this statement to the object's transaction, so it commits or rolls back
            // together with the other calls on that transaction.
            iInsert = InterfaceSQL.EjecutarComandoSQL(sSQL, ListaParametros, TRANS);
            return iInsert;
        }

        /// <summary>
        /// Rewrites every column of the row matched by the current company and
        /// COD_RECLAMACION_PASAJERO. The SET list writes the same key values that the WHERE
        /// matches, so the key never changes here. COD_RECLAMACION_PASAJERO must hold the stored
        /// code, or no row matches.
        /// </summary>
        public int Update()
        {
            //Sentencia update
            string sSql;
            //Registros afectados
            int iInsert;
            //Lista parámetros enviados al procedimiento
            ListaParamsProc ListaParametros = new ListaParamsProc();

            // All columns are written, not only those that changed, so properties left at their
            // markers overwrite stored values with NULL or empty strings.
            sSql = "UPDATE RECLAMACION_PASAJERO SET " +
                        "ID_COMPANY=@ID_COMPANY, " +
                        "COD_RECLAMACION_PASAJERO=@COD_RECLAMACION_PASAJERO, " +
                        "COD_TIPO=@COD_TIPO, " +
                        "COD_RECLAMACION_PASAJERO_FOMENTO=@COD_RECLAMACION_PASAJERO_FOMENTO, " +
                        "COD_EMPRESA=@COD_EMPRESA, " +
                        "COD_SERV_RUTA_LINEA_REGULAR=@COD_SERV_RUTA_LINEA_REGULAR, " +
                        "COD_SERV_RUTA_LINEA_REGULAR_RUTA_FOMENTO=@COD_SERV_RUTA_LINEA_REGULAR_RUTA_FOMENTO, " +
                        "COD_IDIOMA_COMUNICACION=@COD_IDIOMA_COMUNICACION, " +
                        "NOMBRE=@NOMBRE, " +
                        "APELLIDOS=@APELLIDOS, " +
                        "NIF=@NIF, " +
                        "EMAIL=@EMAIL, " +
                        "TELEFONO=@TELEFONO, " +
                        "CODIGO_POSTAL=@CODIGO_POSTAL, " +
                        "FECHA_HORA=@FECHA_HORA, " +
                        "COD_MOTIVO=@COD_MOTIVO, " +
                        "LUGAR_HECHOS=@LUGAR_HECHOS, " +
                        "OBSERVACIONES=@OBSERVACIONES " +
                    "WHERE " +
                        "ID_COMPANY=@ID_COMPANY AND " +
                        "COD_RECLAMACION_PASAJERO=@COD_RECLAMACION_PASAJERO;";

            // One @ID_COMPANY and one @COD_RECLAMACION_PASAJERO parameter each feed both the SET
            // and the WHERE clause.
            ListaParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ListaParametros.Add("COD_RECLAMACION_PASAJERO", SqlDbType.Int, this.COD_RECLAMACION_PASAJERO);
            ListaParametros.Add("COD_TIPO", SqlDbType.NVarChar, this.COD_TIPO);
            ListaParametros.Add("COD_RECLAMACION_PASAJERO_FOMENTO", SqlDbType.Int, this.COD_RECLAMACION_PASAJERO_FOMENTO);

            // The same zero, empty and MinValue to NULL rules as Insert apply, so a row read with
            // LlenaDatos and saved back keeps its NULLs.
            if (COD_EMPRESA == 0)
                ListaParametros.Add("COD_EMPRESA", SqlDbType.Int, System.DBNull.Value);
            else
                ListaParametros.Add("COD_EMPRESA", SqlDbType.Int, this.COD_EMPRESA);

            if (COD_SERV_RUTA_LINEA_REGULAR == 0)
                ListaParametros.Add("COD_SERV_RUTA_LINEA_REGULAR", SqlDbType.Int, System.DBNull.Value);
            else
                ListaParametros.Add("COD_SERV_RUTA_LINEA_REGULAR", SqlDbType.Int, this.COD_SERV_RUTA_LINEA_REGULAR);

            if (COD_SERV_RUTA_LINEA_REGULAR_RUTA_FOMENTO == 0)
                ListaParametros.Add("COD_SERV_RUTA_LINEA_REGULAR_RUTA_FOMENTO", SqlDbType.Int, System.DBNull.Value);
            else
                ListaParametros.Add("COD_SERV_RUTA_LINEA_REGULAR_RUTA_FOMENTO", SqlDbType.Int, this.COD_SERV_RUTA_LINEA_REGULAR_RUTA_FOMENTO);

            if (COD_IDIOMA_COMUNICACION == string.Empty)
                ListaParametros.Add("COD_IDIOMA_COMUNICACION", SqlDbType.NVarChar, System.DBNull.Value);
            else
                ListaParametros.Add("COD_IDIOMA_COMUNICACION", SqlDbType.NVarChar, this.COD_IDIOMA_COMUNICACION);

            ListaParametros.Add("NOMBRE", SqlDbType.NVarChar, this.NOMBRE);
            ListaParametros.Add("APELLIDOS", SqlDbType.NVarChar, this.APELLIDOS);
            ListaParametros.Add("NIF", SqlDbType.NVarChar, this.NIF);
            ListaParametros.Add("EMAIL", SqlDbType.NVarChar, this.EMAIL);
            ListaParametros.Add("TELEFONO", SqlDbType.NVarChar, this.TELEFONO);
            ListaParametros.Add("CODIGO_POSTAL", SqlDbType.NVarChar, this.CODIGO_POSTAL);

            if (FECHA_HORA == DateTime.MinValue)
                ListaParametros.Add("FECHA_HORA", SqlDbType.DateTime2, System.DBNull.Value);
            else
                ListaParametros.Add("FECHA_HORA", SqlDbType.DateTime2, this.FECHA_HORA);

            ListaParametros.Add("COD_MOTIVO", SqlDbType.NVarChar, this.COD_MOTIVO);
            ListaParametros.Add("LUGAR_HECHOS", SqlDbType.NVarChar, this.LUGAR_HECHOS);
            ListaParametros.Add("OBSERVACIONES", SqlDbType.NVarChar, this.OBSERVACIONES);

            // The result of EjecutarComandoSQL is returned unchanged. Judging by the existing
            // comment, it can show whether a row matched.
            iInsert = InterfaceSQL.EjecutarComandoSQL(sSql, ListaParametros, TRANS);
            return iInsert;
        }

        /// <summary>
        /// Removes the row for the current company and this object's code. Only
        /// COD_RECLAMACION_PASAJERO needs to be set beforehand; the other properties are ignored.
        /// </summary>
        public int Delete()
        {
            //Sentencia delete
            string sSql;
            //Registros afectados
            int iInsert;
            //Lista parámetros enviados al procedimiento
            ListaParamsProc ListaParametros = new ListaParamsProc();

            sSql = "DELETE FROM RECLAMACION_PASAJERO WHERE " +
                        "ID_COMPANY=@ID_COMPANY AND " +
                        "COD_RECLAMACION_PASAJERO=@COD_RECLAMACION_PASAJERO;";

            ListaParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ListaParametros.Add("COD_RECLAMACION_PASAJERO", SqlDbType.Int, this.COD_RECLAMACION_PASAJERO);

            iInsert = InterfaceSQL.EjecutarComandoSQL(sSql, ListaParametros, TRANS);
            return iInsert;
        }
        /// <summary>
        /// Copies each column that both exists in the row's table and has a non-empty text form
        /// into the property of the same name. DBNull converts to an empty string, so NULLs and
        /// missing columns leave the current value, usually the Init marker. For example, a row
        /// with COD_EMPRESA NULL keeps 0, and Insert turns that back into NULL. Integer and date
        /// columns go through Convert.ToInt32 and Convert.ToDateTime, which throw when the value
        /// cannot be converted. Calling it twice on the same object merges the two rows.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            //Se comprueba si la columna existe en el resultado del SELECT
            if (!(dr.Table.Columns.IndexOf("COD_RECLAMACION_PASAJERO") == -1))
                if (dr["COD_RECLAMACION_PASAJERO"].ToString().Length > 0)
                    this.COD_RECLAMACION_PASAJERO = Convert.ToInt32(dr["COD_RECLAMACION_PASAJERO"]);

            //Se comprueba si la columna existe en el resultado del SELECT
            if (!(dr.Table.Columns.IndexOf("COD_TIPO") == -1))
                if (dr["COD_TIPO"].ToString().Length > 0)
                    this.COD_TIPO = Convert.ToString(dr["COD_TIPO"]);

            //Se comprueba si la columna existe en el resultado del SELECT
            if (!(dr.Table.Columns.IndexOf("COD_RECLAMACION_PASAJERO_FOMENTO") == -1))
                if (dr["COD_RECLAMACION_PASAJERO_FOMENTO"].ToString().Length > 0)
                    this.COD_RECLAMACION_PASAJERO_FOMENTO = Convert.ToInt32(dr["COD_RECLAMACION_PASAJERO_FOMENTO"]);

            //Se comprueba si la columna existe en el resultado del SELECT
            if (!(dr.Table.Columns.IndexOf("COD_EMPRESA") == -1))
                if (dr["COD_EMPRESA"].ToString().Length > 0)
                    this.COD_EMPRESA = Convert.ToInt32(dr["COD_EMPRESA"]);

            //Se comprueba si la columna existe en el resultado del SELECT
            if (!(dr.Table.Columns.IndexOf("COD_SERV_RUTA_LINEA_REGULAR") == -1))
                if (dr["COD_SERV_RUTA_LINEA_REGULAR"].ToString().Length > 0)
                    this.COD_SERV_RUTA_LINEA_REGULAR = Convert.ToInt32(dr["COD_SERV_RUTA_LINEA_REGULAR"]);

            //Se comprueba si la columna existe en el resultado del SELECT
            if (!(dr.Table.Columns.IndexOf("COD_SERV_RUTA_LINEA_REGULAR_RUTA_FOMENTO") == -1))
                if (dr["COD_SERV_RUTA_LINEA_REGULAR_RUTA_FOMENTO"].ToString().Length > 0)
                    this.COD_SERV_RUTA_LINEA_REGULAR_RUTA_FOMENTO = Convert.ToInt32(dr["COD_SERV_RUTA_LINEA_REGULAR_RUTA_FOMENTO"]);

            //Se comprueba si la columna existe en el resultado del SELECT
            if (!(dr.Table.Columns.IndexOf("COD_IDIOMA_COMUNICACION") == -1))
                if (dr["COD_IDIOMA_COMUNICACION"].ToString().Length > 0)
                    this.COD_IDIOMA_COMUNICACION = Convert.ToString(dr["COD_IDIOMA_COMUNICACION"]);

            //Se comprueba si la columna existe en el resultado del SELECT
            if (!(dr.Table.Columns.IndexOf("NOMBRE") == -1))
                if (dr["NOMBRE"].ToString().Length > 0)
                    this.NOMBRE = Convert.ToString(dr["NOMBRE"]);

            //Se comprueba si la columna existe en el resultado del SELECT
            if (!(dr.Table.Columns.IndexOf("APELLIDOS") == -1))
                if (dr["APELLIDOS"].ToString().Length > 0)
                    this.APELLIDOS = Convert.ToString(dr["APELLIDOS"]);

            //Se comprueba si la columna existe en el resultado del SELECT
            if (!(dr.Table.Columns.IndexOf("NIF") == -1))
                if (dr["NIF"].ToString().Length > 0)
                    this.NIF = Convert.ToString(dr["NIF"]);

            //Se comprueba si la columna existe en el resultado del SELECT
            if (!(dr.Table.Columns.IndexOf("EMAIL") == -1))
                if (dr["EMAIL"].ToString().Length > 0)
                    this.EMAIL = Convert.ToString(dr["EMAIL"]);

            //Se comprueba si la columna existe en el resultado del SELECT
            if (!(dr.Table.Columns.IndexOf("TELEFONO") == -1))
                if (dr["TELEFONO"].ToString().Length > 0)
                    this.TELEFONO = Convert.ToString(dr["TELEFONO"]);

            //Se comprueba si la columna existe en el resultado del SELECT
            if (!(dr.Table.Columns.IndexOf("CODIGO_POSTAL") == -1))
                if (dr["CODIGO_POSTAL"].ToString().Length > 0)
                    this.CODIGO_POSTAL = Convert.ToString(dr["CODIGO_POSTAL"]);

            //Se comprueba si la columna existe en el resultado del SELECT
            if (!(dr.Table.Columns.IndexOf("FECHA_HORA") == -1))
                if (dr["FECHA_HORA"].ToString().Length > 0)
                    this.FECHA_HORA = Convert.ToDateTime(dr["FECHA_HORA"]);

            //Se comprueba si la columna existe en el resultado del SELECT
            if (!(dr.Table.Columns.IndexOf("COD_MOTIVO") == -1))
                if (dr["COD_MOTIVO"].ToString().Length > 0)
                    this.COD_MOTIVO = Convert.ToString(dr["COD_MOTIVO"]);

            //Se comprueba si la columna existe en el resultado del SELECT
            if (!(dr.Table.Columns.IndexOf("LUGAR_HECHOS") == -1))
                if (dr["LUGAR_HECHOS"].ToString().Length > 0)
                    this.LUGAR_HECHOS = Convert.ToString(dr["LUGAR_HECHOS"]);

            //Se comprueba si la columna existe en el resultado del SELECT
            if (!(dr.Table.Columns.IndexOf("OBSERVACIONES") == -1))
                if (dr["OBSERVACIONES"].ToString().Length > 0)
                    this.OBSERVACIONES = Convert.ToString(dr["OBSERVACIONES"]);
        }
        #endregion
    }
}
