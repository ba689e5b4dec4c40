/*
 * Reads remittance summaries from invoice headers in FACTURA_CABECERA, where a remittance is the
 * set of invoices that share a COD_REMESA. Each query method builds a ListaParamsProc scoped by
 * Globals.ID_COMPANY and runs a parameterized SELECT through InterfaceSQL.EjecutarConsultaSQL. Any
 * failure is rethrown as a plain Exception whose message is the class name followed by the
 * original text. ConsultaGrid and ConsultaFicha return grouped summary rows, while Existe and
 * PuedeAnularse reduce a COUNT(*) to a boolean. No state is shared beyond the error prefix set at
 * construction, so the methods can be called in any order.
 */
using System;
using System.Data;
using System.Data.Odbc;
using System.Data.SqlClient;

namespace Capa_Negocio
{
    /// <summary>
    /// Clase de la capa de negocio que controla la consulta a la tabla de remesas
    /// </summary>
    public class ConsultaRemesa
    {
        /// <summary>
        /// Origen del error
        /// </summary>
        private string _sOrigenError;

        /// <summary>
        /// Constructor de la clase ConsultaRemesa
        /// </summary>
        public ConsultaRemesa()
        {
            Init();
        }

        /// <summary>
        /// Método para inicializar las variables de la clase
        /// </summary>
        private void Init()
        {
            // Holds the full type name, such as Capa_Negocio.ConsultaRemesa, which each catch
            // block puts directly in front of the database error message.
            _sOrigenError = this.GetType().ToString();
        }

        /// <summary>
        /// Método para leer los datos 
        /// </summary>
        public DataTable ConsultaGrid()
        {
            DataTable dtDatos;

            //------------------------------------------------------------------------
            // Llenar los parámetros de la consulta
            //------------------------------------------------------------------------
            ListaParamsProc lstParametros = new ListaParamsProc();
            // Three filters limit the listing to the current company, the active invoice series
            // and the active issuing company.
            lstParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lstParametros.Add("SERIE_FACT", SqlDbType.NVarChar, Globals.SerieFact_Activa);
            lstParametros.Add("COD_EMPRESA", SqlDbType.Int, Globals.Empresa_Activa);

            //------------------------------------------------------------------------
            // Se ejecuta la consulta
            //------------------------------------------------------------------------
            try
            {
                // Groups invoices by remittance, issuing company name, user name and date, so
                // NUM_FACTURAS is the invoice count of each group. A remittance whose invoices
                // carry two different dates therefore gives two rows. The LEFT JOIN keeps invoices
                // whose user is not found, with USUARIO returned as null, while the inner JOIN to
                // EMPRESA drops invoices without a matching company. ORDER BY FECHA DESC with TOP
                // 500 keeps the 500 newest groups.
                string strSelect = @"SELECT TOP 500 F.COD_REMESA, E.NOMBRE EMPRESA, U.NOMBRE USUARIO, F.FECHA, COUNT(*) NUM_FACTURAS FROM FACTURA_CABECERA F LEFT JOIN USUARIO U ON(F.ID_COMPANY = U.ID_COMPANY AND F.COD_USUARIO = U.COD_USUARIO) JOIN EMPRESA E ON(F.ID_COMPANY = E.ID_COMPANY AND F.COD_EMPRESA = E.COD_EMPRESA) WHERE F.ID_COMPANY=@ID_COMPANY AND F.SERIE = @SERIE_FACT AND F.COD_EMPRESA = @COD_EMPRESA GROUP BY F.COD_REMESA, E.NOMBRE, U.NOMBRE, F.FECHA ORDER BY FECHA DESC";
                dtDatos = InterfaceSQL.EjecutarConsultaSQL(strSelect, lstParametros);
            }
            catch (Exception x)
            {
                // Callers receive a plain Exception whose message starts with the type name, and
                // the caught exception is not attached as its inner exception.
                throw new Exception(_sOrigenError + x.Message);
            }
            return dtDatos;
        }

        /// <summary>
        /// Returns the summary row of one remittance. It filters by company, active issuing company
        /// and code, but not by invoice series as ConsultaGrid does.
        /// </summary>
        public DataTable ConsultaFicha(string COD_REMESA)
        {
            DataTable dtDatos;

            //------------------------------------------------------------------------
            // Llenar los parámetros de la consulta
            //------------------------------------------------------------------------
            ListaParamsProc lstParametros = new ListaParamsProc();
            lstParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lstParametros.Add("COD_EMPRESA", SqlDbType.Int, Globals.Empresa_Activa);
            lstParametros.Add("COD_REMESA", SqlDbType.VarChar, COD_REMESA);

            //------------------------------------------------------------------------
            // Se ejecuta la consulta
            //------------------------------------------------------------------------
            try
            {
                // Uses the same grouping as ConsultaGrid. TOP 1 without ORDER BY means that if the
                // remittance splits into several date or user groups, only one of them comes back
                // and the query does not fix which one. An unknown code yields an empty table.
                string strSelect = @"SELECT TOP 1 F.COD_REMESA, E.NOMBRE EMPRESA, U.NOMBRE USUARIO, F.FECHA, COUNT(*) NUM_FACTURAS FROM FACTURA_CABECERA F LEFT JOIN USUARIO U ON(F.ID_COMPANY = U.ID_COMPANY AND F.COD_USUARIO = U.COD_USUARIO) JOIN EMPRESA E ON(F.ID_COMPANY = E.ID_COMPANY AND F.COD_EMPRESA = E.COD_EMPRESA) WHERE F.ID_COMPANY=@ID_COMPANY AND F.COD_EMPRESA = @COD_EMPRESA AND COD_REMESA = @COD_REMESA GROUP BY F.COD_REMESA, E.NOMBRE, U.NOMBRE, F.FECHA;";
                dtDatos = InterfaceSQL.EjecutarConsultaSQL(strSelect, lstParametros);
            }
            catch (Exception x)
            {
                throw new Exception(_sOrigenError + x.Message);
            }
            return dtDatos;
        }

