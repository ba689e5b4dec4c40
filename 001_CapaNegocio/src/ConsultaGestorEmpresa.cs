/*
 * Reads the links between a gestor and the empresas of the current company, which is taken from
 * Globals.ID_COMPANY. ConsultaGrid lists every empresa with a column that marks whether it is
 * assigned to one gestor. ConsultaFicha fetches the GESTOR_EMPRESA rows for one gestor–empresa
 * pair, CargarFicha loads them into a GestorEmpresa, and Existe only checks whether such a row
 * exists. Each query goes through InterfaceSQL.EjecutarConsultaSQL with TRANS and filters by
 * Globals.ID_COMPANY, so that value must be set before any call.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    public class ConsultaGestorEmpresa : ObjetoTransaccional
    {
        public ConsultaGestorEmpresa() { }

        // ===== Grid: lista todas las empresas del company e indica asignación al gestor =====
        public DataTable ConsultaGrid(int COD_GESTOR)
        {
            DataTable DT;
            ListaParamsProc PARAMS = new ListaParamsProc();
            string query = "" +
                "SELECT " +
                "	E.COD_EMPRESA, " +
                "	E.NOMBRE, " +
                "	E.NIF, " +
                "	GE.COD_EMPRESA as COD_EMPRESA_GESTOR_EMPRESA " +
                "FROM " +
                "	EMPRESA E " +
                "	LEFT JOIN GESTOR_EMPRESA GE ON ( " +
                "		E.ID_COMPANY = GE.ID_COMPANY " +
                "		AND E.COD_EMPRESA = GE.COD_EMPRESA " +
                "		AND GE.COD_GESTOR = @COD_GESTOR " +
                "	) " +
                "WHERE " +
                "	E.ID_COMPANY = @ID_COMPANY; "; // En GESTOR_EMPRESA solo tendremos aquellas fichas de empresas asignadas a gestores concretos.
                                                     // Por eso, aquí obtendremos todas las empresas disponibles, y la columna COD_EMPRESA_GESTOR_EMPRESA, siempre que tenga algún valor especificado, sabremos que 
                                                     // esa empresa está asignada al gestor. Si no tenemos ningún valor, la empresa estará libre de asignar.
            try
            {
                PARAMS.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
                // The COD_GESTOR condition sits in the ON clause, not in WHERE, so empresas not
                // assigned to this gestor still come back with COD_EMPRESA_GESTOR_EMPRESA as null.
                // Moving it to WHERE would leave only the assigned ones.
                PARAMS.Add("COD_GESTOR", SqlDbType.Int, COD_GESTOR);
                DT = InterfaceSQL.EjecutarConsultaSQL(query, PARAMS, TRANS);
            }
            catch (Exception e)
            {
                // Callers receive a plain Exception that carries only the original message, not
                // its type or inner exception.
                throw new Exception(e.Message);
            }
            return DT;
        }

        // ===== Datos ficha =====
        public DataTable ConsultaFicha(int COD_GESTOR, int COD_EMPRESA)
        {
            DataTable DT;
            ListaParamsProc PARAMS = new ListaParamsProc();
            string query = "" +
                "SELECT " +
                "	* " +
                "FROM " +
                "	GESTOR_EMPRESA " +
                "WHERE " +
                "	ID_COMPANY = @ID_COMPANY " +
                "	AND COD_GESTOR = @COD_GESTOR " +
                "	AND COD_EMPRESA = @COD_EMPRESA; ";

            try
            {
                PARAMS.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
                PARAMS.Add("COD_GESTOR", SqlDbType.Int, COD_GESTOR);
                PARAMS.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
                // Returns the whole row with all its columns, so any columns added to
                // GESTOR_EMPRESA reach CargarFicha as well.
                DT = InterfaceSQL.EjecutarConsultaSQL(query, PARAMS, TRANS);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            return DT;
        }

        public GestorEmpresa CargarFicha(int COD_GESTOR, int COD_EMPRESA)
        {
            GestorEmpresa GestorEmpresa = new GestorEmpresa();
            // If there is no match, the loop does not run and the GestorEmpresa comes back as
            // constructed. If there are several rows, each is passed to the same object in turn.
            foreach (DataRow row in ConsultaFicha(COD_GESTOR, COD_EMPRESA).Rows)
            {
                GestorEmpresa.LlenaDatos(row);
            }
            return GestorEmpresa;
        }

        public bool Existe(int COD_GESTOR, int COD_EMPRESA)
        {
            DataTable DT;
            ListaParamsProc PARAMS = new ListaParamsProc();
            string query = "" +
                "SELECT " +
                "	ID_COMPANY " +
                "FROM " +
                "	GESTOR_EMPRESA " +
                "WHERE " +
                "	ID_COMPANY = @ID_COMPANY " +
                "	AND COD_GESTOR = @COD_GESTOR " +
                "	AND COD_EMPRESA = @COD_EMPRESA; ";

            try
            {
                PARAMS.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
                PARAMS.Add("COD_GESTOR", SqlDbType.Int, COD_GESTOR);
                PARAMS.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
                DT = InterfaceSQL.EjecutarConsultaSQL(query, PARAMS, TRANS);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }

            // Uses the same filter as ConsultaFicha but reads a single column. Any match,
            // including duplicate rows, gives true.
            if (DT.Rows.Count == 0) return false;
            return true;
        }
    }
}
