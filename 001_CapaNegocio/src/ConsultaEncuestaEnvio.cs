/*
 * Reads survey send records (ENCUESTA_ENVIO) for the company in Globals.ID_COMPANY. It offers a
 * grid of external services with their send data, one record by ID_REGISTRO, and the highest
 * ID_REGISTRO for numbering. None of its queries take a transaction. EncuestaEnvio.Insert calls
 * RecuperaId, and CargarFicha turns ConsultaFicha's rows into an EncuestaEnvio. Failures are
 * rethrown as new exceptions whose message is the full type name followed directly by the original
 * text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Newtonsoft.Json;

namespace Capa_Negocio
{
    public class ConsultaEncuestaEnvio
    {

        private string _sOrigenError;

        /// <summary>
        /// Constructor
        /// </summary>
        public ConsultaEncuestaEnvio()
        {
            Init();
        }

        private void Init()
        {
            _sOrigenError = this.GetType().ToString();
        }//Init

        /// <summary>
        /// Lists the company's SERV_DISCRE services marked SERVICIO_INTERNO 'N', with the client
        /// name, any send record and the sending user. The LEFT JOINs keep services never sent,
        /// leaving their send columns null. A service with several send records appears once per
        /// record.
        /// </summary>
        public DataTable ConsultaGridServDiscre(Dictionary<String, Object> Filtros)
        {
            DataTable dtRes;
            ListaParamsProc LstParams = new ListaParamsProc();
            try
            {
                LstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                // Style 108 gives hh:mm:ss and VARCHAR(5) keeps only hh:mm, so a send at 14:35:10
                // shows as 14:35.
                string sSQL = "SELECT E.ID_REGISTRO, S.COD_SERV_DISCRE, S.SERIE_FACT, S.DESCRIPCION, S.FECHA_SALIDA, S.HORA_SALIDA, S.FECHA_LLEGADA, S.HORA_LLEGADA, E.ENCUESTA_ENVIADA_FECHA_HORA, U.USUARIO, S.NUM_PLAZAS, C.NOMBRE, "
                                +"CONVERT(DATE, E.ENCUESTA_ENVIADA_FECHA_HORA) AS ENCUESTA_ENVIADA_FECHA, "
                                +"CONVERT(VARCHAR(5), E.ENCUESTA_ENVIADA_FECHA_HORA,108) AS ENCUESTA_ENVIADA_HORA "
                                +"FROM SERV_DISCRE S LEFT JOIN ENCUESTA_ENVIO E " 
                                +"ON(S.ID_COMPANY = E.ID_COMPANY AND S.COD_SERV_DISCRE = E.COD_SERV_DISCRE) "
                                +"LEFT JOIN USUARIO U ON(E.ID_COMPANY = U.ID_COMPANY AND E.COD_USUARIO = U.COD_USUARIO) "
                                +"LEFT JOIN CLIENTE C ON(S.ID_COMPANY = C.ID_COMPANY AND S.COD_CLIENTE = C.COD_CLIENTE) "
                                +"WHERE S.ID_COMPANY = @ID_COMPANY AND S.SERVICIO_INTERNO = 'N' {FILTROS} ";

                string sWhere_A = string.Empty;

                // Each key that is present adds one parameter and one AND condition; a missing key
                // leaves that column unfiltered. Both arrival-date bounds are inclusive.
                if (Filtros.ContainsKey("SerieFact"))
                {
                    LstParams.Add("SERIE_FACT", SqlDbType.VarChar, Convert.ToString(Filtros["SerieFact"]));
                    sWhere_A += " AND S.SERIE_FACT = @SERIE_FACT ";
                }//if

                if (Filtros.ContainsKey("PeriodoIniLlegada"))
                {
                    LstParams.Add("PERIODO_INI_LLEGADA", SqlDbType.Date, Convert.ToDateTime(Filtros["PeriodoIniLlegada"]));
                    sWhere_A += " AND S.FECHA_LLEGADA >= @PERIODO_INI_LLEGADA";
                }//if

                if (Filtros.ContainsKey("PeriodoFinLlegada"))
                {
                    LstParams.Add("PERIODO_FIN_LLEGADA", SqlDbType.Date, Convert.ToDateTime(Filtros["PeriodoFinLlegada"]));
                    sWhere_A += " AND S.FECHA_LLEGADA <= @PERIODO_FIN_LLEGADA";
                }//if

                // A value of 0 keeps services not in state 'A', including those with no state. A
                // value of 1 keeps only state 'A'. Any other number adds no condition.
                if (Filtros.ContainsKey("BAnulado"))
                {
                    if (Convert.ToInt32(Filtros["BAnulado"]) == 0) sWhere_A += " AND (S.ESTADO <> 'A' OR S.ESTADO IS NULL) ";
                    else if (Convert.ToInt32(Filtros["BAnulado"]) == 1) sWhere_A += " AND S.ESTADO = 'A' ";
                }//if

                // {FILTROS} becomes an empty string when no filter key is present, leaving only
                // the company and internal-service conditions.
                sSQL = sSQL.Replace("{FILTROS}", sWhere_A);
                dtRes = InterfaceSQL.EjecutarConsultaSQL(sSQL, LstParams);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }//catch
            return dtRes;
        }//ConsultaGridServDiscre

        /// <summary>
        /// Carga un objeto EncuestaEnvio con info de la entidad ENCUESTA_ENVIO
        /// </summary>
        public EncuestaEnvio CargarFicha(int ID_REGISTRO)
        {
            // Each returned row overwrites the defaults, so an unknown ID_REGISTRO yields an
            // object whose ID_REGISTRO is 0.
            EncuestaEnvio objRes = new EncuestaEnvio();
            foreach (DataRow dr in ConsultaFicha(ID_REGISTRO).Rows)
            {
                objRes.LlenaDatos(dr);
            }//foreach
            return objRes;
        }//CargarFicha

        /// <summary>
        /// Recupera un DataTable con informacion del objeto EncuestaEnvio
        /// </summary>
        /// <param name="ID_REGISTRO">Clave primaria</param>
        /// <returns></returns>
        public DataTable ConsultaFicha(int ID_REGISTRO)
        {
            DataTable dtRes;
            ListaParamsProc LstParams = new ListaParamsProc();
            try
            {
                LstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                LstParams.Add("ID_REGISTRO", SqlDbType.Int, ID_REGISTRO);
                string query = "SELECT * FROM ENCUESTA_ENVIO E WHERE E.ID_COMPANY = @ID_COMPANY AND E.ID_REGISTRO = @ID_REGISTRO";
                dtRes = InterfaceSQL.EjecutarConsultaSQL(query, LstParams);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }//catch
            return dtRes;
        }//ConsultaFicha

        /// <summary>
        /// Highest ID_REGISTRO across the whole company, not per service. MAX over no rows gives
        /// one NULL row whose string form is empty, hence the 0. Example: records 1 to 7 return 7,
        /// and Insert assigns 8.
        /// </summary>
        public int RecuperaId()
        {
            string query;
            DataTable dt;
            ListaParamsProc LstParams = new ListaParamsProc();
            LstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            query = "SELECT MAX(ID_REGISTRO) AS MAX_REG FROM ENCUESTA_ENVIO WHERE ID_COMPANY=@ID_COMPANY;";
            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(query, LstParams);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }//catch
            foreach (DataRow dr in dt.Rows)
            {
                String sValor = dr["MAX_REG"].ToString();
                if (sValor == string.Empty) return 0;
                return Convert.ToInt32(sValor);
            }//foreach
            return 0;
        }//RecuperaId

    }//ConsultaEncuestaEnvio
}
