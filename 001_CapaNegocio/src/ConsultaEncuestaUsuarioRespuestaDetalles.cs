/*
 * Reads survey answer details for the current company from the database and returns them as
 * DataTables, filled objects, existence flags or a maximum code. Every query is parameterised with
 * Globals.ID_COMPANY plus the caller's codes and runs through InterfaceSQL.EjecutarConsultaSQL.
 * Any failure is rethrown as a new Exception that carries only the original message. CargarFicha
 * builds on ConsultaFicha, and RecuperaId reports the highest detail code under one response. The
 * language-aware ConsultaGrid and RecuperaId pass the inherited TRANS to the query call, while the
 * other methods use the overload without it.
 */
using CsvHelper;
using System;
using System.Data;


namespace Capa_Negocio
{
    /// <summary>
    /// Derives from ObjetoTransaccional, which supplies the TRANS value passed by two of the
    /// queries.
    /// </summary>
    public class ConsultaEncuestaUsuarioRespuestaDetalles : ObjetoTransaccional  
    {

        public ConsultaEncuestaUsuarioRespuestaDetalles()
        {

        }

        /// <summary>
        /// Returns every detail row of the current company, with no filter on survey or response.
        /// </summary>
        public DataTable ConsultaGrid()
        {
            DataTable dTabla;
            ListaParamsProc listaParametros = new ListaParamsProc();

            listaParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            
            string sentenciaSQL = "SELECT * FROM ENCUESTA_USUARIO_RESPUESTA_DETALLES WHERE ID_COMPANY = @ID_COMPANY";
            try
            {
                dTabla = InterfaceSQL.EjecutarConsultaSQL(sentenciaSQL, listaParametros);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message.ToString());
            }

