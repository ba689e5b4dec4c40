/*
 * Reads ASISTENTE_INCIDENCIA rows for the current Globals.ID_COMPANY. ConsultaGrid and
 * ConsultaFicha run parameterized SELECTs through InterfaceSQL.EjecutarConsultaSQL and return
 * DataTables. CargarGrid and CargarFicha turn those rows into AsistenteIncidencia objects through
 * LlenaDatos. RecuperaId gives one assistant's highest incidence number, which
 * AsistenteIncidencia.Insert uses to number new rows. Query errors are rethrown as a plain
 * Exception whose message is the class name followed by the original message.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Capa_Negocio
{
    /// <summary>
    /// Clase que contiene toda la lógica de consultas de ASISTENTE_INCIDENCIA
    /// </summary>
    public class ConsultaAsistenteIncidencia
    {
        private string _sOrigenError = "";

        /// <summary>
        /// Constructor de la clase ConsultaAsistenteIncidencia
        /// </summary>
        public ConsultaAsistenteIncidencia()
        {
            Init();
        }
        /// <summary>
        /// Inicializa las propiedades de la clase
        /// </summary>
        private void Init()
        {
            // Holds the full type name, for example Capa_Negocio.ConsultaAsistenteIncidencia. It
            // is prefixed, with no separator, to the message of every rethrown query error.
            _sOrigenError = this.GetType().ToString();
        }
        /// <summary>
        /// Realiza la consulta de ASISTENTE_INCIDENCIA
        /// </summary>
        /// <returns></returns>
        public DataTable ConsultaGrid(int iCodAsistente)
        {
            DataTable dtDatos;
            ListaParamsProc lParams = new ListaParamsProc();

            try
            {
                lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                lParams.Add("COD_ASISTENTE", SqlDbType.Int, iCodAsistente);
                // Lists one assistant's incidences with the newest FECHA first.
                dtDatos = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM ASISTENTE_INCIDENCIA WHERE ID_COMPANY=@ID_COMPANY AND COD_ASISTENTE=@COD_ASISTENTE ORDER BY FECHA DESC;", lParams);
            }
            catch (Exception ex)
            {
                // Only the message is carried over; the caught exception is not attached as an
                // inner exception.
                throw new Exception(_sOrigenError + ex.Message);
            }
            return dtDatos;
        }
        /// <summary>
        /// Realiza la consulta de ASISTENTE_INCIDENCIA
        /// </summary>
        /// <returns></returns>
        public DataTable ConsultaFicha(int iCodAsistente, int iCodAsistenteIncidencia)
        {
            DataTable dtDatos;
            ListaParamsProc lParams = new ListaParamsProc();

            try
            {
                lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                lParams.Add("COD_ASISTENTE", SqlDbType.Int, iCodAsistente);
                lParams.Add("COD_ASISTENTE_INCIDENCIA", SqlDbType.Int, iCodAsistenteIncidencia);
                dtDatos = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM ASISTENTE_INCIDENCIA WHERE ID_COMPANY=@ID_COMPANY AND COD_ASISTENTE=@COD_ASISTENTE AND COD_ASISTENTE_INCIDENCIA=@COD_ASISTENTE_INCIDENCIA", lParams);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            return dtDatos;
        }
        /// <summary>
        /// Carga el grid de ASISTENTE_INCIDENCIA
        /// </summary>
        /// <returns></returns>
        public List<AsistenteIncidencia> CargarGrid(int iCodAsistente)
        {
            AsistenteIncidencia objAsistenteIncidencia;
            List<AsistenteIncidencia> listAsistenteIncidencia = new List<AsistenteIncidencia>();
            // Each row gets its own fresh object, so values never carry over between rows. An
            // assistant with no incidences yields an empty list.
            foreach (DataRow dr in ConsultaGrid(iCodAsistente).Rows)
            {
                objAsistenteIncidencia = new AsistenteIncidencia();
                objAsistenteIncidencia.LlenaDatos(dr);
                listAsistenteIncidencia.Add(objAsistenteIncidencia);
            }
            return listAsistenteIncidencia;
        }
        /// <summary>
        /// Carga la ficha de la clase AsistenteIncidencia
        /// </summary>
        /// <returns></returns>
        public AsistenteIncidencia CargarFicha(int iCodAsistente, int iCodAsistenteIncidencia)
        {
            AsistenteIncidencia objAsistenteIncidencia = new AsistenteIncidencia();
            // With no matching row, the returned object is not null but keeps its Init defaults
            // (COD_ASISTENTE 0, dates at MinValue). With several rows, later rows overwrite the
            // values set by earlier ones.
            foreach (DataRow dr in ConsultaFicha(iCodAsistente, iCodAsistenteIncidencia).Rows)
            {
                objAsistenteIncidencia.LlenaDatos(dr);
            }
            return objAsistenteIncidencia;
        }
        /// <summary>
        /// Permite calcular un nuevo Id
        /// </summary>
        /// <returns></returns>
        public int RecuperaId(int iCodAsistente)
        {
            string sSql;
            DataTable dtDatos;
            ListaParamsProc lParams = new ListaParamsProc();

            lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lParams.Add("COD_ASISTENTE", SqlDbType.Int, iCodAsistente);

            // MAX without GROUP BY returns one row even when nothing matches, and that row holds
            // NULL.
            sSql = "SELECT MAX(COD_ASISTENTE_INCIDENCIA) AS MAX_REG FROM ASISTENTE_INCIDENCIA WHERE ID_COMPANY=@ID_COMPANY AND COD_ASISTENTE=@COD_ASISTENTE;";
            try
            {
                dtDatos = InterfaceSQL.EjecutarConsultaSQL(sSql, lParams);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            foreach (DataRow dr in dtDatos.Rows)
            {
                // NULL turns into an empty string and gives 0; otherwise the highest number is
                // returned, for example 5 for incidences 1, 2 and 5. The loop only ever reads the
                // first row.
                string result = dr["MAX_REG"].ToString();
                if (result == string.Empty) return 0;
                return Convert.ToInt32(result);
            }
            return 0;
        }
    }
}
