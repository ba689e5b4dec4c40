/*
 * Reads surveys from the database for the current company and turns the rows into tables, a filled
 * Encuesta object, an existence check, the highest code and average-score figures. Each query
 * builds a ListaParamsProc with ID_COMPANY taken from Globals, so every query is limited to one
 * company. The lists go to InterfaceSQL.EjecutarConsultaSQL as named parameters. CargarFicha
 * builds on ConsultaFicha. The averages method puts its optional filters and extra grouping
 * columns into a SQL template before running it. Most methods rethrow database errors with the
 * class name as a prefix.
 */
using System;
using System.Data;

namespace Capa_Negocio
{

    /// <summary>
    /// Stateless apart from the error prefix, so one instance can serve any number of queries in
    /// sequence.
    /// </summary>
    public class ConsultaEncuesta: ObjetoTransaccional
    {
        #region Variables miembro

        /// <summary>
        /// Set once by Init to the full type name and placed in front of the message of every
        /// rethrown exception, so the caller can tell which query class failed.
        /// </summary>
        string _sOrigenError;

        #endregion

        #region Constructores y Destructores

        ///<summary>
        /// Constructor por defecto
        ///</summary>
        public ConsultaEncuesta ()
        {
           
            Init ();

        }

        #endregion

        #region Private
        /// <summary>
        /// Must run before any query method, because the catch blocks concatenate this prefix; the
        /// constructor calls it first.
        /// </summary>
        private void Init()
        {
            
            _sOrigenError = GetType().ToString();
            
        }

        #endregion

