/*
 * Reads the rows of EMPRESA_AFILIADO_PROVINCIA that link a partner company to provinces.
 * ConsultaGrid and ConsultaFicha run parameterised queries through
 * InterfaceSQL.EjecutarConsultaSQLAllDatabases. CargarFicha turns the ConsultaFicha result into an
 * EmpresaAfiliadoProvincia, and Existe checks whether a link is present. No state is kept between
 * calls.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    public class ConsultaEmpresaAfiliadoProvincia
    {
        public ConsultaEmpresaAfiliadoProvincia()
        {

        }

        /// <summary>
        /// Returns the provinces linked to one partner company. If the query throws, the exception
        /// is passed on to the caller.
        /// </summary>
        public DataTable ConsultaGrid(int ID_COMPANY, int COD_EMPRESA)
        {
            DataTable dt;

            ListaParamsProc p = new ListaParamsProc();
            // The inner join to GALLANEX_PROVINCIA_INE adds each province's DESCRIPCION, so a
            // province code with no match in that table drops out of the result.
            string query = @"SELECT EAP.COD_EMPRESA, EAP.COD_PROVINCIA_INE, P.DESCRIPCION FROM EMPRESA_AFILIADO_PROVINCIA EAP JOIN GALLANEX_PROVINCIA_INE P ON (EAP.COD_PROVINCIA_INE = P.COD_PROVINCIA_INE) WHERE ID_COMPANY = @ID_COMPANY AND COD_EMPRESA = @COD_EMPRESA ORDER BY COD_EMPRESA ASC";
            p.Add("ID_COMPANY", SqlDbType.Int, ID_COMPANY);
            p.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);

            try
            {

                dt = InterfaceSQL.EjecutarConsultaSQLAllDatabases(query, p);

            }
            catch (Exception)
            {
                throw;
            }

            return dt;

        }

        /// <summary>
        /// Same error handling as ConsultaGrid: any exception is passed on to the caller.
        /// </summary>
        public DataTable ConsultaFicha(int ID_COMPANY, int COD_EMPRESA, int COD_PROVINCIA_INE)
        {
            DataTable dt;

            ListaParamsProc p = new ListaParamsProc();
            string query = @"SELECT * FROM EMPRESA_AFILIADO_PROVINCIA WHERE ID_COMPANY = @ID_COMPANY AND COD_EMPRESA = @COD_EMPRESA AND COD_PROVINCIA_INE = @COD_PROVINCIA_INE ORDER BY COD_EMPRESA ASC ";
            p.Add("ID_COMPANY", SqlDbType.Int, ID_COMPANY);
            p.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
            p.Add("COD_PROVINCIA_INE", SqlDbType.Int, COD_PROVINCIA_INE);

            try
            {

                dt = InterfaceSQL.EjecutarConsultaSQLAllDatabases(query, p);

            }
            catch (Exception)
            {
                throw;
            }

            return dt;

        }

        public EmpresaAfiliadoProvincia CargarFicha(int ID_COMPANY, int COD_EMPRESA, int COD_PROVINCIA_INE)
        {
            EmpresaAfiliadoProvincia c = new EmpresaAfiliadoProvincia();

            // Each returned row is passed to the same object in turn; with no rows the object
            // comes back as freshly constructed, so the result alone does not show whether a
            // record was found.
            foreach (DataRow row in ConsultaFicha(ID_COMPANY, COD_EMPRESA, COD_PROVINCIA_INE).Rows)
            {
               c.LlenaDatos(row);
            };

            return c;

        }

        public bool Existe(int COD_EMPRESA, int COD_PROVINCIA_INE)
        {
 
            DataTable dt;
            ListaParamsProc p = new ListaParamsProc();
            string query = @"SELECT COD_PROVINCIA_INE FROM EMPRESA_AFILIADO_PROVINCIA WHERE ID_COMPANY = @ID_COMPANY AND COD_EMPRESA = @COD_EMPRESA AND COD_PROVINCIA_INE = @COD_PROVINCIA_INE";
            // Unlike the other queries, the company comes from Globals.ID_COMPANY rather than from
            // an argument, so the check uses whichever company is set globally.
            p.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            p.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
            p.Add("COD_PROVINCIA_INE", SqlDbType.Int, COD_PROVINCIA_INE);

            try
            {

                dt = InterfaceSQL.EjecutarConsultaSQLAllDatabases(query, p);

            }
            catch (Exception e)
            {
                // Rewrapping as a plain Exception keeps only the message, so the original
                // exception type and stack trace do not reach the caller.
                throw new Exception(e.Message);
            }

            // Any returned row at all gives true.
            if (dt.Rows.Count == 0)
                return false;
            else
                return true;
        }
    }
}
