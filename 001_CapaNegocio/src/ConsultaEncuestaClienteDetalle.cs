/*
 * Reads survey answer rows (ENCUESTA_CLIENTE_DETALLE) for the company in Globals.ID_COMPANY,
 * binding that company into every query. It offers a grid of a survey's questions joined to any
 * stored answers, a single answer by its two-part key, an existence check, the highest detail
 * number, and a per-client average. ConsultaGrid, Existe and RecuperaId pass the inherited TRANS,
 * so they see rows written earlier in the same transaction. EncuestaClienteDetalle.Insert relies
 * on this when RecuperaId numbers a new row. CargarFicha turns ConsultaFicha's rows into an
 * EncuestaClienteDetalle.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Newtonsoft.Json;

namespace Capa_Negocio
{
    public class ConsultaEncuestaClienteDetalle : ObjetoTransaccional
    {

        /// <summary>
        /// Full type name, set in Init. It is put directly in front of the message of each rethrown
        /// exception, with no separator, so the new exception carries only that combined text.
        /// </summary>
        private string _sOrigenError;

        /// <summary>
        /// Constructor
        /// </summary>
        public ConsultaEncuestaClienteDetalle()
        {
            Init();
        }

        private void Init()
        {
            _sOrigenError = this.GetType().ToString();
        }//Init

        /// <summary>
        /// Returns one row per question, ordered by group and then by question, with
        /// COD_ENCUESTA_CLIENTE_DETALLE and VALOR taken from the stored answer. The LEFT JOIN keeps
        /// unanswered questions, which come back with both of those columns null. Without a
        /// COD_ENCUESTA_CLIENTE key in Filtros, every client survey of the company is joined, and
        /// each one repeats the full question list.
        /// </summary>
        public DataTable ConsultaGrid(Dictionary<String, Object> Filtros)
        {
            String query;
            DataTable dt = new DataTable();
            ListaParamsProc parametros = new ListaParamsProc();

            // The placeholder sits inside the ON clause of the inner join with ENCUESTA_CLIENTE,
            // so the extra condition filters rows just as a WHERE would. It becomes an empty
            // string when no filter is given.
            query = "SELECT ECD.COD_ENCUESTA_CLIENTE_DETALLE, "
                 +"ETP.COD_ENCUESTA_TIPO, "
                 +"ETP.COD_ENCUESTA_TIPO_PREGUNTA, "
                 +"ET.DESCRIPCION AS GRUPO, "
                 +"ETP.PREGUNTA, "
                 +"ECD.VALOR "
                 +"FROM ENCUESTA E "
                 +"JOIN ENCUESTA_CLIENTE EC "
                 +"ON ( "
                 +    "E.ID_COMPANY = EC.ID_COMPANY "
                 +    "AND E.COD_ENCUESTA = EC.COD_ENCUESTA "
                 +    "{FILTROS_COD_ENCUESTA_CLIENTE} "
                 +") "
                 +"JOIN ENCUESTA_TIPO ET " 
                 +"ON (E.ID_COMPANY = ET.ID_COMPANY AND E.COD_ENCUESTA = ET.COD_ENCUESTA) "
                 +"JOIN ENCUESTA_TIPO_PREGUNTA ETP "
	             +"ON "
                 +"( "
                 +    "ET.ID_COMPANY = ETP.ID_COMPANY "
                 +    "AND ET.COD_ENCUESTA = ETP.COD_ENCUESTA "
	             +    "AND ET.COD_ENCUESTA_TIPO=ETP.COD_ENCUESTA_TIPO "
                 +") "
	            +"LEFT JOIN ENCUESTA_CLIENTE_DETALLE ECD "
	            +"ON ( "
                +    "EC.ID_COMPANY = ECD.ID_COMPANY "
                +    "AND EC.COD_ENCUESTA_CLIENTE = ECD.COD_ENCUESTA_CLIENTE "
	            +    "AND ETP.COD_ENCUESTA_TIPO = ECD.COD_ENCUESTA_TIPO "
	            +    "AND ETP.COD_ENCUESTA_TIPO_PREGUNTA = ECD.COD_ENCUESTA_TIPO_PREGUNTA "
                +") " 
                +"WHERE E.ID_COMPANY = @ID_COMPANY ORDER BY ET.COD_ENCUESTA_TIPO ASC, ETP.COD_ENCUESTA_TIPO_PREGUNTA ASC;";
           parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            String sWhere_A = string.Empty;
            //---------------COD_ENCUESTA_CLIENTE
            if (Filtros.ContainsKey("COD_ENCUESTA_CLIENTE"))
            {
                // Convert.ToInt32 runs before the try, so a value that cannot be converted throws
                // straight to the caller.
                parametros.Add("COD_ENCUESTA_CLIENTE", SqlDbType.Int, Convert.ToInt32(Filtros["COD_ENCUESTA_CLIENTE"]));
                sWhere_A += " AND EC.COD_ENCUESTA_CLIENTE = @COD_ENCUESTA_CLIENTE ";
            }//if
            try
            {
                // Only the condition text goes into the query; the value itself travels as the
                // @COD_ENCUESTA_CLIENTE parameter.
                query = query.Replace("{FILTROS_COD_ENCUESTA_CLIENTE}", sWhere_A);
                dt = InterfaceSQL.EjecutarConsultaSQL(query, parametros, TRANS);
            }
            catch (Exception) { }
            return dt;
        }

        /// <summary>
        /// Recupera un DataTable con informacion del objeto ENCUESTA_CLIENTE_DETALLE
        /// </summary>
        /// <param name="COD_ENCUESTA_CLIENTE_DETALLE">Clave primaria</param>
        /// <returns></returns>
        public DataTable ConsultaFicha(int COD_ENCUESTA_CLIENTE,int COD_ENCUESTA_CLIENTE_DETALLE)
    {
        DataTable dtRes;
        ListaParamsProc LstParams = new ListaParamsProc();
        try
        {
            // Matches company, client survey and detail number. Unlike Existe and RecuperaId, this
            // query is run without TRANS.
            LstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            LstParams.Add("COD_ENCUESTA_CLIENTE", SqlDbType.Int, COD_ENCUESTA_CLIENTE);
            LstParams.Add("COD_ENCUESTA_CLIENTE_DETALLE", SqlDbType.Int, COD_ENCUESTA_CLIENTE_DETALLE);
            dtRes = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM ENCUESTA_CLIENTE_DETALLE WHERE ID_COMPANY=@ID_COMPANY AND COD_ENCUESTA_CLIENTE=@COD_ENCUESTA_CLIENTE AND COD_ENCUESTA_CLIENTE_DETALLE=@COD_ENCUESTA_CLIENTE_DETALLE;", LstParams);
        }
        catch (Exception ex)
        {
            throw new Exception(_sOrigenError + ex.Message);
        }//catch
        return dtRes;
    }//ConsultaFicha

        /// <summary>
        /// Starts from an object with every field at 0 and copies each returned row into it. No
        /// match therefore gives all zeros, and if several rows come back, the last one's values
        /// remain.
        /// </summary>
        public EncuestaClienteDetalle CargarFicha(int COD_ENCUESTA_CLIENTE, int COD_ENCUESTA_CLIENTE_DETALLE)
    {
        EncuestaClienteDetalle objRes = new EncuestaClienteDetalle();
        foreach (DataRow dr in ConsultaFicha(COD_ENCUESTA_CLIENTE, COD_ENCUESTA_CLIENTE_DETALLE).Rows)
        {
            objRes.LlenaDatos(dr);
        }//foreach
        return objRes;
    }//CargarFicha

        public Boolean Existe(int COD_ENCUESTA_CLIENTE, int COD_ENCUESTA_CLIENTE_DETALLE)
    {
        string query;
        DataTable dt;
        ListaParamsProc LstParams = new ListaParamsProc();
        query = "SELECT ID_COMPANY FROM ENCUESTA_CLIENTE_DETALLE WHERE " +
                "ID_COMPANY=@ID_COMPANY AND " +
                "COD_ENCUESTA_CLIENTE=@COD_ENCUESTA_CLIENTE AND " +
                "COD_ENCUESTA_CLIENTE_DETALLE=@COD_ENCUESTA_CLIENTE_DETALLE;";

        LstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
        LstParams.Add("COD_ENCUESTA_CLIENTE", SqlDbType.Int, COD_ENCUESTA_CLIENTE);
        LstParams.Add("COD_ENCUESTA_CLIENTE_DETALLE", SqlDbType.Int, COD_ENCUESTA_CLIENTE_DETALLE);
        try
        {
            dt = InterfaceSQL.EjecutarConsultaSQL(query, LstParams, TRANS);
        }
        catch (Exception ex)
        {
            throw new Exception(_sOrigenError + ex.Message);
        }//catch
        // Any matching row means true; the query only selects ID_COMPANY, so what is selected does
        // not matter.
        if (dt.Rows.Count == 0) return false;
        return true;
    }

        /// <summary>
        /// Highest detail number within one client survey of the company. The query runs inside
        /// TRANS. Example: existing numbers 1, 2 and 5 return 5, and Insert then uses 6.
        /// </summary>
        public int RecuperaId(int CodEncuestaCliente)
        {
            string query;
            DataTable dt;
            ListaParamsProc LstParams = new ListaParamsProc();
            LstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            LstParams.Add("COD_ENCUESTA_CLIENTE", SqlDbType.Int, CodEncuestaCliente);
            query = "SELECT MAX(COD_ENCUESTA_CLIENTE_DETALLE) AS MAX_REG FROM ENCUESTA_CLIENTE_DETALLE WHERE ID_COMPANY=@ID_COMPANY AND COD_ENCUESTA_CLIENTE=@COD_ENCUESTA_CLIENTE";
            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(query, LstParams, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }//catch
            foreach (DataRow dr in dt.Rows)
            {
                String sValor = dr["MAX_REG"].ToString();
                // MAX over no rows still returns one row holding NULL, whose string form is empty.
                // Returning 0 here makes the first detail of a survey number 1.
                if (sValor == string.Empty) return 0;
                return Convert.ToInt32(sValor);
            }//foreach
            return 0;
        }//RecuperaId

        /// <summary>
        /// Averages VALOR over every answer of every survey of one client, and counts those
        /// surveys, using the caller's connection. CAST to FLOAT stops SQL Server from averaging
        /// integers into an integer. Example: answers 4 and 5 give MEDIA 4.5, not 4. Answers 4 and
        /// 5 in one survey plus 3 in another give MEDIA 4 and NUM_ENCUESTAS 2. With no answers,
        /// MEDIA is null and NUM_ENCUESTAS is 0.
        /// </summary>
        public DataTable ConsultaBackgroundMediaCliente(SqlConnection sqlConn, int CodCliente)
        {
            ListaParamsProc lstParams = new ListaParamsProc();
            lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lstParams.Add("COD_CLIENTE", SqlDbType.Int, CodCliente);
            String sSQL = String.Empty;
            sSQL += "SELECT ROUND(AVG(CAST(ECD.VALOR AS FLOAT)), 2) AS MEDIA, COUNT(DISTINCT(EC.COD_ENCUESTA_CLIENTE)) AS NUM_ENCUESTAS ";
            sSQL += "FROM ENCUESTA_CLIENTE_DETALLE ECD JOIN ENCUESTA_CLIENTE EC ON (ECD.ID_COMPANY=EC.ID_COMPANY AND ECD.COD_ENCUESTA_CLIENTE=EC.COD_ENCUESTA_CLIENTE) ";
            sSQL += "WHERE ECD.ID_COMPANY = @ID_COMPANY AND EC.COD_CLIENTE = @COD_CLIENTE";

            return InterfaceSQL.EjecutarConsultaSQL(sSQL, lstParams, null, sqlConn, false);
        }//ConsultaBackgroundMediaCliente

    }//ConsultaEncuestaClienteDetalle
}
