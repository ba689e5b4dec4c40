/*
 * Reads invoice header total rows for the company in Globals.ID_COMPANY, either every row or the
 * rows for one invoice code, empresa code and series. The Consulta methods return raw DataTables
 * from InterfaceSQL, the Cargar methods map rows to FacturaCabeceraTotalesPro objects through
 * LlenaDatos, and Existe reports whether a row matches. Query errors are rethrown as a new
 * Exception whose message starts with the class name.
 */
using System;
using System.Collections.Generic;
using System.Data;


namespace Capa_Negocio
{
    public class ConsultaFacturaCabeceraTotalesPro
    {
        /// <summary>
        /// Holds the full type name, which is used as the prefix of each rethrown error message.
        /// </summary>
        private string _sOrigenError;

        // Constructor
        public ConsultaFacturaCabeceraTotalesPro()
        {
            Init();
        }

        // Inicializar
        private void Init()
        {
            _sOrigenError = this.GetType().ToString();
        }

        /// <summary>
        /// Filters only by company, so every total row of the current company comes back. There is
        /// no ORDER BY, so the rows arrive in whatever order the database returns.
        /// </summary>
        public DataTable ConsultaGrid()
        {
            string sSQL ;
            DataTable dtbDatos;
            ListaParamsProc lParams = new ListaParamsProc();
            lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            try
            {
                sSQL = "SELECT * FROM FACTURA_CABECERA_TOTALES_PRO WHERE ID_COMPANY=@ID_COMPANY";
                dtbDatos = InterfaceSQL.EjecutarConsultaSQL(sSQL, lParams);
            }
            catch (Exception e) { throw new Exception(_sOrigenError + e.Message); }
            return dtbDatos;
        }

        /// <summary>
        /// Selects every column so that LlenaDatos can fill all the fields of the record. The
        /// parameters are added inside the try, so failures while building them are wrapped as
        /// well.
        /// </summary>
        public DataTable ConsultaFicha(string COD_FACTURA, int COD_EMPRESA, string SERIE)
        {
            DataTable dtbDatos;
            ListaParamsProc lParams = new ListaParamsProc();

            try
            {
                lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                lParams.Add("COD_FACTURA", SqlDbType.VarChar, COD_FACTURA);
                lParams.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
                lParams.Add("SERIE", SqlDbType.VarChar, SERIE);
                dtbDatos = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM FACTURA_CABECERA_TOTALES_PRO WHERE ID_COMPANY=@ID_COMPANY AND COD_FACTURA=@COD_FACTURA AND COD_EMPRESA=@COD_EMPRESA AND SERIE=@SERIE;", lParams);
            }
            catch (Exception e) { throw new Exception(_sOrigenError + e.Message); }
            return dtbDatos;
        }
        
        /// <summary>
        /// Builds one object per row of ConsultaGrid, so the list covers all invoices of the
        /// company; an empty table gives an empty list.
        /// </summary>
        public List<FacturaCabeceraTotalesPro> CargarGrid()
        {
            FacturaCabeceraTotalesPro oRegistro;
            List<FacturaCabeceraTotalesPro> oLista = new List<FacturaCabeceraTotalesPro>();
            foreach (DataRow dr in ConsultaGrid().Rows)
            {
                oRegistro = new FacturaCabeceraTotalesPro();
                oRegistro.LlenaDatos(dr);
                oLista.Add(oRegistro);
            }
            return oLista;
        }

        /// <summary>
        /// With no match, the returned object keeps its Init defaults; with more than one match,
        /// the last row's values overwrite the earlier ones.
        /// </summary>
        public FacturaCabeceraTotalesPro CargarFicha(string COD_FACTURA, int COD_EMPRESA, string SERIE)
        {
            FacturaCabeceraTotalesPro oRegistro = new FacturaCabeceraTotalesPro();
            foreach (DataRow dr in ConsultaFicha(COD_FACTURA, COD_EMPRESA, SERIE).Rows) { oRegistro.LlenaDatos(dr); }
            return oRegistro;
        }

        /// <summary>
        /// Uses the same key as ConsultaFicha but selects only ID_COMPANY, because just the row
        /// count matters: zero rows gives false, and any other count gives true.
        /// </summary>
        public bool Existe(string COD_FACTURA, int COD_EMPRESA, string SERIE)
        {
            string sSQL;
            DataTable dtbDatos;
            ListaParamsProc lParams = new ListaParamsProc();
            sSQL = "SELECT ID_COMPANY FROM FACTURA_CABECERA_TOTALES_PRO WHERE ID_COMPANY=@ID_COMPANY AND COD_FACTURA=@COD_FACTURA AND COD_EMPRESA=@COD_EMPRESA AND SERIE=@SERIE;";
            lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			lParams.Add("COD_FACTURA", SqlDbType.VarChar, COD_FACTURA);
			lParams.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
			lParams.Add("SERIE", SqlDbType.VarChar, SERIE);
			
            try { dtbDatos = InterfaceSQL.EjecutarConsultaSQL(sSQL, lParams); }
            catch (Exception e) { throw new Exception(_sOrigenError + e.Message); }
            if (dtbDatos.Rows.Count == 0) return false;
            else return true;
        }
    }
}
