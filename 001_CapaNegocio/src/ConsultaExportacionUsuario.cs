/*
 * Reads export records from EXPORTACION_USUARIO for the company held in Globals.ID_COMPANY, and
 * every query filters on that company through a parameter. ConsultaGrid lists recent exports,
 * ConsultaFicha fetches one export by id, and CargarFicha turns that result into an
 * ExportacionUsuario. RecuperaId reads the highest export id. All queries run through
 * InterfaceSQL.EjecutarConsultaSQL.
 */
using System;
using System.Data;
using System.Drawing.Printing;

namespace Capa_Negocio
{
    public class ConsultaExportacionUsuario
    {
        public ConsultaExportacionUsuario()
        {
        }

        #region Consultas

        public DataTable ConsultaGrid()
        {
            DataTable dt_registros = new DataTable();
            ListaParamsProc parametros = new ListaParamsProc();
            // TOP 1000 is applied after ORDER BY FECHA_HORA DESC, so the grid holds only the 1000
            // most recent exports and older ones are cut off.
            string sql = @"
                            SELECT 
	                            TOP 1000 * FROM 
	                            EXPORTACION_USUARIO WHERE 
	                            ID_COMPANY = @ID_COMPANY 
                            ORDER BY 
	                            FECHA_HORA DESC ";
            try
            {
                parametros.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
                dt_registros = InterfaceSQL.EjecutarConsultaSQL(sql, parametros);
            }
            catch (Exception ex)
            {
                // Callers receive a plain Exception that keeps only the original message, not the
                // original exception type.
                throw new Exception(ex.Message);
            }
            return dt_registros;
        }

        public DataTable ConsultaFicha(int ID_EXPORTACION)
        {
            DataTable dt_registros = new DataTable();
            ListaParamsProc parametros = new ListaParamsProc();
            string sql = @"
                            SELECT 
	                            * FROM 
	                            EXPORTACION_USUARIO WHERE 
	                            ID_COMPANY = @ID_COMPANY 
	                            AND ID_EXPORTACION = @ID_EXPORTACION; ";
            try
            {
                parametros.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
                parametros.Add("ID_EXPORTACION", System.Data.SqlDbType.Int, ID_EXPORTACION);
                dt_registros = InterfaceSQL.EjecutarConsultaSQL(sql, parametros);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            return dt_registros;
        }

        #endregion


        public ExportacionUsuario CargarFicha(int ID_EXPORTACION)
        {
            ExportacionUsuario exportacion = new ExportacionUsuario();
            // If no row matches the id and company, the loop body never runs and the freshly
            // constructed ExportacionUsuario is returned unfilled. Each matching row is passed to
            // LlenaDatos in order.
            foreach (DataRow dr in ConsultaFicha(ID_EXPORTACION).Rows)
            {
                exportacion.LlenaDatos(dr);
            }

            return exportacion;
        }


        public int RecuperaId()
        {
            DataTable dt_registros = new DataTable();
            ListaParamsProc parametros = new ListaParamsProc();
            string sql = @"
                            SELECT 
	                            MAX(ID_EXPORTACION) as MAX_REG FROM 
	                            EXPORTACION_USUARIO WHERE 
	                            ID_COMPANY = @ID_COMPANY ";
            try
            {
                parametros.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
                dt_registros = InterfaceSQL.EjecutarConsultaSQL(sql, parametros);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

            // MAX over no matching rows still returns one row holding NULL, and DBNull converts to
            // an empty string, so a company with no exports gives 0. For example, ids 3 and 7 give
            // 7.
            foreach (DataRow dr in dt_registros.Rows)
            {
                string max = dr["MAX_REG"].ToString();
                if (max == string.Empty) return 0;

                return Convert.ToInt32(max);
            }
            return 0;
        }
    }
}
