/*
 * Reads the per-withholding totals stored for an invoice header, for the current company in
 * Globals.ID_COMPANY plus invoice code, issuing company, series and, for single records, the
 * withholding code. Each method builds a named parameter list, runs the SQL through
 * InterfaceSQL.EjecutarConsultaSQL and returns rows, a sum, a flag or a number. Failures are
 * rethrown prefixed with the type name held in _sOrigenError, which the constructor sets once.
 * CargarFicha builds on ConsultaFicha and turns its rows into an entity.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
	public class ConsultaFacturaCabeceraTotalesRetenciones
	{
        /// <summary>
        /// Holds the full type name that prefixes every rethrown error message, with no separator,
        /// so the source shows in the text.
        /// </summary>
        private string _sOrigenError;

		public ConsultaFacturaCabeceraTotalesRetenciones()
		{
            Init();
		}

        private void Init()
        {
            _sOrigenError = this.GetType().ToString();
        }

        /// <summary>
        /// The join with RETENCIONES adds each withholding's code and description for display; a
        /// withholding code with no matching RETENCIONES row for the same company is left out of
        /// the result.
        /// </summary>
        public DataTable ConsultaGrid(string CodFactura, int CodEmpresa, string Serie)
        {
            DataTable Dsql;
            ListaParamsProc ListaParams = new ListaParamsProc();
            ListaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ListaParams.Add("COD_FACTURA", SqlDbType.VarChar, CodFactura);
            ListaParams.Add("COD_EMPRESA", SqlDbType.Int, CodEmpresa);
            ListaParams.Add("SERIE", SqlDbType.VarChar, Serie);

            string SQL = "SELECT R.COD_RETENCION, R.DESCRIPCION, TR.TOTAL_IMPORTE, TR.TOTAL_RETENCION, TR.AUTORETENCION FROM FACTURA_CABECERA_TOTALES_RETENCIONES TR JOIN RETENCIONES R ON (TR.ID_COMPANY=R.ID_COMPANY AND "+
                        " TR.COD_RETENCION=R.COD_RETENCION) WHERE TR.ID_COMPANY = @ID_COMPANY AND COD_FACTURA=@COD_FACTURA AND COD_EMPRESA=@COD_EMPRESA AND SERIE=@SERIE";
            try
            {
                Dsql = InterfaceSQL.EjecutarConsultaSQL(SQL, ListaParams);
            }
            catch (Exception Ex)
            {
                throw new System.Exception(_sOrigenError + Ex.Message);
            }
            return Dsql;
        }

		/// <summary>
		/// Returns every column of the record matching the full key, or an empty table when none
		/// matches.
		/// </summary>
		public DataTable ConsultaFicha(string COD_FACTURA, int COD_EMPRESA, string SERIE, int COD_RETENCION)
		{
            DataTable Dsql;
            ListaParamsProc ListaParams = new ListaParamsProc();
            try
            {

                ListaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                ListaParams.Add("COD_FACTURA", SqlDbType.VarChar, COD_FACTURA);
                ListaParams.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
                ListaParams.Add("SERIE", SqlDbType.VarChar, SERIE);
                ListaParams.Add("COD_RETENCION", SqlDbType.Int, COD_RETENCION);
                string SQL = "SELECT * FROM FACTURA_CABECERA_TOTALES_RETENCIONES WHERE ID_COMPANY=@ID_COMPANY AND COD_FACTURA=@COD_FACTURA AND COD_EMPRESA=@COD_EMPRESA AND SERIE=@SERIE AND COD_RETENCION=@COD_RETENCION;";
                Dsql = InterfaceSQL.EjecutarConsultaSQL(SQL, ListaParams);
            }
            catch (Exception Ex)
            {
                throw new Exception(_sOrigenError + Ex.Message);
            }
            return Dsql;
		}

        public decimal ObtenerTotalRetencionesFactura(string CodFactura, int CodEmpresa, string Serie)
        {
            decimal rtData = 0;
            DataTable dsql = new DataTable();       

            ListaParamsProc ListaParams = new ListaParamsProc();
            ListaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ListaParams.Add("COD_FACTURA", SqlDbType.VarChar, CodFactura);
            ListaParams.Add("COD_EMPRESA", SqlDbType.Int, CodEmpresa);
            ListaParams.Add("SERIE", SqlDbType.VarChar, Serie);

            // Self-withholdings are excluded. Under SQL rules, rows whose AUTORETENCION is NULL
            // also fail the <> 1 test and are left out. Example: rows of 10 (flag 0) and 5 (flag
            // 1) sum to 10.
            string SQL = "SELECT SUM(TOTAL_RETENCION) FROM FACTURA_CABECERA_TOTALES_RETENCIONES WHERE ID_COMPANY = @ID_COMPANY AND COD_FACTURA = @COD_FACTURA AND COD_EMPRESA = @COD_EMPRESA AND SERIE = @SERIE AND AUTORETENCION <> 1";
            try
            {
                dsql = InterfaceSQL.EjecutarConsultaSQL(SQL, ListaParams);
            }
            catch (System.Exception Ex)
            {
                throw new System.Exception(_sOrigenError + Ex.Message);
            }

            // SUM over no matching rows yields one row holding DBNull, which converts to an empty
            // string, so the method returns 0 instead of failing in ToDecimal.
            if (dsql.Rows.Count == 1 && dsql.Columns.Count == 1 && Convert.ToString(dsql.Rows[0][0]).Length > 0)
            {
                rtData = Convert.ToDecimal(dsql.Rows[0][0]);
            }

            return rtData;
        }

		/// <summary>
		/// When no row matches, the entity keeps its default state. If several rows matched, each
		/// call to LlenaDatos would overwrite the last, leaving the final row's data.
		/// </summary>
		public FacturaCabeceraTotalesRetenciones CargarFicha(string COD_FACTURA, int COD_EMPRESA, string SERIE, int COD_RETENCION)
		{
			FacturaCabeceraTotalesRetenciones Datos = new FacturaCabeceraTotalesRetenciones();
            foreach (DataRow DsqlRow in ConsultaFicha(COD_FACTURA, COD_EMPRESA, SERIE, COD_RETENCION).Rows)
			{
                Datos.LlenaDatos(DsqlRow);
			}
			return Datos;
		}

		public bool Existe(string COD_FACTURA, int COD_EMPRESA, string SERIE, int COD_RETENCION)
		{
            string SQL;
            DataTable Dsql;
            ListaParamsProc ListaParams = new ListaParamsProc();
            SQL = "SELECT ID_COMPANY FROM FACTURA_CABECERA_TOTALES_RETENCIONES WHERE ID_COMPANY=@ID_COMPANY AND COD_FACTURA=@COD_FACTURA AND COD_EMPRESA=@COD_EMPRESA AND SERIE=@SERIE AND COD_RETENCION=@COD_RETENCION;";
            ListaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ListaParams.Add("COD_FACTURA", SqlDbType.VarChar, COD_FACTURA);
            ListaParams.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
            ListaParams.Add("SERIE", SqlDbType.VarChar, SERIE);
            ListaParams.Add("COD_RETENCION", SqlDbType.Int, COD_RETENCION);
            try
            {
                Dsql = InterfaceSQL.EjecutarConsultaSQL(SQL, ListaParams);
            }
            catch (Exception Ex)
            {
                throw new System.Exception(_sOrigenError + Ex.Message);
            }
            // Only the presence of a row matters; the selected column is never read.
            if (Dsql.Rows.Count == 0) return false;
            else return true;
		}

		/// <summary>
		/// The query is filtered on the same column it maximises, so the result is
		/// Globals.ID_COMPANY when the company has any rows, and NULL otherwise.
		/// </summary>
		public int RecuperaId()
		{
            string SQL;
            DataTable Dsql;
            ListaParamsProc ListaParams = new ListaParamsProc();
            ListaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            SQL = "SELECT MAX(ID_COMPANY) AS MAX_REG FROM FACTURA_CABECERA_TOTALES_RETENCIONES" + " WHERE ID_COMPANY=@ID_COMPANY";

            try
            {
                Dsql = InterfaceSQL.EjecutarConsultaSQL(SQL, ListaParams);
            }
            catch (Exception Ex)
            {
                throw new System.Exception(_sOrigenError + Ex.Message);
            }
            foreach (DataRow DsqlRow in Dsql.Rows)
            {
                string Num = DsqlRow["MAX_REG"].ToString();
                // A NULL maximum arrives as DBNull, whose ToString is empty, so this returns 0;
                // the loop returns on its first row either way.
                if (Num == string.Empty) return 0;
                return Convert.ToInt32(Num);
            }
            return 0;
		}
	}
}
