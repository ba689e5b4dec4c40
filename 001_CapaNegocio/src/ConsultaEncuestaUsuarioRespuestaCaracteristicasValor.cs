/*
 * Reads the survey-answer characteristic value table for the current company and returns rows as
 * DataTables, as a filled entity, as a yes/no existence check or as the highest value code for an
 * answer. Every query binds Globals.ID_COMPANY as the ID_COMPANY parameter, so results never mix
 * companies. CargarFicha builds on ConsultaFicha, and the other methods each run their own query
 * through InterfaceSQL.EjecutarConsultaSQL. Only the language-aware ConsultaGrid and RecuperaId
 * pass TRANS to that call. Every method catches a failure and throws a new plain Exception that
 * carries only the original message.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Capa_Negocio
{
    /// <summary>
    /// Declares no fields of its own, so each call builds its own parameter list and query text and
    /// keeps no state between calls.
    /// </summary>
    public class ConsultaEncuestaUsuarioRespuestaCaracteristicasValor : ObjetoTransaccional
    {
        public ConsultaEncuestaUsuarioRespuestaCaracteristicasValor()
        {
        }
        
        /// <summary>
        /// Returns every column of every row for the company, with no ORDER BY, so the row order is
        /// whatever the database gives.
        /// </summary>
        public DataTable ConsultaGrid()
        {
            DataTable dt_ConsultaGridEncuestaUsuarioRespuestaCaracteristicasValor;
            ListaParamsProc ListaPar = new ListaParamsProc();

            ListaPar.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            try
            {                
                dt_ConsultaGridEncuestaUsuarioRespuestaCaracteristicasValor = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM ENCUESTA_USUARIO_RESPUESTA_CARACTERISTICAS_VALOR WHERE ID_COMPANY = @ID_COMPANY", ListaPar);
            }
            catch (Exception ex)
            {
                // Callers get a plain Exception with the same message, without the original
                // exception type or stack trace.
                throw new Exception(ex.Message);
            }
            return dt_ConsultaGridEncuestaUsuarioRespuestaCaracteristicasValor;
        }

        /// <summary>
        /// Returns one row per characteristic value stored for the given answer, sorted by
        /// characteristic code and then value code. The description columns come from the language
        /// code and are always aliased CARACTERISTICA and CARACTERISTICA_VALOR, so callers read the
        /// same column names in every language.
        /// </summary>
        public DataTable ConsultaGrid(int COD_ENCUESTA_RESPUESTA, string idioma)
        {
            DataTable dt_ConsultaGridEncuestaUsuarioRespuestaCaracteristicasValor = new DataTable();
            ListaParamsProc ListaPar = new ListaParamsProc();
            // Only the eight exact upper-case codes below replace this; any other value, including
            // lower case or null, leaves it empty.
            string VariableIDIOMA = string.Empty;

            ListaPar.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ListaPar.Add("COD_ENCUESTA_RESPUESTA", SqlDbType.Int, COD_ENCUESTA_RESPUESTA);
            // The RCV join must match both the characteristic code and the value code, so a value
            // defined for the survey appears only if it was stored for this answer. The WHERE
            // filter on EUR.COD_ENCUESTA_RESPUESTA narrows the survey joins to that single answer.
            string Vsql = "SELECT RCV.COD_ENCUESTA_RESPUESTA_CARACTERISTICAS_VALOR, CV.COD_ENCUESTA_CARACTERISTICAS, CV.COD_ENCUESTA_CARACTERISTICAS_VALOR, {IDIOMA} " +
                          "FROM ENCUESTA_USUARIO EU " +
                              "JOIN ENCUESTA_USUARIO_RESPUESTA EUR ON ( " +
                                  "EU.ID_COMPANY = EUR.ID_COMPANY AND " +
                                  "EU.COD_ENCUESTA = EUR.COD_ENCUESTA " +
                              ") " +
                              "JOIN ENCUESTA_USUARIO_CARACTERISTICAS C ON ( " +
                                  "EU.ID_COMPANY = C.ID_COMPANY AND " +
                                  "EU.COD_ENCUESTA = C.COD_ENCUESTA " +
                              ") " +
                              "JOIN ENCUESTA_USUARIO_CARACTERISTICAS_VALOR CV ON ( " +
                                  "C.ID_COMPANY = CV.ID_COMPANY AND " +
                                  "C.COD_ENCUESTA = CV.COD_ENCUESTA AND " +
                                  "C.COD_ENCUESTA_CARACTERISTICAS = CV.COD_ENCUESTA_CARACTERISTICAS " +
                              ") " +
                              "JOIN ENCUESTA_USUARIO_RESPUESTA_CARACTERISTICAS_VALOR RCV ON ( " +
                                  "EUR.ID_COMPANY = RCV.ID_COMPANY AND " +
                                  "EUR.COD_ENCUESTA_RESPUESTA = RCV.COD_ENCUESTA_RESPUESTA AND " +
                                  "CV.COD_ENCUESTA_CARACTERISTICAS = RCV.COD_ENCUESTA_CARACTERISTICAS  " +
                                  "AND   CV.COD_ENCUESTA_CARACTERISTICAS_VALOR = RCV.COD_ENCUESTA_CARACTERISTICAS_VALOR " +
                              ") " +
                          "WHERE EU.ID_COMPANY = @ID_COMPANY " +
                          "AND EUR.COD_ENCUESTA_RESPUESTA = @COD_ENCUESTA_RESPUESTA " +
                          "ORDER BY C.COD_ENCUESTA_CARACTERISTICAS ASC, CV.COD_ENCUESTA_CARACTERISTICAS_VALOR ASC ";
            // These are separate ifs rather than else-if, but the codes differ, so at most one
            // branch runs.
            if (idioma == "ES")
                VariableIDIOMA = " C.DESCRIPCION_ES AS CARACTERISTICA, CV.DESCRIPCION_ES AS CARACTERISTICA_VALOR ";
            if (idioma == "CA")
                VariableIDIOMA = " C.DESCRIPCION_CA AS CARACTERISTICA, CV.DESCRIPCION_CA AS CARACTERISTICA_VALOR ";
            if (idioma == "EN")
                VariableIDIOMA = " C.DESCRIPCION_EN AS CARACTERISTICA, CV.DESCRIPCION_EN AS CARACTERISTICA_VALOR ";
            if (idioma == "EU")
                VariableIDIOMA = " C.DESCRIPCION_EU AS CARACTERISTICA, CV.DESCRIPCION_EU AS CARACTERISTICA_VALOR ";
            if (idioma == "GA")
                VariableIDIOMA = " C.DESCRIPCION_GA AS CARACTERISTICA, CV.DESCRIPCION_GA AS CARACTERISTICA_VALOR ";
            if (idioma == "DE")
                VariableIDIOMA = " C.DESCRIPCION_DE AS CARACTERISTICA, CV.DESCRIPCION_DE AS CARACTERISTICA_VALOR ";
            if (idioma == "FR")
                VariableIDIOMA = " C.DESCRIPCION_FR AS CARACTERISTICA, CV.DESCRIPCION_FR AS CARACTERISTICA_VALOR ";
            if (idioma == "PT")
                VariableIDIOMA = " C.DESCRIPCION_PT AS CARACTERISTICA, CV.DESCRIPCION_PT AS CARACTERISTICA_VALOR ";
            // The query text only ever receives one of the fixed column fragments above, and the
            // idioma argument itself never enters the SQL.
            Vsql = Vsql.Replace("{IDIOMA}", VariableIDIOMA);            
            try
            {
                // Unlike the other queries here, this one runs on TRANS. When the call fails, the
                // error is rethrown like in the other queries.
                dt_ConsultaGridEncuestaUsuarioRespuestaCaracteristicasValor = InterfaceSQL.EjecutarConsultaSQL(Vsql, ListaPar, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            return dt_ConsultaGridEncuestaUsuarioRespuestaCaracteristicasValor;
        }

        /// <summary>
        /// Filters on company plus the three codes and returns every column of the matching rows,
        /// outside TRANS.
        /// </summary>
        public DataTable ConsultaFicha(int COD_ENCUESTA,int COD_ENCUESTA_RESPUESTA, int COD_ENCUESTA_RESPUESTA_CARACTERISTICAS_VALOR)
        {
            DataTable dt_ConsultaFichaEncuestaUsuarioRespuestaCaracteristicasValor;
            ListaParamsProc ListaPar = new ListaParamsProc();
            try
            {
                // string.Format gets no arguments here and the text has no placeholders, so it
                // returns the joined string unchanged.
                string Vsql = string.Format("SELECT " +
                                                "* " +
                                            "FROM ENCUESTA_USUARIO_RESPUESTA_CARACTERISTICAS_VALOR " +
                                            "WHERE ID_COMPANY = @ID_COMPANY " +
                                            "AND COD_ENCUESTA = @COD_ENCUESTA " +
                                            "AND COD_ENCUESTA_RESPUESTA = @COD_ENCUESTA_RESPUESTA " +
                                            "AND COD_ENCUESTA_RESPUESTA_CARACTERISTICAS_VALOR = @COD_ENCUESTA_RESPUESTA_CARACTERISTICAS_VALOR");

                // Parameters are added inside the try, so a failure while adding them is also
                // rethrown as a plain Exception.
                ListaPar.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                ListaPar.Add("COD_ENCUESTA", SqlDbType.Int, COD_ENCUESTA);
                ListaPar.Add("COD_ENCUESTA_RESPUESTA", SqlDbType.Int, COD_ENCUESTA_RESPUESTA);
                ListaPar.Add("COD_ENCUESTA_RESPUESTA_CARACTERISTICAS_VALOR", SqlDbType.Int, COD_ENCUESTA_RESPUESTA_CARACTERISTICAS_VALOR);

                dt_ConsultaFichaEncuestaUsuarioRespuestaCaracteristicasValor = InterfaceSQL.EjecutarConsultaSQL(Vsql, ListaPar);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            return dt_ConsultaFichaEncuestaUsuarioRespuestaCaracteristicasValor;
        }

        /// <summary>
        /// Starts from a new empty entity, so when no row matches, the caller gets that empty
        /// object rather than null.
        /// </summary>
        public EncuestaUsuarioRespuestaCaracteristicasValor CargarFicha(int COD_ENCUESTA, int COD_ENCUESTA_RESPUESTA, int COD_ENCUESTA_RESPUESTA_CARACTERISTICAS_VALOR)
        {
            EncuestaUsuarioRespuestaCaracteristicasValor EncuestaUsuarioRespuestaCaracteristicasValor = new EncuestaUsuarioRespuestaCaracteristicasValor();
            foreach (DataRow Fila in ConsultaFicha(COD_ENCUESTA, COD_ENCUESTA_RESPUESTA, COD_ENCUESTA_RESPUESTA_CARACTERISTICAS_VALOR).Rows)
            {
                // LlenaDatos is called once per returned row; if several rows came back, the last
                // row's call runs last.
                EncuestaUsuarioRespuestaCaracteristicasValor.LlenaDatos(Fila);
            }
            return EncuestaUsuarioRespuestaCaracteristicasValor;
        }

        /// <summary>
        /// Uses the same four-part filter as ConsultaFicha but selects only COD_ENCUESTA, since
        /// only the row count matters.
        /// </summary>
        public bool Existe(int COD_ENCUESTA, int COD_ENCUESTA_RESPUESTA, int COD_ENCUESTA_RESPUESTA_CARACTERISTICAS_VALOR)
        {
            string Vsql;
            DataTable DtEncuestaUsuarioRespuestaCaracteristicasValor;
            ListaParamsProc ListaPar = new ListaParamsProc();

            Vsql = "SELECT COD_ENCUESTA FROM ENCUESTA_USUARIO_RESPUESTA_CARACTERISTICAS_VALOR WHERE ID_COMPANY = @ID_COMPANY "+
                   "AND COD_ENCUESTA = @COD_ENCUESTA "+
                   "AND COD_ENCUESTA_RESPUESTA = @COD_ENCUESTA_RESPUESTA "+
                   "AND COD_ENCUESTA_RESPUESTA_CARACTERISTICAS_VALOR = @COD_ENCUESTA_RESPUESTA_CARACTERISTICAS_VALOR";

            ListaPar.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ListaPar.Add("COD_ENCUESTA", SqlDbType.Int, COD_ENCUESTA);
            ListaPar.Add("COD_ENCUESTA_RESPUESTA", SqlDbType.Int, COD_ENCUESTA_RESPUESTA);
            ListaPar.Add("COD_ENCUESTA_RESPUESTA_CARACTERISTICAS_VALOR", SqlDbType.Int, COD_ENCUESTA_RESPUESTA_CARACTERISTICAS_VALOR);

            try
            {
                DtEncuestaUsuarioRespuestaCaracteristicasValor = InterfaceSQL.EjecutarConsultaSQL(Vsql, ListaPar);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            // Any count of one or more gives true. For example, one matching row gives Count 1, so
            // the method returns true.
            if (DtEncuestaUsuarioRespuestaCaracteristicasValor.Rows.Count == 0)
                return false;
            else
                return true;
        }
        /// <summary>
        /// Returns the highest COD_ENCUESTA_RESPUESTA_CARACTERISTICAS_VALOR for the answer in this
        /// company, whatever the survey code. For example, stored codes 1, 2 and 5 give 5.
        /// </summary>
        public int RecuperaId(int COD_ENCUESTA_RESPUESTA)
        {
            string Vsql;
            DataTable DtEncuestaUsuarioRespuestaCaracteristicasValor;
            ListaParamsProc ListaPar = new ListaParamsProc();

            // MAX over no matching rows still returns one row, with NULL in MAX_REG, which the
            // loop below turns into 0.
            Vsql = "SELECT MAX(COD_ENCUESTA_RESPUESTA_CARACTERISTICAS_VALOR) AS MAX_REG FROM ENCUESTA_USUARIO_RESPUESTA_CARACTERISTICAS_VALOR WHERE ID_COMPANY = @ID_COMPANY " +                    
                   "AND COD_ENCUESTA_RESPUESTA = @COD_ENCUESTA_RESPUESTA ";

            ListaPar.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ListaPar.Add("COD_ENCUESTA_RESPUESTA", SqlDbType.Int, COD_ENCUESTA_RESPUESTA);
            try
            {
                DtEncuestaUsuarioRespuestaCaracteristicasValor = InterfaceSQL.EjecutarConsultaSQL(Vsql, ListaPar, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            foreach (DataRow Fila in DtEncuestaUsuarioRespuestaCaracteristicasValor.Rows)
            {
                // A NULL from the database reads as DBNull, whose ToString is an empty string, so
                // an answer with no stored values gives 0 here.
                string valor = Fila["MAX_REG"].ToString();
                if (valor == string.Empty)
                    return 0;
                else
                    return Convert.ToInt32(valor);
            }
            // Reached only if the result table has no rows at all, since the loop returns on its
            // first row.
            return 0;            
        }
    }
}
