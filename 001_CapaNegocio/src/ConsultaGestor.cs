/*
 * Reads rows of the GESTOR table, always filtered by the company in Globals.ID_COMPANY. It
 * supports listing, loading a single record, checking that a code exists and finding the highest
 * code in use. Each query builds a fresh parameter list and runs through
 * InterfaceSQL.EjecutarConsultaSQL. CargarFicha builds on ConsultaFicha to fill a Gestor object.
 */
using System;
using System.Data.SqlClient;
using System.Data;

namespace Capa_Negocio
{
   public class ConsultaGestor : ObjetoTransaccional
    {
        public ConsultaGestor()
        {
        }

        /// <summary>
        /// Returns every manager of the current company, ordered by code ascending.
        /// </summary>
        public DataTable ConsultaGrid()
        {
            DataTable dt;
            ListaParamsProc lstParams = new ListaParamsProc();

            string sql = @"SELECT 
	* FROM 
	GESTOR WHERE 
	ID_COMPANY = @ID_COMPANY ORDER BY 
	COD_GESTOR ASC; ";

            try
            {
                lstParams.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
                dt = InterfaceSQL.EjecutarConsultaSQL(sql, lstParams);
            }
            catch (Exception ex)
            {
                // Any failure is rethrown as a plain Exception that carries only the original
                // message, so callers cannot catch it by its original type.
                throw new Exception(ex.Message);
            }
            return dt;
        }


        public DataTable ConsultaFicha(int COD_GESTOR)
        {
            DataTable dt;
            ListaParamsProc lstParams = new ListaParamsProc();

            string sql = @"SELECT 
	* FROM 
	GESTOR WHERE 
	ID_COMPANY = @ID_COMPANY 
	AND COD_GESTOR = @COD_GESTOR; ";
            try
            {
                lstParams.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
                lstParams.Add("COD_GESTOR", System.Data.SqlDbType.Int, COD_GESTOR);
                dt = InterfaceSQL.EjecutarConsultaSQL(sql, lstParams);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            return dt;
        }

        public Gestor CargarFicha(int COD_GESTOR)
        {
            // If no row matches, the freshly constructed Gestor is returned untouched. If several
            // rows matched, each would overwrite the previous one and the last would win.
            Gestor cargar = new Gestor();
            foreach (DataRow dr in ConsultaFicha(COD_GESTOR).Rows)
            {
                cargar.LlenaDatos(dr);
            }
            return cargar;
        }

        public bool Existe(int COD_GESTOR)
        {
            DataTable dt;
            ListaParamsProc lstParams = new ListaParamsProc();

            string sql = @"SELECT 
	COD_GESTOR FROM 
	GESTOR 
WHERE 
	ID_COMPANY = @ID_COMPANY 
	AND COD_GESTOR = @COD_GESTOR; ";
            try
            {
                lstParams.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
                lstParams.Add("COD_GESTOR", System.Data.SqlDbType.Int, COD_GESTOR);
                dt = InterfaceSQL.EjecutarConsultaSQL(sql, lstParams);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            // True when at least one row exists for that code in the current company.
            return dt.Rows.Count > 0;
        }

        /// <summary>
        /// Returns the highest COD_GESTOR of the company, or 0 when it has none. For example, codes
        /// 3, 7 and 12 give 12.
        /// </summary>
        public int RecuperaId()
        {
            DataTable dt;
            ListaParamsProc lstParams = new ListaParamsProc();

            string sql = @"SELECT 
	MAX(COD_GESTOR) as MAX_REG FROM 
	GESTOR WHERE 
	ID_COMPANY = @ID_COMPANY; ";
            try
            {
                lstParams.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
                dt = InterfaceSQL.EjecutarConsultaSQL(sql, lstParams);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

            foreach (DataRow dr in dt.Rows)
            {
                string maximo = dr["MAX_REG"].ToString();
                // MAX over no rows still yields one row, but its value is NULL, and ToString() of
                // DBNull is empty, hence this check.
                if (maximo == string.Empty) return 0;
                return Convert.ToInt32(maximo);
            }

            // Reached only if the query returned no row at all.
            return 0;
        }
    }
}
