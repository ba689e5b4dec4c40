/*
 * Maps rows of the SERV_DISCRE_ACTIVIDAD_DOCUMENTO table to objects and back.
 * ServDiscreActividadDocumento holds one row's values and writes them with parameterised INSERT,
 * UPDATE and DELETE statements run through InterfaceSQL with its inherited TRANS.
 * ConsultaServDiscreActividadDocumento reads rows and turns them into those objects by passing
 * each DataRow to LlenaDatos. A row is matched on company, COD_SERV_DISCRE, SERIE_FACT,
 * COD_ACTIVIDAD and COD_DOCUMENTO, and every statement binds the company from Globals.ID_COMPANY.
 * Insert asks the query class for the highest document number under the same first three keys,
 * passing on its own TRANS, and writes the next number.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    /// <summary>
    /// One document row held in memory. Set its key properties before calling Update or Delete.
    /// Insert only needs the first three keys because it picks COD_DOCUMENTO itself.
    /// </summary>
    public class ServDiscreActividadDocumento : ObjetoTransaccional
    {
        #region Variables Privadas
        string _sOrigenError;
        /// <summary>
        /// Init and LlenaDatos fill this, but Insert, Update and Delete bind Globals.ID_COMPANY
        /// directly. Changing this property therefore does not change which company a statement
        /// writes to.
        /// </summary>
        int _ID_COMPANY;
        int _COD_SERV_DISCRE;
        string _SERIE_FACT;
        int _COD_ACTIVIDAD;
        int _COD_DOCUMENTO;
        string _DESCRIPCION;
        string _NOMBRE;
        int _COD_CATEGORIA;
        string _AUTOR;
        /// <summary>
        /// DateTime.MinValue marks "no date". Insert and Update send it as SQL NULL, and LlenaDatos
        /// leaves it in place when the FECHA column is NULL, so a missing date stays missing after
        /// a load and save.
        /// </summary>
        DateTime _FECHA;
        string _NOTAS;
        string _CLAVES;
        string _ID_GUID;
        #endregion

        #region Variables Públicas
        public int ID_COMPANY
        {
            get { return _ID_COMPANY; }
            set { _ID_COMPANY = value; }
        }

        public int COD_SERV_DISCRE
        {
            get { return _COD_SERV_DISCRE; }
            set { _COD_SERV_DISCRE = value; }
        }

        public string SERIE_FACT
        {
            get { return _SERIE_FACT; }
            set { _SERIE_FACT = value; }
        }

        public int COD_ACTIVIDAD
        {
            get { return _COD_ACTIVIDAD; }
            set { _COD_ACTIVIDAD = value; }
        }

        public int COD_DOCUMENTO
        {
            get { return _COD_DOCUMENTO; }
            set { _COD_DOCUMENTO = value; }
        }

        public string DESCRIPCION
        {
            get { return _DESCRIPCION; }
            set { _DESCRIPCION = value; }
        }

        public string NOMBRE
        {
            get { return _NOMBRE; }
            set { _NOMBRE = value; }
        }

        public int COD_CATEGORIA
        {
            get { return _COD_CATEGORIA; }
            set { _COD_CATEGORIA = value; }
        }

        public string AUTOR
        {
            get { return _AUTOR; }
            set { _AUTOR = value; }
        }

        public DateTime FECHA
        {
            get { return _FECHA; }
            set { _FECHA = value; }
        }

        public string NOTAS
        {
            get { return _NOTAS; }
            set { _NOTAS = value; }
        }

        public string CLAVES
        {
            get { return _CLAVES; }
            set { _CLAVES = value; }
        }

        public string ID_GUID
        {
            get { return _ID_GUID; }
            set { _ID_GUID = value; }
        }
        #endregion

        #region Constructor - Destructor
        /// <summary>
        /// Runs Init, so a new object starts with the current company, zero codes, empty strings
        /// and the no-date marker, never null strings.
        /// </summary>
        public ServDiscreActividadDocumento()
        {
            Init();
        }
        #endregion

        #region Metodos Privados
        /// <summary>
        /// These defaults are also what LlenaDatos leaves in any field whose column is missing or
        /// NULL in the loaded row.
        /// </summary>
        private void Init()
        {
            _ID_COMPANY = Globals.ID_COMPANY;
            _COD_SERV_DISCRE = 0;
            _SERIE_FACT = string.Empty;
            _COD_ACTIVIDAD = 0;
            _COD_DOCUMENTO = 0;
            _DESCRIPCION = string.Empty;
            _NOMBRE = string.Empty;
            _COD_CATEGORIA = 0;
            _AUTOR = string.Empty;
            _FECHA = DateTime.MinValue;
            _NOTAS = string.Empty;
            _CLAVES = string.Empty;
            _ID_GUID = string.Empty;
        }
        #endregion

        #region Metodos Públicos
        /// <summary>
        /// Assigns the next free COD_DOCUMENTO and inserts every field as one row. Any exception
        /// from InterfaceSQL reaches the caller unwrapped, because there is no try/catch here.
        /// Returns whatever EjecutarComandoSQL returns.
        /// </summary>
        public int Insert()
        {
            string sSQL;
            int iResult;
            ListaParamsProc lstParams = new ListaParamsProc();

            // Recuperar ID
            ConsultaServDiscreActividadDocumento objCons = new ConsultaServDiscreActividadDocumento();
            // Hands this object's transaction to the query object, so the MAX lookup runs inside
            // the same transaction as the INSERT that follows.
            objCons.TRANS = TRANS;
            // Overwrites any COD_DOCUMENTO the caller set. Example: if numbers 1, 2 and 5 exist
            // for this service, series and activity, RecuperaId returns 5 and the new row gets 6.
            // With no rows yet it returns 0 and the row gets 1.
            COD_DOCUMENTO = (objCons.RecuperaId(COD_SERV_DISCRE, SERIE_FACT, COD_ACTIVIDAD) + 1);

            // Consulta SQL de inserción
            sSQL = 
                "INSERT INTO SERV_DISCRE_ACTIVIDAD_DOCUMENTO(" +
                "ID_COMPANY, " +
                "COD_SERV_DISCRE, " +
                "SERIE_FACT, " +
                "COD_ACTIVIDAD, " +
                "COD_DOCUMENTO, " +
                "DESCRIPCION, " +
                "NOMBRE, " +
                "COD_CATEGORIA, " +
                "AUTOR, " +
                "FECHA, " +
                "NOTAS, " +
                "CLAVES, " +
                "ID_GUID" +
                ") VALUES(" +
                "@ID_COMPANY, " +
                "@COD_SERV_DISCRE, " +
                "@SERIE_FACT, " +
                "@COD_ACTIVIDAD, " +
                "@COD_DOCUMENTO, " +
                "@DESCRIPCION, " +
                "@NOMBRE, " +
                "@COD_CATEGORIA, " +
                "@AUTOR, " +
                "@FECHA, " +
                "@NOTAS, " +
                "@CLAVES, " +
                "@ID_GUID" +
                ");";

            // Añadimos los parametros
            lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lstParams.Add("COD_SERV_DISCRE", SqlDbType.Int, COD_SERV_DISCRE);
            lstParams.Add("SERIE_FACT", SqlDbType.VarChar, SERIE_FACT);
            lstParams.Add("COD_ACTIVIDAD", SqlDbType.Int, COD_ACTIVIDAD);
            lstParams.Add("COD_DOCUMENTO", SqlDbType.Int, COD_DOCUMENTO);
            lstParams.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
            lstParams.Add("NOMBRE", SqlDbType.VarChar, NOMBRE);
            lstParams.Add("COD_CATEGORIA", SqlDbType.Int, COD_CATEGORIA);
            lstParams.Add("AUTOR", SqlDbType.VarChar, AUTOR);
            // DateTime.MinValue is not sent as a date; it becomes DBNull so the column is stored
            // as NULL.
            if (FECHA == DateTime.MinValue)
                lstParams.Add("FECHA", SqlDbType.Date, DBNull.Value);
            else
                lstParams.Add("FECHA", SqlDbType.Date, FECHA);
            lstParams.Add("NOTAS", SqlDbType.VarChar, NOTAS);
            lstParams.Add("CLAVES", SqlDbType.VarChar, CLAVES);
            lstParams.Add("ID_GUID", SqlDbType.VarChar, ID_GUID);

            // Ejecutamos la consulta
            iResult = InterfaceSQL.EjecutarComandoSQL(sSQL, lstParams, TRANS);

            return iResult;
        }

        /// <summary>
        /// Writes every field back to the row matched by the five key values. SET and WHERE share
        /// the same parameters, so the key columns are rewritten with the values they were matched
        /// on. In effect only DESCRIPCION, NOMBRE, COD_CATEGORIA, AUTOR, FECHA, NOTAS, CLAVES and
        /// ID_GUID change. If no row matches, the statement simply touches nothing.
        /// </summary>
        public int Update()
        {
            string sSQL;
            int iResult;
            ListaParamsProc lstParams = new ListaParamsProc();

            // Consulta SQL de actualización
            sSQL =
                "UPDATE " +
                "SERV_DISCRE_ACTIVIDAD_DOCUMENTO " +
                "SET " +
                "ID_COMPANY=@ID_COMPANY, " +
                "COD_SERV_DISCRE=@COD_SERV_DISCRE, " +
                "SERIE_FACT=@SERIE_FACT, " +
                "COD_ACTIVIDAD=@COD_ACTIVIDAD, " +
                "COD_DOCUMENTO=@COD_DOCUMENTO, " +
                "DESCRIPCION=@DESCRIPCION, " +
                "NOMBRE=@NOMBRE, " +
                "COD_CATEGORIA=@COD_CATEGORIA, " +
                "AUTOR=@AUTOR, " +
                "FECHA=@FECHA, " +
                "NOTAS=@NOTAS, " +
                "CLAVES=@CLAVES, " +
                "ID_GUID=@ID_GUID " +
                "WHERE " +
                "ID_COMPANY=@ID_COMPANY " +
                "AND COD_SERV_DISCRE=@COD_SERV_DISCRE " +
                "AND SERIE_FACT=@SERIE_FACT "+
                "AND COD_ACTIVIDAD=@COD_ACTIVIDAD " +
                "AND COD_DOCUMENTO=@COD_DOCUMENTO;";

            // Añadimos los parametros
            lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lstParams.Add("COD_SERV_DISCRE", SqlDbType.Int, COD_SERV_DISCRE);
            lstParams.Add("SERIE_FACT", SqlDbType.VarChar, SERIE_FACT);
            lstParams.Add("COD_ACTIVIDAD", SqlDbType.Int, COD_ACTIVIDAD);
            lstParams.Add("COD_DOCUMENTO", SqlDbType.Int, COD_DOCUMENTO);
            lstParams.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
            lstParams.Add("NOMBRE", SqlDbType.VarChar, NOMBRE);
            lstParams.Add("COD_CATEGORIA", SqlDbType.Int, COD_CATEGORIA);
            lstParams.Add("AUTOR", SqlDbType.VarChar, AUTOR);
            // Same no-date rule as Insert: MinValue clears the stored date to NULL instead of
            // writing a date.
            if (FECHA == DateTime.MinValue)
                lstParams.Add("FECHA", SqlDbType.Date, DBNull.Value);
            else
                lstParams.Add("FECHA", SqlDbType.Date, FECHA);
            lstParams.Add("NOTAS", SqlDbType.VarChar, NOTAS);
            lstParams.Add("CLAVES", SqlDbType.VarChar, CLAVES);
            lstParams.Add("ID_GUID", SqlDbType.VarChar, ID_GUID);

            // Ejecutamos la consulta
            iResult = InterfaceSQL.EjecutarComandoSQL(sSQL, lstParams, TRANS);

            return iResult;
        }

        /// <summary>
        /// Removes the row matched by the five key values; only those keys are bound, the other
        /// fields are ignored.
        /// </summary>
        public int Delete()
        {
            string sSQL;
            int iResult;
            ListaParamsProc lstParams = new ListaParamsProc();

            // Consulta SQL de borrado
            sSQL =
                "DELETE FROM " +
                "SERV_DISCRE_ACTIVIDAD_DOCUMENTO " +
                "WHERE " +
                "ID_COMPANY=@ID_COMPANY " +
                "AND COD_SERV_DISCRE=@COD_SERV_DISCRE " +
                "AND SERIE_FACT=@SERIE_FACT " +
                "AND COD_ACTIVIDAD=@COD_ACTIVIDAD " +
                "AND COD_DOCUMENTO=@COD_DOCUMENTO;";

            // Añadimos los parametros
            lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lstParams.Add("COD_SERV_DISCRE", SqlDbType.Int, COD_SERV_DISCRE);
            lstParams.Add("SERIE_FACT", SqlDbType.VarChar, SERIE_FACT);
            lstParams.Add("COD_ACTIVIDAD", SqlDbType.Int, COD_ACTIVIDAD);
            lstParams.Add("COD_DOCUMENTO", SqlDbType.Int, COD_DOCUMENTO);

            // Ejecutamos la consulta
            iResult = InterfaceSQL.EjecutarComandoSQL(sSQL, lstParams, TRANS);

            return iResult;
        }

        /// <summary>
        /// Copies values from a DataRow into the properties, column by column. A column absent from
        /// the table, or one whose value turns into an empty string (DBNull does), is skipped. That
        /// field then keeps its current value, so a partial SELECT can be loaded without error.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            // IndexOf returns -1 when the column is not in the row's table; indexing it directly
            // would throw instead.
            if (dr.Table.Columns.IndexOf("ID_COMPANY") != -1)
            {
                if (dr["ID_COMPANY"].ToString().Length > 0)
                    ID_COMPANY = Convert.ToInt32(dr["ID_COMPANY"]);
            }

            if (dr.Table.Columns.IndexOf("COD_SERV_DISCRE") != -1)
            {
                if (dr["COD_SERV_DISCRE"].ToString().Length > 0)
                    COD_SERV_DISCRE = Convert.ToInt32(dr["COD_SERV_DISCRE"]);
            }

            if (dr.Table.Columns.IndexOf("SERIE_FACT") != -1)
            {
                if (dr["SERIE_FACT"].ToString().Length > 0)
                    SERIE_FACT = Convert.ToString(dr["SERIE_FACT"]);
            }

            if (dr.Table.Columns.IndexOf("COD_ACTIVIDAD") != -1)
            {
                if (dr["COD_ACTIVIDAD"].ToString().Length > 0)
                    COD_ACTIVIDAD = Convert.ToInt32(dr["COD_ACTIVIDAD"]);
            }

            if (dr.Table.Columns.IndexOf("COD_DOCUMENTO") != -1)
            {
                if (dr["COD_DOCUMENTO"].ToString().Length > 0)
                    COD_DOCUMENTO = Convert.ToInt32(dr["COD_DOCUMENTO"]);
            }

            if (dr.Table.Columns.IndexOf("DESCRIPCION") != -1)
            {
                if (dr["DESCRIPCION"].ToString().Length > 0)
                    DESCRIPCION = Convert.ToString(dr["DESCRIPCION"]);
            }

            if (dr.Table.Columns.IndexOf("NOMBRE") != -1)
            {
                if (dr["NOMBRE"].ToString().Length > 0)
                    NOMBRE = Convert.ToString(dr["NOMBRE"]);
            }

            if (dr.Table.Columns.IndexOf("COD_CATEGORIA") != -1)
            {
                if (dr["COD_CATEGORIA"].ToString().Length > 0)
                    COD_CATEGORIA = Convert.ToInt32(dr["COD_CATEGORIA"]);
            }

            if (dr.Table.Columns.IndexOf("AUTOR") != -1)
            {
                if (dr["AUTOR"].ToString().Length > 0)
                    AUTOR = Convert.ToString(dr["AUTOR"]);
            }

            if (dr.Table.Columns.IndexOf("FECHA") != -1)
            {
                // A NULL date gives an empty string and is skipped, so FECHA stays at the
                // DateTime.MinValue no-date marker set by Init.
                if (dr["FECHA"].ToString().Length > 0)
                    FECHA = Convert.ToDateTime(dr["FECHA"]);
            }

            if (dr.Table.Columns.IndexOf("NOTAS") != -1)
            {
                if (dr["NOTAS"].ToString().Length > 0)
                    NOTAS = Convert.ToString(dr["NOTAS"]);
            }

            if (dr.Table.Columns.IndexOf("CLAVES") != -1)
            {
                if (dr["CLAVES"].ToString().Length > 0)
                    CLAVES = Convert.ToString(dr["CLAVES"]);
            }

            if (dr.Table.Columns.IndexOf("ID_GUID") != -1)
            {
                if (dr["ID_GUID"].ToString().Length > 0)
                    ID_GUID = Convert.ToString(dr["ID_GUID"]);
            }
        }
        #endregion
    }

    /// <summary>
    /// Read side for the same table: listing, single-row load, existence check and next-number
    /// lookup. Each method that catches a database error rethrows it with the type name in front of
    /// the message.
    /// </summary>
    public class ConsultaServDiscreActividadDocumento : ObjetoTransaccional
    {
        #region Variables Privadas
        string _sOrigenError;
        #endregion

        #region Constructor - Destructor
        public ConsultaServDiscreActividadDocumento()
        {
            Init();
        }
        #endregion

        #region Metodos Privados
        private void Init()
        {
            // Holds the full type name, used as the prefix of rethrown error messages.
            _sOrigenError = this.GetType().ToString();
        }
        #endregion

        #region Metodos Públicos
        /// <summary>
        /// Returns every row of the current company. Unlike the other queries here, it calls
        /// EjecutarConsultaSQL with no TRANS argument.
        /// </summary>
        public DataTable ConsultaGrid()
        {
            DataTable dtResult;
            ListaParamsProc lstParams = new ListaParamsProc();

            // Añadimos los parametros
            lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            try
            {
                dtResult = InterfaceSQL.EjecutarConsultaSQL(
                    "SELECT * FROM SERV_DISCRE_ACTIVIDAD_DOCUMENTO WHERE ID_COMPANY=@ID_COMPANY",
                    lstParams);
            }
            catch (Exception e)
            {
                // Only the message text is carried into the new exception, placed straight after
                // the type name with no separator.
                throw new Exception(_sOrigenError + e.Message);
            }

            return dtResult;
        }

        /// <summary>
        /// Fetches the row matching all five keys within TRANS. The result may hold no rows if
        /// nothing matches.
        /// </summary>
        public DataTable ConsultaFicha(int COD_SERV_DISCRE, string SERIE_FACT, int COD_ACTIVIDAD, int COD_DOCUMENTO)
        {
            DataTable dtResult;
            ListaParamsProc lstParams = new ListaParamsProc();

            try
            {
                // Añadimos los parametros
                lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                lstParams.Add("COD_SERV_DISCRE", SqlDbType.Int, COD_SERV_DISCRE);
                lstParams.Add("SERIE_FACT", SqlDbType.VarChar, SERIE_FACT);
                lstParams.Add("COD_ACTIVIDAD", SqlDbType.Int, COD_ACTIVIDAD);
                lstParams.Add("COD_DOCUMENTO", SqlDbType.Int, COD_DOCUMENTO);

                dtResult = InterfaceSQL.EjecutarConsultaSQL(
                "SELECT * FROM SERV_DISCRE_ACTIVIDAD_DOCUMENTO " +
                "WHERE " +
                "ID_COMPANY=@ID_COMPANY " +
                "AND COD_SERV_DISCRE=@COD_SERV_DISCRE " +
                "AND SERIE_FACT=@SERIE_FACT " +
                "AND COD_ACTIVIDAD=@COD_ACTIVIDAD " +
                "AND COD_DOCUMENTO=@COD_DOCUMENTO;"
                , lstParams, TRANS);
            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }

            return dtResult;
        }

        /// <summary>
        /// Builds an object from ConsultaFicha. With no matching row it comes back with its Init
        /// defaults, not null. If more than one row came back, each is applied in turn and later
        /// rows overwrite earlier ones.
        /// </summary>
        public ServDiscreActividadDocumento CargarFicha(int COD_SERV_DISCRE, string SERIE_FACT, int COD_ACTIVIDAD, int COD_DOCUMENTO)
        {
            ServDiscreActividadDocumento objServDiscreActividadDocumento = new ServDiscreActividadDocumento();
            foreach (DataRow drDatosCarga in this.ConsultaFicha(COD_SERV_DISCRE, SERIE_FACT, COD_ACTIVIDAD, COD_DOCUMENTO).Rows)
            {
                objServDiscreActividadDocumento.LlenaDatos(drDatosCarga);
            }
            return objServDiscreActividadDocumento;
        }

        /// <summary>
        /// True when at least one row matches the five keys. Only ID_COMPANY is selected, because
        /// just the row count is used.
        /// </summary>
        public bool Existe(int COD_SERV_DISCRE, string SERIE_FACT, int COD_ACTIVIDAD, int COD_DOCUMENTO)
        {
            string sSQL;
            DataTable dtResult;
            ListaParamsProc lstParams = new ListaParamsProc();

            // Consulta SQL de búsqueda
            sSQL =
                "SELECT ID_COMPANY " +
                "FROM SERV_DISCRE_ACTIVIDAD_DOCUMENTO " +
                "WHERE " +
                "ID_COMPANY=@ID_COMPANY " +
                "AND COD_SERV_DISCRE=@COD_SERV_DISCRE " +
                "AND SERIE_FACT=@SERIE_FACT " +
                "AND COD_ACTIVIDAD=@COD_ACTIVIDAD " +
                "AND COD_DOCUMENTO=@COD_DOCUMENTO;";

            // Añadimos los parametros
            lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lstParams.Add("COD_SERV_DISCRE", SqlDbType.Int, COD_SERV_DISCRE);
            lstParams.Add("SERIE_FACT", SqlDbType.VarChar, SERIE_FACT);
            lstParams.Add("COD_ACTIVIDAD", SqlDbType.Int, COD_ACTIVIDAD);
            lstParams.Add("COD_DOCUMENTO", SqlDbType.Int, COD_DOCUMENTO);

            // Ejecutamos la consulta
            try
            {
                dtResult = InterfaceSQL.EjecutarConsultaSQL(sSQL, lstParams, TRANS);
            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }

            if (dtResult.Rows.Count == 0) { return false; } else { return true; }
        }

        /// <summary>
        /// Returns the highest COD_DOCUMENTO for one service, series and activity in the current
        /// company, or 0 when there is none. Insert adds 1 to this to number a new document.
        /// </summary>
        public int RecuperaId(int CodServDiscre, string SerieFact, int CodActividad)
        {
            string sSQL;
            DataTable dtResult;
            ListaParamsProc lstParams = new ListaParamsProc();

            // Añadimos los parametros
            lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lstParams.Add("COD_SERV_DISCRE", SqlDbType.Int, CodServDiscre);
            lstParams.Add("SERIE_FACT", SqlDbType.NVarChar, SerieFact);
            lstParams.Add("COD_ACTIVIDAD", SqlDbType.Int, CodActividad);

            sSQL =
                "SELECT MAX(COD_DOCUMENTO) AS MAX_REG FROM SERV_DISCRE_ACTIVIDAD_DOCUMENTO " +
                "WHERE " +
                "ID_COMPANY=@ID_COMPANY " +
                "AND COD_SERV_DISCRE=@COD_SERV_DISCRE " +
                "AND SERIE_FACT=@SERIE_FACT "+
                "AND COD_ACTIVIDAD=@COD_ACTIVIDAD";
            try
            {
                dtResult = InterfaceSQL.EjecutarConsultaSQL(sSQL, lstParams, TRANS);
            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }

            // An aggregate SELECT gives one row even over an empty set, so the loop body returns
            // on its first pass. The final return 0 is reached only if the table comes back with
            // no rows at all.
            foreach (DataRow drDatos in dtResult.Rows)
            {
                string strReg;

                strReg = drDatos["MAX_REG"].ToString();

                // With no matching documents MAX yields NULL, whose string form is empty, so 0 is
                // returned. Otherwise, for example "5", the text is parsed to 5.
                if (strReg == string.Empty)
                {
                    return 0;
                }
                else
                {
                    return Convert.ToInt32(strReg);
                }
            }
            return 0;
        }
        #endregion
    }
}
