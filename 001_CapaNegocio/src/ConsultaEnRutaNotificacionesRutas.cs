/*
 * Reads the links between an enruta's routes and a notification in ENRUTA_NOTIFICACIONES_RUTAS,
 * always scoped to the company in Globals.ID_COMPANY. ConsultaGrid builds a checklist of the
 * enruta's routes that marks those already linked to the notification. ConsultaFicha returns the
 * raw link rows, CargarFicha turns them into an EnRutaNotificacionesRutas object, and Existe
 * reports whether any link row exists. Each query runs outside any transaction. A database error
 * is rethrown as a new exception whose message is this type's full name followed directly by the
 * original message.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Capa_Negocio
{
    public class ConsultaEnRutaNotificacionesRutas
    {
        #region "Atributos"
        /// <summary>
        /// Full type name, set by Init and used as the prefix of rethrown error messages.
        /// </summary>
        private string _sOrigenError;
        #endregion

        #region "Constructor"
        public ConsultaEnRutaNotificacionesRutas()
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
        /// Returns one row per route assigned to the enruta, with SELECCIONADO set to 1 when the
        /// route is linked to the given notification and 0 otherwise. The notification filter sits
        /// in the LEFT JOIN's ON clause rather than in WHERE, so an unlinked route still appears,
        /// with a NULL ENR side, instead of dropping out. For example, if enruta 5 has routes 10
        /// and 11 and notification 2 is linked only to 11, the result has SELECCIONADO 0 for 10 and
        /// 1 for 11. DISTINCT collapses repeated rows.
        /// </summary>
        public DataTable ConsultaGrid(int CodEnruta, int CodNotificacion)
        {
            DataTable dt;

            ListaParamsProc listaParamsProc = new ListaParamsProc();
            listaParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            listaParamsProc.Add("COD_ENRUTA", SqlDbType.Int, CodEnruta);
            listaParamsProc.Add("COD_NOTIFICACION", SqlDbType.Int, CodNotificacion);

            string INSERT = "SELECT DISTINCT CASE WHEN ENR.COD_SERV_RUTA IS NULL THEN 0 ELSE 1 END AS SELECCIONADO, "+
                            "       SR.COD_SERV_RUTA, SR.DESCRIPCION, SR.HORA_SALIDA, SR.HORA_LLEGADA, C.NOMBRE " +
                            "  FROM ENRUTA_RUTAS ERR " +
                            "  JOIN SERV_RUTA SR" +
                            "    ON(ERR.ID_COMPANY= SR.ID_COMPANY AND ERR.COD_SERV_RUTA= SR.COD_SERV_RUTA)" +
                            "  JOIN CLIENTE C" +
                            "    ON(SR.ID_COMPANY= C.ID_COMPANY AND SR.COD_CLIENTE= C.COD_CLIENTE)" +
                            "  LEFT JOIN ENRUTA_NOTIFICACIONES_RUTAS ENR" +
                            "    ON(ERR.ID_COMPANY = ENR.ID_COMPANY AND ERR.COD_ENRUTA = ENR.COD_ENRUTA AND ERR.COD_SERV_RUTA = ENR.COD_SERV_RUTA AND ENR.COD_NOTIFICACION = @COD_NOTIFICACION)" +
                            "  LEFT JOIN ENRUTA_NOTIFICACIONES EN" +
                            "    ON(ENR.ID_COMPANY = EN.ID_COMPANY AND ENR.COD_NOTIFICACION = EN.COD_NOTIFICACION)" +
                            " WHERE ERR.ID_COMPANY = @ID_COMPANY AND ERR.COD_ENRUTA = @COD_ENRUTA";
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

        public DataTable ConsultaFicha(int COD_ENRUTA, int COD_NOTIFICACION)
        {
            DataTable dt;

            ListaParamsProc listaParamsProc = new ListaParamsProc();

            try
            {
                listaParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                listaParamsProc.Add("COD_ENRUTA", SqlDbType.Int, COD_ENRUTA);
                listaParamsProc.Add("COD_NOTIFICACION", SqlDbType.Int, COD_NOTIFICACION);
                dt = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM ENRUTA_NOTIFICACIONES_RUTAS WHERE ID_COMPANY=@ID_COMPANY AND COD_ENRUTA=@COD_ENRUTA AND COD_NOTIFICACION=@COD_NOTIFICACION;", listaParamsProc);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            return dt;
        }

        /// <summary>
        /// Every matching row is passed to the same object, so with several linked routes the
        /// result holds the last row's values. With no rows it keeps the zeros set by its
        /// constructor.
        /// </summary>
        public EnRutaNotificacionesRutas CargarFicha(int COD_ENRUTA, int COD_NOTIFICACION)
        {
            EnRutaNotificacionesRutas item = new EnRutaNotificacionesRutas();

            foreach (DataRow dr in ConsultaFicha(COD_ENRUTA, COD_NOTIFICACION).Rows)
            {
                item.LlenaDatos(dr);
            }
            return item;
        }

        public bool Existe(int COD_ENRUTA, int COD_NOTIFICACION)
        {
            string sSQL;
            DataTable dt;
            ListaParamsProc listaParamsProc = new ListaParamsProc();

            sSQL = "SELECT ID_COMPANY FROM ENRUTA_NOTIFICACIONES_RUTAS WHERE ID_COMPANY=@ID_COMPANY AND COD_ENRUTA=@COD_ENRUTA AND COD_NOTIFICACION=@COD_NOTIFICACION;";

            listaParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            listaParamsProc.Add("COD_ENRUTA", SqlDbType.Int, COD_ENRUTA);
            listaParamsProc.Add("COD_NOTIFICACION", SqlDbType.Int, COD_NOTIFICACION);

            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(sSQL, listaParamsProc);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            // Any row counts, so several links for the same pair still give true.
            if (dt.Rows.Count == 0)
                return false;
            else
                return true;
        }

        #endregion
    }
}
