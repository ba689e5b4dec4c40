/*
 * Reads rows of SERV_REITERACION_DIETA for the company in Globals.ID_COMPANY through InterfaceSQL,
 * running each query inside the TRANS transaction inherited from ObjetoTransaccional. The Consulta
 * methods return raw DataTables, and CargarGrid and CargarFicha turn those rows into
 * ServicioReiteracionDieta objects through LlenaDatos. Existe checks whether a service and diet
 * code pair is present, and RecuperaId returns the highest diet code for a service.
 * ConsultaImportesListadoReiteraciones turns a comma-separated code string into one SQL parameter
 * per code. Every query filters by company.
 */
using System;
using System.Collections.Generic;
using System.Data;
using DevExpress.XtraEditors;

namespace Capa_Negocio
{
    public class ConsultaServicioReiteracionDieta : ObjetoTransaccional
    {
        public ConsultaServicioReiteracionDieta()
        {
        }

        /// <summary>
        /// Returns every row for the current company with no other filter, and CargarGrid builds
        /// its list from this table.
        /// </summary>
        public DataTable ConsultaGrid()
        {
            DataTable dt;
            ListaParamsProc LstParams = new ListaParamsProc();

            string sSQL =
                "SELECT \t* " +
                "FROM \tSERV_REITERACION_DIETA " +
                "WHERE \tID_COMPANY = @ID_COMPANY ";

            try
            {
                LstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                dt = InterfaceSQL.EjecutarConsultaSQL(sSQL, LstParams, TRANS);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dt;
        }

        /// <summary>
        /// Matches one row by the two codes within the current company, and returns an empty table
        /// when nothing matches.
        /// </summary>
        public DataTable ConsultaFicha(int COD_SERV_REITERACION, int COD_DIETA)
        {
            DataTable dt;
            ListaParamsProc LstParams = new ListaParamsProc();

            string sSQL =
                "SELECT \t* " +
                "FROM \tSERV_REITERACION_DIETA " +
                "WHERE \tID_COMPANY = @ID_COMPANY " +
                "	AND COD_SERV_REITERACION = @COD_SERV_REITERACION " +
                "	AND COD_DIETA = @COD_DIETA; ";

            try
            {
                LstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                LstParams.Add("COD_SERV_REITERACION", SqlDbType.Int, COD_SERV_REITERACION);
                LstParams.Add("COD_DIETA", SqlDbType.Int, COD_DIETA);
                dt = InterfaceSQL.EjecutarConsultaSQL(sSQL, LstParams, TRANS);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dt;
        }

        /// <summary>
        /// Creates one object per returned row, in query order, so an empty table gives an empty
        /// list and never null.
        /// </summary>
        public List<ServicioReiteracionDieta> CargarGrid()
        {
            ServicioReiteracionDieta oServicioReiteracionDieta;
            List<ServicioReiteracionDieta> lstServicioReiteracionDieta = new List<ServicioReiteracionDieta>();

            foreach (DataRow dr in ConsultaGrid().Rows)
            {
                oServicioReiteracionDieta = new ServicioReiteracionDieta();
                oServicioReiteracionDieta.LlenaDatos(dr);
                lstServicioReiteracionDieta.Add(oServicioReiteracionDieta);
            } // foreach (DataRow dr in ConsultaGrid().Rows)

            return lstServicioReiteracionDieta;
        }

        /// <summary>
        /// Each matched row is passed to LlenaDatos on the same object, so the result is never
        /// null: with no match it is a fresh object with nothing loaded.
        /// </summary>
        public ServicioReiteracionDieta CargarFicha(int COD_SERV_REITERACION, int COD_DIETA)
        {
            ServicioReiteracionDieta oServicioReiteracionDieta = new ServicioReiteracionDieta();

            foreach (DataRow dr in ConsultaFicha(COD_SERV_REITERACION, COD_DIETA).Rows)
                oServicioReiteracionDieta.LlenaDatos(dr);

            return oServicioReiteracionDieta;
        }

        /// <summary>
        /// Selects only ID_COMPANY because only the number of matching rows is used, and any match
        /// at all gives true.
        /// </summary>
        public Boolean Existe(int COD_SERV_REITERACION, int COD_DIETA)
        {
            DataTable dt;
            ListaParamsProc LstParams = new ListaParamsProc();

            string sSQL =
                "SELECT \tID_COMPANY " +
                "FROM \tSERV_REITERACION_DIETA " +
                "WHERE \tID_COMPANY = @ID_COMPANY " +
                "	AND COD_SERV_REITERACION = @COD_SERV_REITERACION " +
                "	AND COD_DIETA = @COD_DIETA; ";

            try
            {
                LstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                LstParams.Add("COD_SERV_REITERACION", SqlDbType.Int, COD_SERV_REITERACION);
                LstParams.Add("COD_DIETA", SqlDbType.Int, COD_DIETA);
                dt = InterfaceSQL.EjecutarConsultaSQL(sSQL, LstParams, TRANS);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            //EN BASE A SI ENCUENTRA O NO ALGO EN LA TABLA, REGRESA UN ESTADO
            if (dt.Rows.Count == 0) return false; else return true;
        }


        /// <summary>
        /// Returns the largest COD_DIETA stored for the service within the company, for example 5
        /// when the codes 1, 2 and 5 exist, or 0 when the service has no rows.
        /// </summary>
        public Int32 RecuperaId(int COD_SERV_REITERACION)
        {
            DataTable dt;

            ListaParamsProc LstParams = new ListaParamsProc();

            string sSQL =
                "SELECT \tMAX(COD_DIETA) as MAX_REG " +
                "FROM \tSERV_REITERACION_DIETA " +
                "WHERE \tID_COMPANY = @ID_COMPANY " +
                "	AND COD_SERV_REITERACION = @COD_SERV_REITERACION ";

            try
            {
                LstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                LstParams.Add("COD_SERV_REITERACION", SqlDbType.Int, COD_SERV_REITERACION);
                dt = InterfaceSQL.EjecutarConsultaSQL(sSQL, LstParams, TRANS);
            }
            catch (System.Exception ex)
            {
                // Unlike the other methods, this passes only the message on in a new Exception.
                throw new Exception(ex.Message);
            }

            // MAX with no GROUP BY yields exactly one row, and the return inside the loop ends the
            // method on that row.
            foreach (DataRow dr in dt.Rows)
            {
                string sUltimoReg = dr["MAX_REG"].ToString();
                // MAX over no rows gives a NULL value, and DBNull.ToString() returns an empty
                // string, which is mapped to 0 here.
                if (sUltimoReg == String.Empty) return 0;
                return Convert.ToInt32(sUltimoReg);
            }

            return 0;
        }

        /// <summary>
        /// Returns concept code, description and amount of the diet rows of one driver across the
        /// listed services, leaving out rows that are pending validation.
        /// </summary>
        public DataTable ConsultaImportesListadoReiteraciones(string sCodServiciosReitera, int codConductor)
        {
            DataTable dt;
            ListaParamsProc LstParams = new ListaParamsProc();

            // LISTA DE CODIGOS SEPARADOS POR COMAS, PASADOS COMO PARAMETROS
            string sInParams = String.Empty;
            // Counts only the accepted codes, so the parameter names stay consecutive. For "12,
            // x,7" the list becomes "@COD_SERV_REITERACION_0, @COD_SERV_REITERACION_1", bound to
            // 12 and 7.
            int nParam = 0;
            foreach (string sCod in (sCodServiciosReitera ?? String.Empty).Split(','))
            {
                int iCod;
                // Blank or non-numeric entries are skipped. A null input is first replaced by an
                // empty string, so it yields no codes.
                if (!Int32.TryParse(sCod.Trim(), out iCod)) continue;
                string sNombreParam = "COD_SERV_REITERACION_" + nParam;
                sInParams += (nParam == 0 ? "" : ", ") + "@" + sNombreParam;
                LstParams.Add(sNombreParam, SqlDbType.Int, iCod);
                nParam++;
            }
            // With no valid codes the clause becomes IN ( NULL ), which matches no row. The query
            // then returns an empty table instead of failing on an empty IN ( ).
            if (nParam == 0) sInParams = "NULL";

            // ISNULL treats a NULL PENDIENTE_VALIDAR as 0, so rows with no value in that column
            // are included.
            string sSQL =
                "SELECT \tD.COD_SERV_REITERACION, \tD.COD_DIETA_CONCEPTO, \tDC.DESCRIPCION, \tD.IMPORTE " +
                "FROM \tSERV_REITERACION_DIETA D " +
                "	JOIN DIETA_CONCEPTO DC ON ( " +
                "		D.ID_COMPANY = DC.ID_COMPANY " +
                "		AND D.COD_DIETA_CONCEPTO = DC.COD_DIETA_CONCEPTO " +
                "	) " +
                "WHERE \tD.ID_COMPANY = @ID_COMPANY " +
                "  AND D.COD_CONDUCTOR = @COD_CONDUCTOR " +
                "  AND ISNULL(D.PENDIENTE_VALIDAR, 0) = 0 " +
                "  AND D.COD_SERV_REITERACION IN ( " + sInParams + " ); ";

            try
            {
                LstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                LstParams.Add("COD_CONDUCTOR", SqlDbType.Int, codConductor);
                dt = InterfaceSQL.EjecutarConsultaSQL(sSQL, LstParams, TRANS);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dt;
        }

    }// class
} // namespace