        #region Public Methods
        /// <summary>
        /// The LEFT JOIN keeps surveys whose COD_IDIOMA has no row in the language table, so
        /// DESCRIPCION and IMG_COMBO come back as DBNull for them instead of the survey being
        /// dropped.
        /// </summary>
        public DataTable ConsultaGrid()
        {
            DataTable dtResult;

            ListaParamsProc lstParametros = new ListaParamsProc();
            lstParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            try
            {
                dtResult = InterfaceSQL.EjecutarConsultaSQL("SELECT E.COD_ENCUESTA, E.NOMBRE, I.DESCRIPCION_ESP AS DESCRIPCION, I.IMG_COMBO FROM ENCUESTA E LEFT JOIN GALLANEX_IDIOMA_COMUNICACION I ON  	(E.COD_IDIOMA = I.COD_IDIOMA) WHERE ID_COMPANY=@ID_COMPANY", lstParametros);

            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            return dtResult;

        }

        /// <summary>
        /// Same columns and join as the parameterless overload, narrowed to one survey language
        /// passed as NVarChar; an unknown code simply yields an empty table.
        /// </summary>
        public DataTable ConsultaGrid(string CodIdioma)
        {
            DataTable dtResult;

            ListaParamsProc lstParametros = new ListaParamsProc();
            lstParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lstParametros.Add("COD_IDIOMA", SqlDbType.NVarChar, CodIdioma);


            try
            {
                dtResult = InterfaceSQL.EjecutarConsultaSQL("SELECT E.COD_ENCUESTA, E.NOMBRE, I.DESCRIPCION_ESP AS DESCRIPCION, I.IMG_COMBO FROM ENCUESTA E LEFT JOIN GALLANEX_IDIOMA_COMUNICACION I ON  	(E.COD_IDIOMA = I.COD_IDIOMA) WHERE ID_COMPANY=@ID_COMPANY AND E.COD_IDIOMA=@COD_IDIOMA", lstParametros);

            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            return dtResult;

        }

        /// <summary> 		Consulta la Ficha de un Encuesta en BBDD 	</summary>
        /// <returns>DataTable con los datos de Encuesta</returns>
        /// <param name="COD_ENCUESTA">COD_ENCUESTA</param>
		public DataTable ConsultaFicha(int COD_ENCUESTA)
		{

			DataTable dtResult;

            ListaParamsProc lstParametros = new ListaParamsProc();
            lstParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            // The survey code is added inside the try, so a failure while building the parameter
            // list is also wrapped with the class prefix.
            try
            {
                lstParametros.Add("COD_ENCUESTA", SqlDbType.Int, COD_ENCUESTA);
                dtResult = InterfaceSQL.EjecutarConsultaSQL(@"SELECT * FROM ENCUESTA WHERE ID_COMPANY=@ID_COMPANY AND COD_ENCUESTA=@COD_ENCUESTA;", lstParametros);
            }
            catch(Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            return dtResult;
        }

        /// <summary> 		Carga todos los Valores de Encuesta a partir de un DataTable	</summary>
        /// <returns>Valores de Encuesta</returns>
        /// <param name="COD_ENCUESTA">COD_ENCUESTA</param>
        public Encuesta CargarFicha(int COD_ENCUESTA)
        {

            // Every returned row is passed to the same object; when no survey matches, the object
            // is returned exactly as constructed, so callers cannot tell a miss from an empty
            // record without calling Existe.
            Encuesta dtoEncuesta = new Encuesta();

            foreach (DataRow dRow in ConsultaFicha(COD_ENCUESTA).Rows)
            {
                dtoEncuesta.LlenaDatos(dRow);
            }

            return dtoEncuesta;
        }


        #endregion
        #region Exists

        ///<summary>
        ///Comprueba si existe un Encuesta con sus campos identificativos
        ///</summary>
        ///<param name="COD_ENCUESTA">COD_ENCUESTA</param>
        public bool Existe(int COD_ENCUESTA)
		{
			string sql;
			DataTable dtoData;

            ListaParamsProc lstParametros = new ListaParamsProc();

            sql = @"SELECT COD_ENCUESTA FROM ENCUESTA WHERE ID_COMPANY=@ID_COMPANY AND COD_ENCUESTA=@COD_ENCUESTA;";
            lstParametros.Add("COD_ENCUESTA", SqlDbType.Int, COD_ENCUESTA);
            lstParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            try
            {
                dtoData = InterfaceSQL.EjecutarConsultaSQL(sql, lstParametros);
            }
            catch(Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            // Only the row count matters; the selected column is never read.
            if (dtoData.Rows.Count == 0)
                return false;
            return true;
        }

        /// <summary>
        /// Te devuelve el ultimo identificador
        /// </summary>
        public int RecuperaId()
        {
            string sql;
            DataTable dtoData;

            // Returns the highest existing code, not the next free one; a caller wanting a new
            // code must add to it.
            ListaParamsProc lstParametros = new ListaParamsProc();
            lstParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            sql = "SELECT MAX(COD_ENCUESTA) AS MAX_REG FROM ENCUESTA WHERE ID_COMPANY=@ID_COMPANY";

            try
            {
                dtoData=InterfaceSQL.EjecutarConsultaSQL(sql, lstParametros);
            }
            catch(Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            foreach (DataRow dRow in dtoData.Rows)
            {
                string Resultado = dRow["MAX_REG"].ToString();
                // MAX over zero rows yields a single NULL, and DBNull converts to an empty string,
                // so a company with no surveys gets 0 here.
                if (Resultado == string.Empty)
                    return 0;
                return Convert.ToInt32(Resultado);
            }
            // Reached only if the query returns no rows at all, which an aggregate without GROUP
            // BY does not do; kept as a fallback.
            return 0;
        }


        #endregion

        #region Analitica Encuestas

        public DataTable ConsutaMediaEncuestaGrupos(DateTime FechaIni, DateTime FechaFin, int CodCliente, int CodEncuesta, bool PorTipoEncuesta)
        {
            DataTable dt_result = new DataTable();
            ListaParamsProc lstParametros = new ListaParamsProc();

            lstParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lstParametros.Add("COD_ENCUESTA", SqlDbType.Int, CodEncuesta);

            // Consulta por defecto
            string main_sql = "";
            // {GROUPBY} appears twice, in the select list and in GROUP BY, so any extra grouping
            // column is also returned as an output column. VALOR is multiplied by 1.0 so AVG works
            // in decimals: values 3 and 4 average to 3.5, not 3.
            main_sql = "SELECT ET.DESCRIPCION, E.COD_ENCUESTA, AVG(1.0 * ECD.VALOR) AS MEDIA {GROUPBY} FROM " +
                       "ENCUESTA_CLIENTE EC " +
                       "JOIN ENCUESTA E ON (EC.ID_COMPANY=E.ID_COMPANY AND EC.COD_ENCUESTA=E.COD_ENCUESTA) " +
                       "JOIN CLIENTE CLI ON (EC.ID_COMPANY=CLI.ID_COMPANY AND EC.COD_CLIENTE=CLI.COD_CLIENTE) " +
                       "JOIN SERV_DISCRE S ON (EC.ID_COMPANY=S.ID_COMPANY AND EC.CODIGO_SERVICIO=S.COD_SERV_DISCRE AND EC.SERIE_FACT=S.SERIE_FACT) " +
                       "JOIN ENCUESTA_TIPO ET ON (E.ID_COMPANY=ET.ID_COMPANY AND E.COD_ENCUESTA=ET.COD_ENCUESTA) " +
                       "JOIN ENCUESTA_TIPO_PREGUNTA ETP ON (ET.ID_COMPANY=ETP.ID_COMPANY AND ET.COD_ENCUESTA=ETP.COD_ENCUESTA AND ET.COD_ENCUESTA_TIPO=ETP.COD_ENCUESTA_TIPO) " +
                       "LEFT JOIN ENCUESTA_CLIENTE_DETALLE ECD ON (EC.ID_COMPANY=ECD.ID_COMPANY AND EC.COD_ENCUESTA_CLIENTE=ECD.COD_ENCUESTA_CLIENTE AND ETP.COD_ENCUESTA_TIPO=ECD.COD_ENCUESTA_TIPO AND ETP.COD_ENCUESTA_TIPO_PREGUNTA=ECD.COD_ENCUESTA_TIPO_PREGUNTA) " +
                       "WHERE EC.ID_COMPANY = @ID_COMPANY AND E.COD_ENCUESTA=@COD_ENCUESTA AND ECD.VALOR IS NOT NULL {FILTROS} " +
                       "GROUP BY ET.DESCRIPCION,E.COD_ENCUESTA {GROUPBY}";

            string sFiltros = string.Empty;
            string sGroupBy = string.Empty;


            // Si es menor o igual que el minimo estarán todos
            if (FechaIni.Date != DateTime.MinValue)
            {
                lstParametros.Add("FECHA_INI", SqlDbType.Date, FechaIni);
                sFiltros += "AND EC.FECHA >= @FECHA_INI ";
            }

            // Si es menor o igual que el minimo estarán todos
            if (FechaFin.Date != DateTime.MinValue)
            {
                lstParametros.Add("FECHA_FIN", SqlDbType.Date, FechaFin);
                sFiltros += "AND EC.FECHA <= @FECHA_FIN ";
            }

            // A client code of zero or less means all clients. A positive code both filters and
            // groups by client, adding COD_CLIENTE as a column.
            if (CodCliente > 0)
            {
                lstParametros.Add("COD_CLIENTE", SqlDbType.Int, CodCliente);
                sFiltros += "AND EC.COD_CLIENTE = @COD_CLIENTE ";
                sGroupBy += ", EC.COD_CLIENTE ";
            }

            // For example, CodCliente 5 with PorTipoEncuesta true gives the grouping text ",
            // EC.COD_CLIENTE , ETP.PREGUNTA, ET.COD_ENCUESTA_TIPO ", so one average is returned
            // per question and survey type instead of per type description.
            if (PorTipoEncuesta)
            {
                sGroupBy += ", ETP.PREGUNTA, ET.COD_ENCUESTA_TIPO ";
            }

            // Only fixed SQL fragments are placed into the template; every user-supplied value
            // stays a named parameter.
            main_sql = main_sql.Replace("{FILTROS}", sFiltros);
            main_sql = main_sql.Replace("{GROUPBY}", sGroupBy);

            // The sort is appended after the placeholders are filled so that it follows the final
            // GROUP BY list.
            if (main_sql != "")
                main_sql += " ORDER BY ET.DESCRIPCION, E.COD_ENCUESTA ASC";

            try
            {
                dt_result = InterfaceSQL.EjecutarConsultaSQL(main_sql, lstParametros);
            }
            catch (Exception) { }

            return dt_result;
        }

        public int ContarEncuestasHechas(int CodEncuesta)
        {
            DataTable dtResult;

            ListaParamsProc lstParametros = new ListaParamsProc();
            lstParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lstParametros.Add("COD_ENCUESTA", SqlDbType.Int, CodEncuesta);

            try
            {

                // The inner query groups by type description and survey, so TOTAL is the number of
                // those groups that have at least one non-null answer value, not the number of
                // answered survey forms.
                dtResult = InterfaceSQL.EjecutarConsultaSQL("SELECT COUNT(*) AS TOTAL FROM (SELECT ET.DESCRIPCION, E.COD_ENCUESTA, AVG(1.0 * ECD.VALOR) AS MEDIA " +
                                                                                            "FROM ENCUESTA_CLIENTE EC  " +
                                                                                            "JOIN ENCUESTA E ON (EC.ID_COMPANY=E.ID_COMPANY AND EC.COD_ENCUESTA=E.COD_ENCUESTA) " +
                                                                                            "JOIN CLIENTE CLI ON (EC.ID_COMPANY=CLI.ID_COMPANY AND EC.COD_CLIENTE=CLI.COD_CLIENTE) " +
                                                                                            "JOIN SERV_DISCRE S ON (EC.ID_COMPANY=S.ID_COMPANY AND EC.CODIGO_SERVICIO=S.COD_SERV_DISCRE AND EC.SERIE_FACT=S.SERIE_FACT) " +
                                                                                            "JOIN ENCUESTA_TIPO ET ON (E.ID_COMPANY=ET.ID_COMPANY AND E.COD_ENCUESTA=ET.COD_ENCUESTA) " +
                                                                                            "JOIN ENCUESTA_TIPO_PREGUNTA ETP ON (ET.ID_COMPANY=ETP.ID_COMPANY AND ET.COD_ENCUESTA=ETP.COD_ENCUESTA AND ET.COD_ENCUESTA_TIPO=ETP.COD_ENCUESTA_TIPO) " +
                                                                                            "LEFT JOIN ENCUESTA_CLIENTE_DETALLE ECD ON (EC.ID_COMPANY=ECD.ID_COMPANY AND ETP.COD_ENCUESTA_TIPO=ECD.COD_ENCUESTA_TIPO AND ETP.COD_ENCUESTA_TIPO_PREGUNTA=ECD.COD_ENCUESTA_TIPO_PREGUNTA) " +
                                                                                            "WHERE EC.ID_COMPANY = @ID_COMPANY AND ET.COD_ENCUESTA = @COD_ENCUESTA AND ECD.VALOR IS NOT NULL GROUP BY ET.DESCRIPCION, E.COD_ENCUESTA ) " +
                                                                                            "AS CONSULTA ", lstParametros); 

            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            // COUNT(*) without GROUP BY always yields exactly one row, so reading the first row
            // directly is sound once the query has succeeded.
            DataRow dRow = dtResult.Rows[0];

            int TotalEncuestas = Convert.ToInt32(dRow["TOTAL"]);

            return TotalEncuestas;
        }


        #endregion
    }
}