        /// <summary>
        /// Método para verificar si existe o no la remesa
        /// </summary>
        /// <param name="COD_REMESA">Código de remesa</param>
        /// <returns>Retorno verdadero o falso</returns>
        public bool Existe(string COD_REMESA)
        {
            DataTable dtDatos;
            string sSql;

            //------------------------------------------------------------------------
            // Llenar los parámetros de la consulta
            //------------------------------------------------------------------------
            ListaParamsProc lstParametros = new ListaParamsProc();

            //------------------------------------------------------------------------
            // Llenar los parámetros del procedimiento
            //------------------------------------------------------------------------
            sSql = "SELECT COUNT(*) COUNT FROM FACTURA_CABECERA WHERE ID_COMPANY=@ID_COMPANY AND COD_REMESA=@COD_REMESA;";

            // Only company and remittance code filter the count, so invoices of another issuing
            // company or series still make the remittance count as existing.
            lstParametros.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
            lstParametros.Add("COD_REMESA", System.Data.SqlDbType.VarChar, COD_REMESA);

            //------------------------------------------------------------------------
            // Ejecutar consulta
            //------------------------------------------------------------------------
            try
            {
                dtDatos = InterfaceSQL.EjecutarConsultaSQL(sSql, lstParametros);

            }
            catch (Exception x)
            {
                throw new Exception(_sOrigenError + x.Message);
            }

            //------------------------------------------------------------------------
            // Sacar valor de la consulta
            //------------------------------------------------------------------------
            foreach (DataRow dr in dtDatos.Rows)
            {
                // COUNT(*) returns exactly one row, so the loop runs once and returns here: 4
                // matching invoices give true, and 0 give false. The final return false is reached
                // only if the table has no rows.
                int iValor = Convert.ToInt32(dr["COUNT"]);
                return (iValor > 0);
            }
            return false;
        }



        /// <summary>
        /// Método para verificar si la remesa puede anularse
        /// </summary>
        /// <param name="COD_REMESA">Código de remesa</param>
        /// <returns>Retorno verdadero o falso</returns>
        public bool PuedeAnularse(string COD_REMESA)
        {
            DataTable dtDatos;
            string sSql;

            //------------------------------------------------------------------------
            // Llenar los parámetros de la consulta
            //------------------------------------------------------------------------
            ListaParamsProc lstParametros = new ListaParamsProc();

            //------------------------------------------------------------------------
            // Llenar los parámetros del procedimiento
            //------------------------------------------------------------------------
            sSql = "SELECT COUNT(*) COUNT FROM FACTURA_CABECERA WHERE ID_COMPANY=@ID_COMPANY AND COD_REMESA=@COD_REMESA AND " +
                " ( " +
                    "  COD_FACTURA_RELACIONADA IS NOT NULL " +
                    "  OR COD_FACTURA_ABONO IS NOT NULL " +
                    "  OR CONTABILIZADO = 'S' " +
                                " ) " +
            "";

            // The query counts the invoices of the remittance that block cancellation: those
            // linked to another invoice (COD_FACTURA_RELACIONADA), those with a credit invoice
            // (COD_FACTURA_ABONO), and those already posted (CONTABILIZADO = 'S').
            lstParametros.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
            lstParametros.Add("COD_REMESA", System.Data.SqlDbType.VarChar, COD_REMESA);

            //------------------------------------------------------------------------
            // Ejecutar consulta
            //------------------------------------------------------------------------
            try
            {
                dtDatos = InterfaceSQL.EjecutarConsultaSQL(sSql, lstParametros);

            }
            catch (Exception x)
            {
                throw new Exception(_sOrigenError + x.Message);
            }

            //------------------------------------------------------------------------
            // Sacar valor de la consulta
            //------------------------------------------------------------------------
            foreach (DataRow dr in dtDatos.Rows)
            {
                int iValor = Convert.ToInt32(dr["COUNT"]);
                // Cancellation is allowed only when no invoice blocks it: 3 invoices with one
                // posted give a count of 1 and false. A code with no invoices at all also counts 0
                // and returns true, so this result does not confirm that the remittance exists;
                // Existe does that.
                return (iValor == 0);
            }
            return false;
        }

    }
}
