/*
 * Reads company bank-account rows from EMPRESA_CUENTA, always filtered by Globals.ID_COMPANY so
 * results stay within the current company. The Consulta methods fill a ListaParamsProc with typed
 * parameters, pass a parameterised SELECT to InterfaceSQL.EjecutarConsultaSQL and return the raw
 * DataTable. The Cargar methods call them and map each DataRow into an EmpresaCuenta through
 * LlenaDatos. RecuperaId reports the highest account code already used by a company, or 0 when it
 * has none.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Data.OleDb;

namespace Capa_Negocio
{
    /// <summary>
    /// Descripción breve de ConsultaEmpresaCuenta.
    /// </summary>
    public class ConsultaEmpresaCuenta
    {
        #region Variables

        /// <summary>
        /// Text placed before the inner exception message when a query failure is rethrown; the new
        /// Exception carries only that message, not the original exception.
        /// </summary>
        private string _sOrigenError;

        #endregion Variables

        #region Consulta

        //GRID
       
        public DataTable ConsultaGrid(int p_Empresa)
        {
            DataTable dtAuxiliar = new DataTable();
            ListaParamsProc l = new ListaParamsProc();
            
            try
            {

                l.Add("ID_COMPANY",  System.Data.SqlDbType.Int,Globals.ID_COMPANY);
                l.Add("COD_EMPRESA", System.Data.SqlDbType.Int, p_Empresa);

                // Returns every account of the given company; no ORDER BY is given, so row order
                // is whatever the database yields.
                dtAuxiliar = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM EMPRESA_CUENTA WHERE ID_COMPANY = @ID_COMPANY AND COD_EMPRESA=@COD_EMPRESA", l);
            }
            catch (Exception ex)
            {
                // Callers receive a plain Exception, so the original exception type and stack
                // trace do not reach them.
                throw new Exception(_sOrigenError + ex.Message);
            }
            return dtAuxiliar;
        }

        //FICHA
        public DataTable ConsultaFicha(int p_Empresa, int p_CodCuenta)
        {
            DataTable dtAuxiliar = new DataTable();
            ListaParamsProc l = new ListaParamsProc();
            
            try
            {
                l.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
                l.Add("COD_EMPRESA", System.Data.SqlDbType.Int, p_Empresa);
                l.Add("COD_CUENTA", System.Data.SqlDbType.Int, p_CodCuenta);
                

                dtAuxiliar = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM EMPRESA_CUENTA WHERE ID_COMPANY = @ID_COMPANY AND COD_EMPRESA=@COD_EMPRESA AND COD_CUENTA=@COD_CUENTA", l);
                
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            return dtAuxiliar;
        }

        /// <summary>
        /// Matches an account by IBAN while ignoring formatting: dots, hyphens and spaces are
        /// stripped from both the stored COD_IBAN and the argument before comparing, so "ES91
        /// 2100-0418" matches a stored "ES9121000418". There is no try/catch here, so database
        /// errors reach the caller unwrapped.
        /// </summary>
        public DataTable ConsultaFicha(string codIban)
        {
            // Limpieza ULTRA AGRESIVA: Elimina puntos, guiones y espacios del código de la BD y del código buscado.
            string cSQL = "SELECT   * FROM   EMPRESA_CUENTA WHERE   ID_COMPANY = @ID_COMPANY   AND REPLACE(REPLACE(REPLACE(COD_IBAN, '.', ''), '-', ''), ' ', '') = REPLACE(REPLACE(REPLACE(@COD_IBAN, '.', ''), '-', ''), ' ', '');";

            ListaParamsProc l = new ListaParamsProc();
            l.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
            l.Add("COD_IBAN", System.Data.SqlDbType.VarChar, codIban);

            
            return InterfaceSQL.EjecutarConsultaSQL(cSQL, l);
        }

        //GRID
        public List<EmpresaCuenta> CargarGrid(int p_Empresa)
        {
            List<EmpresaCuenta> Lista;
            DataTable dt;
            EmpresaCuenta objEntidad;

            Lista = new List<EmpresaCuenta>();
            dt = ConsultaGrid(p_Empresa);

            // One EmpresaCuenta per row, in the order ConsultaGrid returns them; an empty table
            // yields an empty list, never null.
            foreach (DataRow dr in dt.Rows)
            {
                
                objEntidad = new EmpresaCuenta();
                objEntidad.LlenaDatos(dr);
                Lista.Add(objEntidad);
            }
            return Lista;
        }

        //FICHA
        public EmpresaCuenta CargarFicha(int p_Empresa, int p_CodCuenta)
        {
            DataTable dt;
            EmpresaCuenta objEntidad;

            // Created before the query, so a default EmpresaCuenta is returned rather than null
            // when no row matches.
            objEntidad = new EmpresaCuenta();

            dt = ConsultaFicha(p_Empresa, p_CodCuenta);
            // Each row is loaded into the same object, so if several rows match, later rows are
            // loaded over earlier ones.
            foreach (DataRow dr in dt.Rows)
            {
                objEntidad.LlenaDatos(dr);
            }
            return objEntidad;
        }

        public EmpresaCuenta CargarFicha(string COD_IBAN)
        {
            DataTable dt;
            EmpresaCuenta objEntidad;

            objEntidad = new EmpresaCuenta();

            // Same loading pattern as the overload above, but the row is found by IBAN with
            // formatting characters ignored.
            dt = ConsultaFicha(COD_IBAN);
            foreach (DataRow dr in dt.Rows)
            {
                objEntidad.LlenaDatos(dr);
            }
            return objEntidad;
        }

        public int  RecuperaId(int CodEmpresa)
        { 
            string cSQL;
            DataTable dt;
            ListaParamsProc l = new ListaParamsProc();
            
            l.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
            l.Add("COD_EMPRESA", System.Data.SqlDbType.Int, CodEmpresa );

            // MAX always returns one row: for accounts 1, 2 and 5 MAX_REG is 5, and for a company
            // with no accounts it is NULL.
            cSQL = "SELECT MAX(COD_CUENTA) AS MAX_REG FROM EMPRESA_CUENTA WHERE ID_COMPANY=@ID_COMPANY AND COD_EMPRESA=@COD_EMPRESA;";
            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(cSQL, l);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            
            foreach (DataRow dr in dt.Rows)
            {
                // A NULL MAX_REG arrives as DBNull, whose string form is empty, and that is mapped
                // to 0.
                string dt1 = dr["MAX_REG"].ToString();
                if (dt1 == string.Empty)
                    return 0;
                else
                    return Convert.ToInt32(dt1);
            }
            // Reached only if the query returned no rows at all.
            return 0;
        }

        #endregion Consulta
    }
}
