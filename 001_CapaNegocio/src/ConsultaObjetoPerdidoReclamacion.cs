/*
 * Queries the OBJETO_PERDIDO_RECLAMACION table through InterfaceSQL, with every query filtered by
 * the company in Globals.ID_COMPANY. Each method builds SQL text plus a ListaParamsProc of typed
 * parameters, runs it, and returns the DataTable or a value read from it. CargarFicha builds on
 * ConsultaFicha to fill an ObjetoPerdidoReclamacion. ConsultaGrid runs its sort column and
 * direction through two private helpers before splicing them into the ORDER BY clause.
 */
using System;
using System.Data;
using System.Text.RegularExpressions;

namespace Capa_Negocio
{
    public class ConsultaObjetoPerdidoReclamacion
    {
        public ConsultaObjetoPerdidoReclamacion()
        {
        }

        public DataTable ConsultaGrid(string OrderColumn, string OrderDir)
        {
            DataTable dt;
            ListaParamsProc Params = new ListaParamsProc();
            // ORDER BY cannot take SQL parameters, so the column and direction are inserted as
            // text, but only after passing through the two helpers below.
            string strConsulta = string.Format(@"SELECT * FROM OBJETO_PERDIDO_RECLAMACION WHERE ID_COMPANY = @ID_COMPANY ORDER BY {0} {1}", ColumnaOrdenSegura(OrderColumn), DireccionOrdenSegura(OrderDir));

            Params.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(strConsulta, Params);
            }
            catch (Exception ex)
            {
                // Callers receive a plain Exception that carries only the original message, not
                // the original exception type.
                throw new Exception(ex.Message);
            }

            return dt;
        }

        private static string ColumnaOrdenSegura(string OrderColumn)
        {
            // Accepts only names made of letters, digits, underscore, dot and square brackets,
            // such as "OPR.NOMBRE" or "[FECHA_HORA]". Null, empty text, or anything containing
            // spaces or quotes falls back to the key column.
            if (OrderColumn != null && Regex.IsMatch(OrderColumn, @"^[A-Za-z0-9_\.\[\]]+$"))
                return OrderColumn;

            return "COD_OBJETO_PERDIDO_RECLAMACION";
        }

        private static string DireccionOrdenSegura(string OrderDir)
        {
            // Both " desc " and "Desc" yield DESC; null and any other text yield ASC.
            if (OrderDir != null && OrderDir.Trim().Equals("DESC", StringComparison.OrdinalIgnoreCase))
                return "DESC";

            return "ASC";
        }

