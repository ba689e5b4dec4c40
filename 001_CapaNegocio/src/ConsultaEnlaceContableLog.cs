/*
 * Reads accounting-link log entries for the current company, identified by Globals.ID_COMPANY,
 * through InterfaceSQL within the inherited TRANS. ConsultaGrid lists a company's entries newest
 * first, with company, user and PC names. ConsultaFicha fetches one entry's raw columns, and
 * CargarFicha loads them into an EnlaceContableLog. RecuperaId reports the highest log code in
 * use. Each query wraps a failure in a new Exception that carries only the original message.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    public class ConsultaEnlaceContableLog : ObjetoTransaccional
    {
        public ConsultaEnlaceContableLog()
        {
        }

        public DataTable ConsultaGrid(int COD_EMPRESA)
        {
            DataTable dt;
            ListaParamsProc pars = new ListaParamsProc();

            // The inner joins drop log rows that have no matching company or user. The PC column
            // shows the equipment description and falls back to the MAC when no equipment matches
            // the MAC or its description is empty; LEN ignores trailing spaces, so a description
            // of only spaces also falls back.
            string sql = @"SELECT 
	ECL.COD_ENLACE_CONTABLE_LOG, 
	ECL.COD_EMPRESA, 
	E.NOMBRE AS NOMBRE_EMPRESA, 
	ECL.FECHA_HORA, 
	ECL.COD_USUARIO, 
	U.NOMBRE AS NOMBRE_USUARIO, 
	CASE 
		WHEN LEN(ISNULL(ZE.DESCRIPCION, '')) <= 0 THEN ECL.MAC_PC 
		ELSE ZE.DESCRIPCION 
	END AS PC,
	ECL.SOFTWARE_CONTABLE, 
	ECL.TIPO, 
	ECL.FILTROS_JSON, 
	ECL.NOMBRE_ARCHIVO_1, 
	ECL.NOMBRE_ARCHIVO_2, 
	ECL.FECHA_HORA_DESCARGA_GESTOR
FROM 
	ENLACE_CONTABLE_LOG ECL 
	JOIN EMPRESA E ON (
		ECL.ID_COMPANY = E.ID_COMPANY 
		AND ECL.COD_EMPRESA = E.COD_EMPRESA
	)
	JOIN USUARIO U ON (
		ECL.ID_COMPANY = U.ID_COMPANY 
		AND ECL.COD_USUARIO = U.COD_USUARIO
	)
	LEFT JOIN GALLANEX_EQUIPOS ZE ON (
		ECL.ID_COMPANY = ZE.ID_COMPANY 
		AND ECL.MAC_PC = ZE.MAC
	)
WHERE 
	ECL.ID_COMPANY = @ID_COMPANY 
	AND ECL.COD_EMPRESA = @COD_EMPRESA
ORDER BY 
	FECHA_HORA DESC; ";

            try
            {
                pars.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                pars.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
                dt = InterfaceSQL.EjecutarConsultaSQL(sql, pars, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            return dt;
        }

        public DataTable ConsultaFicha(int COD_ENLACE_CONTABLE_LOG)
        {
            DataTable dt;
            ListaParamsProc pars = new ListaParamsProc();

            string sql = @"SELECT 
	* FROM 
	ENLACE_CONTABLE_LOG WHERE 
	ID_COMPANY = @ID_COMPANY 
	AND COD_ENLACE_CONTABLE_LOG = @COD_ENLACE_CONTABLE_LOG; ";

            try
            {
                pars.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                pars.Add("COD_ENLACE_CONTABLE_LOG", SqlDbType.Int, COD_ENLACE_CONTABLE_LOG);

                dt = InterfaceSQL.EjecutarConsultaSQL(sql, pars, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            return dt;
        }

        public EnlaceContableLog CargarFicha(int COD_ENLACE_CONTABLE_LOG)
        {
            EnlaceContableLog objEnlace = new EnlaceContableLog();
            // With no matching row, the object returned is the newly constructed one, never passed
            // to LlenaDatos.
            foreach (DataRow dr in this.ConsultaFicha(COD_ENLACE_CONTABLE_LOG).Rows)
            {
                objEnlace.LlenaDatos(dr);
            }
            return objEnlace;
        }

        public int RecuperaId()
        {
            DataTable dt;
            ListaParamsProc pars = new ListaParamsProc();

            // MAX over no rows still yields one row, holding NULL, so the loop below runs once.
            string sql = @"SELECT 
	MAX(COD_ENLACE_CONTABLE_LOG) AS MAX_REG 
FROM 
	ENLACE_CONTABLE_LOG 
WHERE 
	ID_COMPANY = @ID_COMPANY ";

            try
            {
                pars.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                dt = InterfaceSQL.EjecutarConsultaSQL(sql, pars, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            foreach (DataRow dr in dt.Rows)
            {
                // For stored codes 3 and 7 this returns 7; with none stored, the NULL reads as an
                // empty string and the method returns 0.
                string maxRegistro = dr["MAX_REG"].ToString();
                if (maxRegistro == string.Empty)
                    return 0;
                else
                    return Convert.ToInt32(maxRegistro);
            }
            return 0;
        }
    }
}
