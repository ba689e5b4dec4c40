/*
 * Reads the per-VAT-code total rows of one invoice for the company in Globals.ID_COMPANY. The
 * invoice is identified by invoice code, empresa code and series. ConsultaGrid and ConsultaFicha
 * run parameterised queries through InterfaceSQL and return raw DataTables. CargarGrid and
 * CargarFichastring turn those rows into FacturaCabeceraTotalesIvaPro objects through LlenaDatos,
 * and Existe only checks whether a matching row is there. Each query error is rethrown as a new
 * Exception whose message has the class name in front.
 */
using System;
using System.Collections.Generic;
using System.Data;


namespace Capa_Negocio
{
    public class ConsultaFacturaCabeceraTotalesIvaPro
    {
        /// <summary>
        /// Full type name, set once by Init and put in front of every rethrown message, e.g.
        /// "Capa_Negocio.ConsultaFacturaCabeceraTotalesIvaPro" followed directly by the database
        /// message with no separator.
        /// </summary>
        private string _sOrigenError;

        // Constructor
        public ConsultaFacturaCabeceraTotalesIvaPro()
        {
            Init();
        }

        // Inicializar
        private void Init()
        {
            _sOrigenError = this.GetType().ToString();
        }

        /// <summary>
        /// Joins each total row to the IVA table on company and COD_IVA to get its rate, and sorts
        /// by POR_IVA so the lowest rate comes first. Because the join is inner, a total row whose
        /// COD_IVA has no IVA entry for the company is left out of the result.
        /// </summary>
        public DataTable ConsultaGrid(string COD_FACTURA, int COD_EMPRESA, string SERIE)
        {
            DataTable dtbDatos;
            ListaParamsProc lParams = new ListaParamsProc();
            lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lParams.Add("COD_FACTURA", SqlDbType.VarChar,COD_FACTURA);
            lParams.Add("COD_EMPRESA", SqlDbType.Int,COD_EMPRESA);
            lParams.Add("SERIE", SqlDbType.VarChar,SERIE);
            try
            {
                string sSQL = "SELECT T.IMPORTE_BASE, I.POR_IVA, T.IMPORTE_IVA FROM FACTURA_CABECERA_TOTALES_IVA_PRO T JOIN IVA I ON (T.ID_COMPANY=I.ID_COMPANY AND T.COD_IVA=I.COD_IVA) WHERE T.ID_COMPANY = @ID_COMPANY AND T.COD_FACTURA = @COD_FACTURA AND T.COD_EMPRESA = @COD_EMPRESA AND T.SERIE = @SERIE ORDER BY I.POR_IVA;";
                dtbDatos = InterfaceSQL.EjecutarConsultaSQL(sSQL, lParams);
            }
            catch (Exception e) { throw new Exception(_sOrigenError + e.Message); }
            return dtbDatos;
        }

        /// <summary>
        /// Returns every column of the rows matching company, invoice, empresa, series and VAT
        /// code. The parameters are added inside the try, so a failure while building them is
        /// wrapped in the same way as a query error.
        /// </summary>
        public DataTable ConsultaFicha(string COD_FACTURA, int COD_EMPRESA, string SERIE, int COD_IVA)
        {
            DataTable dtbDatos;
            ListaParamsProc lParams = new ListaParamsProc();

            try
            {
                lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                lParams.Add("COD_FACTURA", SqlDbType.VarChar, COD_FACTURA);
                lParams.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
                lParams.Add("SERIE", SqlDbType.VarChar, SERIE);
                lParams.Add("COD_IVA", SqlDbType.Int, COD_IVA);
                dtbDatos = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM FACTURA_CABECERA_TOTALES_IVA_PRO WHERE ID_COMPANY=@ID_COMPANY AND COD_FACTURA=@COD_FACTURA AND COD_EMPRESA=@COD_EMPRESA AND SERIE=@SERIE AND COD_IVA=@COD_IVA;", lParams);
            }
            catch (Exception e) { throw new Exception(_sOrigenError + e.Message); }
            return dtbDatos;
        }
        
        /// <summary>
        /// Only IMPORTE_BASE and IMPORTE_IVA reach each object, because ConsultaGrid selects just
        /// those two plus POR_IVA, which LlenaDatos does not read. For example, the row 100.00 / 21
        /// / 21.00 yields IMPORTE_BASE 100.00 and IMPORTE_IVA 21.00, with COD_IVA left at 0. An
        /// invoice with no rows gives an empty list.
        /// </summary>
        public List<FacturaCabeceraTotalesIvaPro> CargarGrid(string COD_FACTURA, int COD_EMPRESA, string SERIE)
        {
            FacturaCabeceraTotalesIvaPro oRegistro;
            List<FacturaCabeceraTotalesIvaPro> oLista = new List<FacturaCabeceraTotalesIvaPro>();
            foreach (DataRow dr in ConsultaGrid(COD_FACTURA, COD_EMPRESA, SERIE).Rows)
            {
                oRegistro = new FacturaCabeceraTotalesIvaPro();
                oRegistro.LlenaDatos(dr);
                oLista.Add(oRegistro);
            }
            return oLista;
        }

        /// <summary>
        /// Returns a fresh object even when nothing matches, so a missing row comes back with the
        /// Init defaults of empty strings and zeros; Existe tells the two cases apart. If several
        /// rows match, each LlenaDatos call overwrites the last, so the final row wins.
        /// </summary>
        public FacturaCabeceraTotalesIvaPro CargarFichastring(string COD_FACTURA, int COD_EMPRESA, string SERIE, int COD_IVA)
        {
            FacturaCabeceraTotalesIvaPro oRegistro = new FacturaCabeceraTotalesIvaPro();
            foreach (DataRow dr in ConsultaFicha(COD_FACTURA, COD_EMPRESA, SERIE, COD_IVA).Rows) { oRegistro.LlenaDatos(dr); }
            return oRegistro;
        }

        /// <summary>
        /// Unlike the other methods, this one takes the company as an argument instead of reading
        /// Globals.ID_COMPANY. Only the row count is used: zero rows gives false, and any other
        /// count gives true.
        /// </summary>
        public bool Existe(int ID_COMPANY, string COD_FACTURA, int COD_EMPRESA, string SERIE, int COD_IVA)
        {
            string sSQL;
            DataTable dtbDatos;
            ListaParamsProc lParams = new ListaParamsProc();
            sSQL = "SELECT ID_COMPANY FROM FACTURA_CABECERA_TOTALES_IVA_PRO WHERE ID_COMPANY=@ID_COMPANY AND COD_FACTURA=@COD_FACTURA AND COD_EMPRESA=@COD_EMPRESA AND SERIE=@SERIE AND COD_IVA=@COD_IVA;";
            lParams.Add("ID_COMPANY", SqlDbType.Int, ID_COMPANY);
			lParams.Add("COD_FACTURA", SqlDbType.VarChar, COD_FACTURA);
			lParams.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
			lParams.Add("SERIE", SqlDbType.VarChar, SERIE);
			lParams.Add("COD_IVA", SqlDbType.Int, COD_IVA);
			
            try { dtbDatos = InterfaceSQL.EjecutarConsultaSQL(sSQL, lParams); }
            catch (Exception e) { throw new Exception(_sOrigenError + e.Message); }
            if (dtbDatos.Rows.Count == 0) return false;
            else return true;
        }
    }
}