        public DataTable ConsultaFicha(int COD_OBJETO_PERDIDO_RECLAMACION)
        {
            DataTable dt;
            ListaParamsProc Params = new ListaParamsProc();

            try
            {
                string strConsulta = string.Format(@"SELECT * FROM OBJETO_PERDIDO_RECLAMACION WHERE ID_COMPANY = @ID_COMPANY AND COD_OBJETO_PERDIDO_RECLAMACION = @COD_OBJETO_PERDIDO_RECLAMACION");
                Params.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                Params.Add("COD_OBJETO_PERDIDO_RECLAMACION", SqlDbType.Int, COD_OBJETO_PERDIDO_RECLAMACION);

                dt = InterfaceSQL.EjecutarConsultaSQL(strConsulta, Params);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

            return dt;
        }

        /// <summary>
        /// LlenaDatos is called once per returned row, in order. If no row matches, the caller gets
        /// the freshly constructed object unchanged.
        /// </summary>
        public ObjetoPerdidoReclamacion CargarFicha(int COD_OBJETO_PERDIDO_RECLAMACION)
        {
            ObjetoPerdidoReclamacion Reg = new ObjetoPerdidoReclamacion();

            foreach (DataRow dr in ConsultaFicha(COD_OBJETO_PERDIDO_RECLAMACION).Rows)
            {
                Reg.LlenaDatos(dr);
            }

            return Reg;
        }

        public DataTable ConsultaLocalizar(DateTime FechaIni, DateTime FechaFin)
        {
            // For SERVICIO_TIPO 'D', COD_SERVICIO is returned as stored, and the description comes
            // from SERV_DISCRE matched on code and SERIE_FACT. For 'R', the stored code is
            // resolved through SERV_REITERACION to its COD_SERV_RUTA, and the description comes
            // from SERV_RUTA. Any other type gives NULL for both. The LEFT JOIN keeps rows that
            // have no matching lost-object type, and rows whose ESTADO is 'C' are excluded while a
            // NULL ESTADO is kept.
            string strConsulta = "SELECT OPR.COD_OBJETO_PERDIDO_RECLAMACION, OPT.DESCRIPCION AS TIPO, OPR.FECHA_HORA, OPR.NOMBRE, OPR.DESCRIPCION, OPR.NOTAS, OPR.SERVICIO_TIPO, CASE WHEN OPR.SERVICIO_TIPO = 'D' THEN \tOPR.COD_SERVICIO WHEN OPR.SERVICIO_TIPO = 'R' THEN \t(SELECT RE.COD_SERV_RUTA \tFROM SERV_REITERACION RE \tWHERE RE.ID_COMPANY = OPR.ID_COMPANY \tAND RE.COD_SERV_REITERACION = OPR.COD_SERVICIO) ELSE NULL END AS COD_SERVICIO, CASE WHEN OPR.SERVICIO_TIPO = 'D' THEN \t(SELECT SD.DESCRIPCION \tFROM SERV_DISCRE SD \tWHERE SD.ID_COMPANY = OPR.ID_COMPANY \tAND SD.COD_SERV_DISCRE = OPR.COD_SERVICIO \tAND SD.SERIE_FACT = OPR.SERIE_FACT) WHEN OPR.SERVICIO_TIPO = 'R' THEN \t(SELECT RU.DESCRIPCION \tFROM SERV_REITERACION RE \tJOIN SERV_RUTA RU ON (RE.ID_COMPANY=RU.ID_COMPANY AND RE.COD_SERV_RUTA=RU.COD_SERV_RUTA) \tWHERE RE.ID_COMPANY = OPR.ID_COMPANY \tAND RE.COD_SERV_REITERACION = OPR.COD_SERVICIO) ELSE NULL END AS  SERVICIO FROM OBJETO_PERDIDO_RECLAMACION OPR LEFT JOIN OBJETO_PERDIDO_TIPO OPT ON (OPR.ID_COMPANY=OPT.ID_COMPANY AND OPR.COD_OBJETO_PERDIDO_TIPO=OPT.COD_OBJETO_PERDIDO_TIPO) WHERE OPR.ID_COMPANY = @ID_COMPANY AND CAST(FECHA_HORA AS DATE) >= @FECHA_INI AND CAST(FECHA_HORA AS DATE) <= @FECHA_FIN AND (ESTADO IS NULL OR ESTADO <> 'C') ";

            ListaParamsProc Params = new ListaParamsProc();
            Params.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            // Because FECHA_HORA is cast to DATE and both bounds use >= and <=, both days are
            // inclusive. Passing the same day as FechaIni and FechaFin returns that whole day.
            Params.Add("FECHA_INI", SqlDbType.Date, FechaIni);
            Params.Add("FECHA_FIN", SqlDbType.Date, FechaFin);

            return InterfaceSQL.EjecutarConsultaSQL(strConsulta, Params);
        }

        public bool Existe(int COD_OBJETO_PERDIDO_RECLAMACION)
        {
            string strConsulta;
            DataTable dt;
            ListaParamsProc Params = new ListaParamsProc();

            strConsulta = @"SELECT COD_OBJETO_PERDIDO_RECLAMACION FROM OBJETO_PERDIDO_RECLAMACION WHERE ID_COMPANY = @ID_COMPANY AND COD_OBJETO_PERDIDO_RECLAMACION = @COD_OBJETO_PERDIDO_RECLAMACION";

            Params.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Params.Add("COD_OBJETO_PERDIDO_RECLAMACION", SqlDbType.Int, COD_OBJETO_PERDIDO_RECLAMACION);

            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(strConsulta, Params);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

            // Only the presence of a row matters; the selected column is never read.
            if (dt.Rows.Count == 0)
                return false;

            return true;
        }

        public int RecuperaId()
        {
            string strConsulta;
            DataTable dt;
            ListaParamsProc Params = new ListaParamsProc();

            // MAX always yields a single row. Its value is NULL when the company has no records;
            // for stored codes 3 and 7 it is 7.
            strConsulta = @"SELECT MAX(COD_OBJETO_PERDIDO_RECLAMACION) AS MAX_REG FROM OBJETO_PERDIDO_RECLAMACION WHERE ID_COMPANY = @ID_COMPANY";

            Params.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(strConsulta, Params);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            foreach (DataRow dr in dt.Rows)
            {
                string aux = dr[@"MAX_REG"].ToString();

                // A NULL maximum comes back as DBNull, whose ToString is empty, so an empty table
                // for the company gives 0.
                if (aux == string.Empty) return 0;

                return Convert.ToInt32(aux);
            }
            return 0;
        }
    }
}