            return dTabla;
        }

    
        /// <summary>
        /// Lists each question of the survey that owns response COD_ENCUESTA_RESPUESTA, with its
        /// answer value where one exists, ordered by group and then question; idioma chooses which
        /// language's group description and question text are returned.
        /// </summary>
        public DataTable ConsultaGrid(int COD_ENCUESTA_RESPUESTA,string idioma)
        {
            // Created up front; the query result replaces it, and a failing query throws.
            DataTable dTabla= new DataTable();
            ListaParamsProc listaParametros = new ListaParamsProc();
            string campoIdioma= string.Empty;

            listaParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            listaParametros.Add("COD_ENCUESTA_RESPUESTA", SqlDbType.Int, COD_ENCUESTA_RESPUESTA);

            // Because the details table is LEFT JOINed, a question with no stored answer still
            // yields a row, with a null detail code and VALOR. The {IDIOMA} placeholder sits after
            // the comma that follows COD_ENCUESTA_TIPO_PREGUNTA, so an empty replacement still
            // leaves a valid select list.
            string sentenciaSQL = "SELECT EURD.COD_ENCUESTA_RESPUESTA_DETALLES, EUTP.COD_ENCUESTA_TIPO, EUTP.COD_ENCUESTA_TIPO_PREGUNTA, " +
                                "{IDIOMA} EURD.VALOR " +
                                "FROM ENCUESTA_USUARIO EU " +
                                "JOIN ENCUESTA_USUARIO_RESPUESTA EUR ON ( " +
                                " EU.ID_COMPANY = EUR.ID_COMPANY AND  " +
                                " EU.COD_ENCUESTA = EUR.COD_ENCUESTA" +
                                ")" +
                                "JOIN ENCUESTA_USUARIO_TIPO EUT ON ( " +
                                " EU.ID_COMPANY = EUT.ID_COMPANY AND  " +
                                " EU.COD_ENCUESTA = EUT.COD_ENCUESTA" +
                                ")" +
                                "JOIN ENCUESTA_USUARIO_TIPO_PREGUNTA EUTP ON ( " +
                                " EUT.ID_COMPANY = EUTP.ID_COMPANY AND  " +
                                " EUT.COD_ENCUESTA = EUTP.COD_ENCUESTA AND  " +
                                " EUT.COD_ENCUESTA_TIPO = EUTP.COD_ENCUESTA_TIPO" +
                                ")" +
                                "LEFT JOIN ENCUESTA_USUARIO_RESPUESTA_DETALLES EURD ON ( " +
                                " EUR.ID_COMPANY = EURD.ID_COMPANY AND  " +
                                " EUR.COD_ENCUESTA_RESPUESTA = EURD.COD_ENCUESTA_RESPUESTA AND  " +
                                " EUTP.COD_ENCUESTA_TIPO = EURD.COD_ENCUESTA_TIPO  AND  " +
                                " EUTP.COD_ENCUESTA_TIPO_PREGUNTA = EURD.COD_ENCUESTA_TIPO_PREGUNTA" +
                                ")" +
                                "WHERE EU.ID_COMPANY = @ID_COMPANY AND EUR.COD_ENCUESTA_RESPUESTA = @COD_ENCUESTA_RESPUESTA " +
                                "ORDER BY EUT.COD_ENCUESTA_TIPO ASC, EUTP.COD_ENCUESTA_TIPO_PREGUNTA ASC";

            // Codes are compared exactly and case-sensitively against the eight shown. Any other
            // value, such as "es" or null, leaves campoIdioma empty, so the result has no GRUPO or
            // PREGUNTA columns. Each fragment ends with a comma so that it chains on to
            // EURD.VALOR.
            if (idioma == "ES")
                campoIdioma = " EUT.DESCRIPCION_ES AS GRUPO, EUTP.PREGUNTA_ES AS PREGUNTA, ";
            if (idioma == "CA")
                campoIdioma = " EUT.DESCRIPCION_CA AS GRUPO, EUTP.PREGUNTA_CA AS PREGUNTA, ";
            if (idioma == "EN")
                campoIdioma = " EUT.DESCRIPCION_EN AS GRUPO, EUTP.PREGUNTA_EN AS PREGUNTA, ";
            if (idioma == "EU")
                campoIdioma = " EUT.DESCRIPCION_EU AS GRUPO, EUTP.PREGUNTA_EU AS PREGUNTA, ";
            if (idioma == "GA")
                campoIdioma = " EUT.DESCRIPCION_GA AS GRUPO, EUTP.PREGUNTA_GA AS PREGUNTA, ";
            if (idioma == "DE")
                campoIdioma = " EUT.DESCRIPCION_DE AS GRUPO, EUTP.PREGUNTA_DE AS PREGUNTA, ";
            if (idioma == "FR")
                campoIdioma = " EUT.DESCRIPCION_FR AS GRUPO, EUTP.PREGUNTA_FR AS PREGUNTA, ";
            if (idioma == "PT")
                campoIdioma = " EUT.DESCRIPCION_PT AS GRUPO, EUTP.PREGUNTA_PT AS PREGUNTA, ";


            // Example: with "EN", the select list reads ..., EUTP.COD_ENCUESTA_TIPO_PREGUNTA,
            // EUT.DESCRIPCION_EN AS GRUPO, EUTP.PREGUNTA_EN AS PREGUNTA, EURD.VALOR. The inserted
            // text comes only from the fixed fragments above, and the numeric codes stay as
            // parameters.
            sentenciaSQL = sentenciaSQL.Replace("{IDIOMA}", campoIdioma);

            try
            {
                // Unlike the parameterless overload, this call passes the inherited TRANS.
                dTabla = InterfaceSQL.EjecutarConsultaSQL(sentenciaSQL, listaParametros, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message.ToString());
                
            }

            return dTabla;
        }
       
        /// <summary>
        /// Fetches the detail rows that match the full key of survey, response and detail code
        /// within the current company; an unmatched key gives an empty table.
        /// </summary>
        public DataTable ConsultaFicha(int COD_ENCUESTA, int COD_ENCUESTA_RESPUESTA, int COD_ENCUESTA_RESPUESTA_DETALLES)
        {
            DataTable dTabla;
            ListaParamsProc listaParametros = new ListaParamsProc();

            try
            {
                string sentenciaSQL = string.Format("SELECT * FROM ENCUESTA_USUARIO_RESPUESTA_DETALLES WHERE ID_COMPANY = @ID_COMPANY AND COD_ENCUESTA = @COD_ENCUESTA AND COD_ENCUESTA_RESPUESTA = @COD_ENCUESTA_RESPUESTA AND COD_ENCUESTA_RESPUESTA_DETALLES = @COD_ENCUESTA_RESPUESTA_DETALLES");
                
                listaParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                listaParametros.Add("COD_ENCUESTA", SqlDbType.Int, COD_ENCUESTA);
                listaParametros.Add("COD_ENCUESTA_RESPUESTA", SqlDbType.Int, COD_ENCUESTA_RESPUESTA);
                listaParametros.Add("COD_ENCUESTA_RESPUESTA_DETALLES", SqlDbType.Int, COD_ENCUESTA_RESPUESTA_DETALLES);

                dTabla = InterfaceSQL.EjecutarConsultaSQL(sentenciaSQL, listaParametros);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message.ToString());
            }

