/*
 * Reads the incidents of a reiteration service from SERV_REITERACION_INCI for the company in
 * Globals.ID_COMPANY. Queries run through InterfaceSQL, and failures are rethrown with this
 * class's type name prefixed. The grid query adds a display code to each row, and the single-row
 * query feeds CargarFicha. RecuperaId supplies the highest incident number, which
 * ServReiteracionIncidencia.Insert uses to number a new incident.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    public class ConsultaServReiteracionIncidencia
    {
        private string _sOrigenError;

        #region Constructor
        public ConsultaServReiteracionIncidencia()
        {
            Init();
        }

        private void Init()
        {
            _sOrigenError = GetType().ToString();
        }
        #endregion


        #region Métodos

        public DataTable ConsultaGrid(int CodServReiteracion)
        {
            DataTable dtDatos;
            ListaParamsProc lpParametros = new ListaParamsProc();
            lpParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lpParametros.Add("COD_SERV_REITERACION", SqlDbType.Int, CodServReiteracion);
            try
            {
                dtDatos = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM SERV_REITERACION_INCI WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_REITERACION=@COD_SERV_REITERACION", lpParametros);

                // The display column is computed here rather than read from the table. It uses the
                // same "R{service}-{incident}" form as
                // ServReiteracionIncidencia.COD_INCIDENCIA_DISPLAY, so the two must change
                // together; for example, service 12, incident 3 shows as R12-3.
                dtDatos.Columns.Add("COD_INCIDENCIA_DISPLAY", typeof(string));

                foreach(DataRow dr in dtDatos.Rows)
                {
                    dr["COD_INCIDENCIA_DISPLAY"] = string.Format("R{0}-{1}", dr["COD_SERV_REITERACION"], dr["ID_INCIDENCIA"]);
                }

                // Marks the filled rows as unchanged, so the computed values do not show up as
                // pending modifications to code that checks RowState or GetChanges.
                dtDatos.AcceptChanges();
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            return dtDatos;
        }

        public DataTable ConsultaFicha(int COD_SERV_REITERACION, int ID_INCIDENCIA)
        {
            DataTable dtDatos;
            ListaParamsProc lpParametros = new ListaParamsProc();
            try
            {
                lpParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                lpParametros.Add("COD_SERV_REITERACION", SqlDbType.Int, COD_SERV_REITERACION);
                lpParametros.Add("ID_INCIDENCIA", SqlDbType.Int, ID_INCIDENCIA);
                dtDatos = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM SERV_REITERACION_INCI WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_REITERACION=@COD_SERV_REITERACION AND ID_INCIDENCIA=@ID_INCIDENCIA;", lpParametros);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            return dtDatos;
        }

        /// <summary>
        /// No matching row leaves the Init defaults in place, including MinValue dates and empty
        /// strings. ID_COMPANY is never taken from the row.
        /// </summary>
        public ServReiteracionIncidencia CargarFicha(int COD_SERV_REITERACION, int ID_INCIDENCIA)
        {
            ServReiteracionIncidencia poObjeto = new ServReiteracionIncidencia();
            foreach (DataRow dr in ConsultaFicha(COD_SERV_REITERACION, ID_INCIDENCIA).Rows)
            {
                poObjeto.LlenaDatos(dr);
            }
            return poObjeto;
        }
        #endregion


        #region Recupera Id Máximo Registrado
        /// <summary>
        /// Returns the highest ID_INCIDENCIA of the service, or 0 when it has none. MAX over no
        /// rows returns a single NULL, whose text is empty. Example: incidents 1, 2 and 4 give 4,
        /// so the next Insert numbers its incident 5.
        /// </summary>
        public int RecuperaId(int CodServReiteracion)
        {
            string sSql;
            DataTable dtDatos;
            ListaParamsProc lpParametros = new ListaParamsProc();

            lpParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lpParametros.Add("COD_SERV_REITERACION", SqlDbType.Int, CodServReiteracion);
            sSql = "SELECT MAX(ID_INCIDENCIA) AS MAX_REG FROM SERV_REITERACION_INCI WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_REITERACION=@COD_SERV_REITERACION";
            try
            {
                dtDatos = InterfaceSQL.EjecutarConsultaSQL(sSql, lpParametros);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            foreach (DataRow dr in dtDatos.Rows)
            {
                string sId = dr["MAX_REG"].ToString();
                if (sId == string.Empty)
                    return 0;

                return Convert.ToInt32(sId);
            }

            return 0;
        }
        #endregion

    }
}
