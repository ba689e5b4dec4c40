/*
 * Reads rows of ENCUESTA_USUARIO_CARACTERISTICAS for the current company and a survey code,
 * sending parameterised SQL through InterfaceSQL.EjecutarConsultaSQL with values collected in a
 * ListaParamsProc. ConsultaGrid returns every row of a survey, and ConsultaFicha narrows that to
 * one row code. CargarFicha turns the ConsultaFicha result into an EncuestaUsuarioCaracteristicas
 * object. Existe reports whether a key is present, and RecuperaId returns the highest row code of
 * a survey. Query errors are rethrown as a new Exception that carries only the original message.
 */
using System;
using System.Data;
//agregar librerias
using DevExpress.XtraEditors;

namespace Capa_Negocio {
    public class ConsultaEncuestaUsuarioCaracteristicas {

        public ConsultaEncuestaUsuarioCaracteristicas() {
        }

        /// <summary>
        /// consultam tota la info per l'encuesta
        /// </summary>
        /// <param name="COD_ENCUESTA">Codi de l'encuesta</param>
        /// <returns></returns>
        public DataTable ConsultaGrid(int COD_ENCUESTA) {
            DataTable dt;
            ListaParamsProc param = new ListaParamsProc();
            try {
                // string.Format has no arguments here, so the text comes back unchanged; the
                // values are bound through the @ parameters rather than inserted into the SQL
                // text.
                string SQL = string.Format(@"SELECT * FROM ENCUESTA_USUARIO_CARACTERISTICAS WHERE ID_COMPANY = @ID_COMPANY AND COD_ENCUESTA = @COD_ENCUESTA");
                // ID_COMPANY is read from the shared Globals state, so the rows returned depend on
                // which company is set at the moment of the call.
                param.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
                param.Add("COD_ENCUESTA", System.Data.SqlDbType.Int, COD_ENCUESTA);
                dt = InterfaceSQL.EjecutarConsultaSQL(SQL, param);
            } catch(Exception e) {
                throw new Exception(e.Message);
            }
            return dt;
        }

        /// <summary>
        /// cosutla la fima indicada
        /// </summary>
        /// <param name="COD_ENCUESTA">Codi de l'encuesta</param>
        /// <param name="COD_ENCUESTA_CARACTERISTICAS">Codi de la fila</param>
        /// <returns></returns>
        public DataTable ConsultaFicha(int COD_ENCUESTA, int COD_ENCUESTA_CARACTERISTICAS) {
            DataTable dt;
            ListaParamsProc param = new ListaParamsProc();
            try {
                string SQL = string.Format(@"SELECT * FROM ENCUESTA_USUARIO_CARACTERISTICAS WHERE ID_COMPANY = @ID_COMPANY AND COD_ENCUESTA = @COD_ENCUESTA AND COD_ENCUESTA_CARACTERISTICAS = @COD_ENCUESTA_CARACTERISTICAS");
                param.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
                param.Add("COD_ENCUESTA", System.Data.SqlDbType.Int, COD_ENCUESTA);
                param.Add("COD_ENCUESTA_CARACTERISTICAS", System.Data.SqlDbType.Int, COD_ENCUESTA_CARACTERISTICAS);
                dt = InterfaceSQL.EjecutarConsultaSQL(SQL, param);
            } catch(Exception e) {
                throw new Exception(e.Message);
            }
            return dt;
        }

        /// <summary>
        /// cargam la informacio de la fila
        /// </summary>
        /// <param name="COD_ENCUESTA">Codi de l'encuesta</param>
        /// <param name="COD_ENCUESTA_CARACTERISTICAS">Codi de la fila</param>
        /// <returns></returns>
        public EncuestaUsuarioCaracteristicas CargarFicha(int COD_ENCUESTA, int COD_ENCUESTA_CARACTERISTICAS) {
            EncuestaUsuarioCaracteristicas encuestaUsuarioCaracteristicas = new EncuestaUsuarioCaracteristicas();
            // If nothing matches, the loop body never runs and the caller gets a freshly
            // constructed, unfilled object. If several rows match, each one is passed to
            // LlenaDatos on the same object, in turn.
            foreach(DataRow rw in ConsultaFicha(COD_ENCUESTA, COD_ENCUESTA_CARACTERISTICAS).Rows) {
                encuestaUsuarioCaracteristicas.LlenaDatos(rw);
            }
            return encuestaUsuarioCaracteristicas;
        }

        /// <summary>
        /// miram si existeix ja la fila amb els criteris indicats
        /// </summary>
        /// <param name="COD_ENCUESTA">Codi de l'encuesta</param>
        /// <param name="COD_ENCUESTA_CARACTERISTICAS">Codi de la fila</param>
        /// <returns></returns>
        public bool Existe(int COD_ENCUESTA, int COD_ENCUESTA_CARACTERISTICAS) {
            string SQL;
            DataTable dt;
            ListaParamsProc param = new ListaParamsProc();
            // Only the key column is selected, because the caller needs nothing but the number of
            // rows.
            SQL = "SELECT COD_ENCUESTA_CARACTERISTICAS FROM ENCUESTA_USUARIO_CARACTERISTICAS WHERE ID_COMPANY = @ID_COMPANY AND COD_ENCUESTA = @COD_ENCUESTA AND COD_ENCUESTA_CARACTERISTICAS = @COD_ENCUESTA_CARACTERISTICAS";
            param.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
            param.Add("COD_ENCUESTA", System.Data.SqlDbType.Int, COD_ENCUESTA);
            param.Add("COD_ENCUESTA_CARACTERISTICAS", System.Data.SqlDbType.Int, COD_ENCUESTA_CARACTERISTICAS);
            try {
                dt = InterfaceSQL.EjecutarConsultaSQL(SQL, param);
            } catch(Exception e) {
                throw new Exception(e.Message);
            }
            // Any count above zero gives true, so a key that matches two rows is treated the same
            // as one that matches a single row.
            if(dt.Rows.Count == 0) {
                return false;
            } else {
                return true;
            }
        }

        /// <summary>
        /// recuperam el numero de fila
        /// </summary>
        /// <param name="COD_ENCUESTA"></param>
        /// <returns></returns>
        public int RecuperaId(int COD_ENCUESTA) {
            string SQL;
            DataTable dt;
            ListaParamsProc param = new ListaParamsProc();
            // MAX over a survey with no rows still yields one row, and its MAX_REG value is NULL
            // rather than absent.
            SQL = "SELECT MAX(COD_ENCUESTA_CARACTERISTICAS) AS MAX_REG FROM ENCUESTA_USUARIO_CARACTERISTICAS WHERE ID_COMPANY = @ID_COMPANY AND COD_ENCUESTA = @COD_ENCUESTA";
            param.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
            param.Add("COD_ENCUESTA", System.Data.SqlDbType.Int, COD_ENCUESTA);
            try {
                dt = InterfaceSQL.EjecutarConsultaSQL(SQL, param);
            } catch(Exception e) {
                throw new Exception(e.Message);
            }
            foreach(DataRow rw in dt.Rows) {
                // A NULL MAX_REG comes back as DBNull, whose ToString is empty, so it maps to 0.
                // For example, stored codes 1, 2 and 5 give "5", which becomes 5.
                string id = rw["MAX_REG"].ToString();
                if(id == string.Empty)
                    return 0;
                return Convert.ToInt32(id);
            }
            // Reached only when the query returns no rows at all; with MAX this normally does not
            // happen.
            return 0;
        }

    }
}