            return dTabla;
        }

        /// <summary>
        /// Maps the rows from ConsultaFicha onto a new object through LlenaDatos. With no match, it
        /// returns the freshly constructed object rather than null. With several rows, LlenaDatos
        /// is called once per row, in table order.
        /// </summary>
        public EncuestaUsuarioRespuestaDetalles CargarFicha(int COD_ENCUESTA, int COD_ENCUESTA_RESPUESTA, int COD_ENCUESTA_RESPUESTA_DETALLES)
        {
            EncuestaUsuarioRespuestaDetalles encuestaUsuarioRespuestaDetalles = new EncuestaUsuarioRespuestaDetalles();

            foreach (DataRow fila in ConsultaFicha(COD_ENCUESTA,COD_ENCUESTA_RESPUESTA,COD_ENCUESTA_RESPUESTA_DETALLES).Rows)
            {
                encuestaUsuarioRespuestaDetalles.LlenaDatos(fila);
            }

            return encuestaUsuarioRespuestaDetalles;
        }

        /// <summary>
        /// Devuelve si la ID facilitada existe
        /// </summary>
        /// <param name="COD_ENCUESTA"></param>
        /// <param name="COD_ENCUESTA_RESPUESTA"></param>
        /// <param name="COD_ENCUESTA_RESPUESTA_DETALLES"></param>
        /// <returns></returns>
        public bool Existe(int COD_ENCUESTA,int COD_ENCUESTA_RESPUESTA,int COD_ENCUESTA_RESPUESTA_DETALLES)
        {
            string sentenciaSQL;
            DataTable dTabla;
            ListaParamsProc listaParametros = new ListaParamsProc();

            sentenciaSQL = "SELECT COD_ENCUESTA FROM ENCUESTA_USUARIO_RESPUESTA_DETALLES WHERE ID_COMPANY = @ID_COMPANY AND COD_ENCUESTA = @COD_ENCUESTA AND COD_ENCUESTA_RESPUESTA = @COD_ENCUESTA_RESPUESTA AND COD_ENCUESTA_RESPUESTA_DETALLES = @COD_ENCUESTA_RESPUESTA_DETALLES";
            listaParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            listaParametros.Add("COD_ENCUESTA", SqlDbType.Int, COD_ENCUESTA);
            listaParametros.Add("COD_ENCUESTA_RESPUESTA", SqlDbType.Int, COD_ENCUESTA_RESPUESTA);
            listaParametros.Add("COD_ENCUESTA_RESPUESTA_DETALLES", SqlDbType.Int, COD_ENCUESTA_RESPUESTA_DETALLES);

            try
            {
                dTabla = InterfaceSQL.EjecutarConsultaSQL(sentenciaSQL, listaParametros);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message.ToString());
            }

            // Only the row count matters: any matching row means the key exists.
            if (dTabla.Rows.Count == 0)
                return false;
            else
                return true;
        }

        /// <summary>
        /// Recupera el max id ficha
        /// </summary>
        /// <returns></returns>        
        public int RecuperaId(int COD_ENCUESTA_RESPUESTA)
        {
            string sentenciaSQL;
            DataTable dTabla;
            ListaParamsProc listaParametros = new ListaParamsProc();

            // MAX is taken only within the given response, so detail codes are numbered per
            // response. When there are no details, MAX still returns one row, holding NULL.
            sentenciaSQL = "SELECT MAX(COD_ENCUESTA_RESPUESTA_DETALLES) AS MAX_REG FROM ENCUESTA_USUARIO_RESPUESTA_DETALLES WHERE ID_COMPANY = @ID_COMPANY AND COD_ENCUESTA_RESPUESTA = @COD_ENCUESTA_RESPUESTA";
            listaParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            listaParametros.Add("COD_ENCUESTA_RESPUESTA", SqlDbType.Int, COD_ENCUESTA_RESPUESTA);

            try
            {
                // Passes TRANS, like the language-aware ConsultaGrid.
                dTabla = InterfaceSQL.EjecutarConsultaSQL(sentenciaSQL, listaParametros, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message.ToString());
            }

            foreach (DataRow registro in dTabla.Rows)
            {
                // A NULL maximum arrives as DBNull, whose ToString is the empty string, so it maps
                // to 0. For example, details 1, 2 and 5 give "5", which returns 5. Only the first
                // row is read.
                string maxReg = registro["MAX_REG"].ToString();

                if (maxReg == string.Empty)
                    return 0;
                else
                    return Convert.ToInt32(maxReg);

            }

            // Reached only when the result has no rows.
            return 0;
        }

      

    }
}
