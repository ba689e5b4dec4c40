/*
 * Reads incident rows from SERV_REITERACION_INCI, always limited to the company in
 * Globals.ID_COMPANY, and returns them either as raw DataTables or as
 * ServicioReiteracionIncidencia objects filled through LlenaDatos. Each query builds named
 * parameters in a ListaParamsProc and hands the SQL text to InterfaceSQL.EjecutarConsultaSQL.
 * CargarGrid and CargarFicha sit on top of ConsultaGrid and ConsultaFicha. Any query failure is
 * rethrown as a new Exception whose message starts with the class's type name. The only instance
 * state is that prefix, which the constructor sets.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Capa_Negocio
{
    public class ConsultaServicioReiteracionIncidencia
    {
        /// <summary>
        /// Error-message prefix holding the runtime type's full name. It is joined to the caller's
        /// message with no separator.
        /// </summary>
        private string _sOrigenError;

        public ConsultaServicioReiteracionIncidencia() {
            Init();
        }

        private void Init() {
            // GetType gives the runtime type, so a derived class would report its own name here.
            _sOrigenError = this.GetType().ToString();
        }

        public DataTable ConsultaGrid()
        {
            DataTable DT;
            ListaParamsProc params_sql = new ListaParamsProc();
            params_sql.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            try {
                DT = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM SERV_REITERACION_INCI WHERE ID_COMPANY=@ID_COMPANY", params_sql);
            }
            catch (Exception ex) {
                // Only the message text is carried over. The original exception is not attached as
                // InnerException, so its type and stack trace are lost.
                throw new Exception(_sOrigenError + ex.Message);
            }
            return DT;
        }
        /// <summary>
        /// Same query as the parameterless overload, narrowed to the rows of one reiteration code.
        /// </summary>
        public DataTable ConsultaGrid(int COD_SERV_REITERACION)
        {
            DataTable DT;
            ListaParamsProc params_sql = new ListaParamsProc();
            params_sql.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            params_sql.Add("COD_SERV_REITERACION", SqlDbType.Int, COD_SERV_REITERACION);
            try {
                DT = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM SERV_REITERACION_INCI WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_REITERACION=@COD_SERV_REITERACION", params_sql);
            }
            catch (Exception ex) {
                throw new Exception(_sOrigenError + ex.Message);
            }
            return DT;
        }
        public DataTable ConsultaGridIncidenciasRuta(int COD_SERV_RUTA)
        {
            DataTable DT;
            ListaParamsProc params_sql = new ListaParamsProc();
            params_sql.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            params_sql.Add("COD_SERV_RUTA", SqlDbType.Int, COD_SERV_RUTA);
            try {
                // The route code is stored on SERV_REITERACION, not on the incident table. The
                // join matches both company and reiteration code, and the WHERE clause filters on
                // the SR side. Rows come back newest first by FECHA.
                string SQL = "SELECT SRI.* FROM SERV_REITERACION_INCI SRI JOIN SERV_REITERACION SR ON(SR.ID_COMPANY = SRI.ID_COMPANY AND SR.COD_SERV_REITERACION = SRI.COD_SERV_REITERACION) WHERE SR.ID_COMPANY=@ID_COMPANY AND SR.COD_SERV_RUTA=@COD_SERV_RUTA ORDER BY FECHA DESC";
                DT = InterfaceSQL.EjecutarConsultaSQL(SQL, params_sql);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            return DT;
        }
        /// <summary>
        /// Filters on company, reiteration code and incident id together, which are the same keys
        /// Existe checks.
        /// </summary>
        public DataTable ConsultaFicha(int COD_SERV_REITERACION, int ID_INCIDENCIA)
        {
            DataTable DT;
            ListaParamsProc params_sql = new ListaParamsProc();
            try
            {
                params_sql.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                params_sql.Add("COD_SERV_REITERACION", SqlDbType.Int, COD_SERV_REITERACION);
                params_sql.Add("ID_INCIDENCIA", SqlDbType.Int, ID_INCIDENCIA);
                DT = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM SERV_REITERACION_INCI WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_REITERACION=@COD_SERV_REITERACION AND ID_INCIDENCIA=@ID_INCIDENCIA;", params_sql);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            return DT;
        }
        /// <summary>
        /// Builds one new object per row of the company-wide query. If there are no rows, the
        /// result is an empty list, not null.
        /// </summary>
        public List<ServicioReiteracionIncidencia> CargarGrid() {
            ServicioReiteracionIncidencia incidenciaReiteracion;
            List<ServicioReiteracionIncidencia> lista_FC = new List<ServicioReiteracionIncidencia>();
            foreach (DataRow FILA in ConsultaGrid().Rows) {
                incidenciaReiteracion = new ServicioReiteracionIncidencia();
                incidenciaReiteracion.LlenaDatos(FILA);
                lista_FC.Add(incidenciaReiteracion);
            }
            return lista_FC;
        }
        public ServicioReiteracionIncidencia CargarFicha(int COD_SERV_REITERACION, int ID_INCIDENCIA)
        {
            ServicioReiteracionIncidencia incidenciaReiteracion = new ServicioReiteracionIncidencia();
            // Every matching row is passed in turn to the same object. If nothing matches, the
            // caller gets a freshly constructed instance that LlenaDatos never touched.
            foreach (DataRow FILA in ConsultaFicha(COD_SERV_REITERACION, ID_INCIDENCIA).Rows)
            {
                incidenciaReiteracion.LlenaDatos(FILA);
            }           
            return incidenciaReiteracion;            
        }

        public bool Existe(int COD_SERV_REITERACION, int ID_INCIDENCIA)
        {
            string SQL;           
            DataTable DT;
            ListaParamsProc params_sql = new ListaParamsProc();
            // Only ID_COMPANY is selected because the method looks at the row count alone.
            SQL = "SELECT ID_COMPANY FROM SERV_REITERACION_INCI WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_REITERACION=@COD_SERV_REITERACION AND ID_INCIDENCIA=@ID_INCIDENCIA;";
            params_sql.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            params_sql.Add("COD_SERV_REITERACION", SqlDbType.Int, COD_SERV_REITERACION);
            params_sql.Add("ID_INCIDENCIA", SqlDbType.Int, ID_INCIDENCIA);
            try
            {
                DT = InterfaceSQL.EjecutarConsultaSQL(SQL, params_sql);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            // One or more matching rows counts as existing.
            if (DT.Rows.Count == 0)
                return false;
            else
                return true;
        }

        public int RecuperaId()
        {
            string SQL;
            DataTable DT;
            ListaParamsProc params_sql = new ListaParamsProc();
            params_sql.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            // The maximum is taken over all of the company's incidents, not per reiteration. For
            // example, stored ids 3 and 7 give 7.
            SQL = "SELECT MAX(ID_INCIDENCIA) AS MAX_REG FROM SERV_REITERACION_INCI WHERE ID_COMPANY=@ID_COMPANY";
            try
            {
                DT = InterfaceSQL.EjecutarConsultaSQL(SQL, params_sql);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            foreach (DataRow FILA in DT.Rows)
            {
                string MAX_REG = FILA["MAX_REG"].ToString();
                // With no rows for the company, MAX returns NULL, and the value's ToString gives
                // an empty string, so 0 is returned. The loop returns on the first row, and the
                // final return 0 covers a result with no rows.
                if (MAX_REG == string.Empty)
                    return 0;
                else
                    return Convert.ToInt32(MAX_REG);
            }
            return 0;
        }
    }
}
