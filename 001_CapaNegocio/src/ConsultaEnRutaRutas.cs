/*
 * Queries the ENRUTA_RUTAS assignments of routes to an enruta for the company in
 * Globals.ID_COMPANY. ConsultaGrid joins each assigned route to its SERV_RUTA data, client name
 * and colour code for display. Existe checks a single enruta and route pair inside the transaction
 * held in the inherited TRANS, which AnadirRutas in EnRutaRutas sets before its loop.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Capa_Negocio
{
    public class ConsultaEnRutaRutas : ObjetoTransaccional
    {
        #region "Atributos"
        /// <summary>
        /// Full type name, set by Init and prefixed to rethrown error messages.
        /// </summary>
        private string _sOrigenError;
        #endregion

        #region "Constructor"
        public ConsultaEnRutaRutas()
        {
            Init();
        }
        #endregion

        #region "Métodos"
        private void Init()
        {
            _sOrigenError = GetType().ToString();
        }

        /// <summary>
        /// Because of the inner joins, an assigned route without a matching SERV_RUTA or CLIENTE
        /// row is left out of the result. This query runs without TRANS.
        /// </summary>
        public DataTable ConsultaGrid(int CodEnruta)
        {
            DataTable dt;

            ListaParamsProc listaParamsProc = new ListaParamsProc();
            listaParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            listaParamsProc.Add("COD_ENRUTA", SqlDbType.Int, CodEnruta);

            string INSERT = "SELECT SR.*,"+
                            "C.NOMBRE," +
                            "       ER.COD_COLOR_ENRUTA" +
                            "  FROM ENRUTA_RUTAS ER " +
                            "  JOIN SERV_RUTA SR" +
                            "    ON(ER.ID_COMPANY=SR.ID_COMPANY AND ER.COD_SERV_RUTA=SR.COD_SERV_RUTA)" +
                            "  JOIN CLIENTE C" + 
                            "    ON (SR.ID_COMPANY=C.ID_COMPANY AND SR.COD_CLIENTE=C.COD_CLIENTE)" +
                            " WHERE ER.ID_COMPANY=@ID_COMPANY "+
                            "   AND ER.COD_ENRUTA=@COD_ENRUTA";
            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(INSERT, listaParamsProc);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            return dt;
        }

        public bool Existe(int COD_ENRUTA, int COD_SERV_RUTA)
        {
            string sSQL;
            DataTable dt;
            ListaParamsProc listaParamsProc = new ListaParamsProc();

            sSQL = "SELECT ID_COMPANY FROM ENRUTA_RUTAS WHERE ID_COMPANY=@ID_COMPANY AND COD_ENRUTA=@COD_ENRUTA AND COD_SERV_RUTA=@COD_SERV_RUTA;";

            listaParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            listaParamsProc.Add("COD_ENRUTA", SqlDbType.Int, COD_ENRUTA);
            listaParamsProc.Add("COD_SERV_RUTA", SqlDbType.Int, COD_SERV_RUTA);
            try
            {
                // Passing TRANS runs the check inside the caller's transaction, so rows that
                // transaction inserted earlier count as existing even before commit.
                dt = InterfaceSQL.EjecutarConsultaSQL(sSQL, listaParamsProc, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            if (dt.Rows.Count == 0)
                return false;
            else
                return true;
        }
        #endregion
    }
}
