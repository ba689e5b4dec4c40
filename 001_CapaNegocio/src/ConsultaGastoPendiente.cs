/*
 * Reads pending-expense rows for the current company from GASTO_PENDIENTE. Every query binds
 * Globals.ID_COMPANY through a ListaParamsProc list and runs through
 * InterfaceSQL.EjecutarConsultaSQL. ConsultaGrid returns the joined listing for a grid.
 * ConsultaFicha returns the rows for one key made of ID_REGISTRO, COD_SERV_DISCRE and SERIE_FACT,
 * CargarFicha loads those rows into a GastoPendiente, and Existe reports whether that key has any
 * row. Query failures are rethrown as a plain Exception whose message starts with the class name.
 */
using Newtonsoft.Json;
using System;
using System.Data;
using System.Data.SqlClient;

namespace Capa_Negocio
{
    public class ConsultaGastoPendiente
    {

        /// <summary>
        /// Holds the full type name from GetType, such as "Capa_Negocio.ConsultaGastoPendiente". It
        /// is joined to the caught message with no separator.
        /// </summary>
        private string _sOrigenError;

        public ConsultaGastoPendiente()
        {
            Init();
        }

        private void Init()
        {
            _sOrigenError = GetType().ToString();
        }

        #region Public Methods
        public DataTable ConsultaGrid()
        {
            DataTable dt;
            ListaParamsProc parameters = new ListaParamsProc();

            parameters.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            // TIENE_FOTO yields 1 or 0, so the grid learns whether a photo exists without loading
            // FOTO. The inner joins drop any expense whose concept or service row is missing. The
            // LEFT JOIN keeps expenses with no matching driver, and NOMBRE_CONDUCTOR is then NULL.
            // HORA_SALIDA is cast to time so rows sort chronologically within a date; a value that
            // cannot convert makes the whole query fail.
            string sql = "SELECT CASE WHEN GP.FOTO IS NULL THEN 0 ELSE 1 END AS TIENE_FOTO, GP.ID_REGISTRO, SD.COD_SERV_DISCRE, SD.SERIE_FACT, "
                    + "SD.FECHA_SALIDA, SD.HORA_SALIDA, SD.DESCRIPCION AS DESCRIPCION_DISCRE, GP.DESCRIPCION AS DESCRIPCION_GASTO, "
                    + "GC.COD_GASTO_CONCEPTO, GC.DESCRIPCION AS DESCRIPCION_GASTO_CONCEPTO, GP.NOTAS, GP.IMPORTE, "
                    + "GP.FECHA AS GASTO_FECHA, CON.NOMBRE AS NOMBRE_CONDUCTOR, GP.PAGADO_CONDUCTOR FROM GASTO_PENDIENTE GP "
                    + "JOIN GASTO_CONCEPTO GC ON (GP.ID_COMPANY=GC.ID_COMPANY AND GP.COD_GASTO_CONCEPTO=GC.COD_GASTO_CONCEPTO) "
                    + "JOIN SERV_DISCRE SD ON (GP.ID_COMPANY=SD.ID_COMPANY AND GP.COD_SERV_DISCRE=SD.COD_SERV_DISCRE AND "
                    + "GP.SERIE_FACT=SD.SERIE_FACT) "
                    + "LEFT JOIN CONDUCTOR CON ON (GP.ID_COMPANY=CON.ID_COMPANY AND GP.COD_CONDUCTOR=CON.COD_CONDUCTOR) "
                    + "WHERE GP.ID_COMPANY = @ID_COMPANY ORDER BY SD.FECHA_SALIDA ASC, CAST(SD.HORA_SALIDA AS time) ASC";

            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(sql, parameters);
            }
            catch (Exception ex)
            {
                // Only the message text carries over into the new exception, prefixed by the class
                // name; the caught exception itself is not attached.
                throw new Exception(_sOrigenError + ex.Message);
            }

            return dt;
        }

        public DataTable ConsultaFicha(int ID_REGISTRO, int COD_SERV_DISCRE, string SERIE_FACT)
        {
            DataTable dt;
            ListaParamsProc parameters = new ListaParamsProc();

            try
            {
                // The three key values together pick the row, always within the current company.
                parameters.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                parameters.Add("ID_REGISTRO", SqlDbType.Int, ID_REGISTRO);
                parameters.Add("COD_SERV_DISCRE", SqlDbType.Int, COD_SERV_DISCRE);
                parameters.Add("SERIE_FACT", SqlDbType.VarChar, SERIE_FACT);

                dt = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM GASTO_PENDIENTE WHERE ID_COMPANY=@ID_COMPANY AND "
                                              + "ID_REGISTRO=@ID_REGISTRO AND COD_SERV_DISCRE=@COD_SERV_DISCRE AND "
                                              + "SERIE_FACT=@SERIE_FACT;", parameters);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            return dt;
        }

        public GastoPendiente CargarFicha(int ID_REGISTRO, int COD_SERV_DISCRE, string SERIE_FACT)
        {
            GastoPendiente cArt = new GastoPendiente();

            // Each returned row goes to LlenaDatos in turn. With no match, the object comes back
            // as its constructor left it. With several rows, the last one is applied last.
            foreach (DataRow dr in ConsultaFicha(ID_REGISTRO, COD_SERV_DISCRE, SERIE_FACT).Rows)
            {
                cArt.LlenaDatos(dr);
            }

            return cArt;
        }

        public bool Existe(int ID_REGISTRO, int COD_SERV_DISCRE, string SERIE_FACT)
        {
            string sql;
            DataTable dt;
            ListaParamsProc parameters = new ListaParamsProc();

            sql = "SELECT ID_COMPANY FROM GASTO_PENDIENTE WHERE ID_COMPANY=@ID_COMPANY AND ID_REGISTRO=@ID_REGISTRO AND "
                + "COD_SERV_DISCRE=@COD_SERV_DISCRE AND SERIE_FACT=@SERIE_FACT;";

            // These Add calls sit outside the try, so a failure here reaches the caller unwrapped.
            parameters.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parameters.Add("ID_REGISTRO", SqlDbType.Int, ID_REGISTRO);
            parameters.Add("COD_SERV_DISCRE", SqlDbType.Int, COD_SERV_DISCRE);
            parameters.Add("SERIE_FACT", SqlDbType.VarChar, SERIE_FACT);

            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(sql, parameters);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            // Only presence matters here; the single selected column is never read.
            if (dt.Rows.Count == 0)
                return false;
            else
                return true;

        }
        #endregion
    }
}
