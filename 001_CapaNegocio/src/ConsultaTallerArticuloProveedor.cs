/*
 * Reads purchase records of workshop articles from TALLER_ARTICULO_PROVEEDOR, each keyed by
 * company, article code and a per-article ID_REGISTRO. The query methods build parameterized SQL
 * filtered by Globals.ID_COMPANY, run it through InterfaceSQL and return DataTables. CargarGrid
 * and CargarFicha map those rows into TallerArticuloProveedor objects with LlenaDatos.
 * ObtenerImporteUltimaCompra gives the latest unit price and Existe checks a key. RecuperaId
 * supplies the highest ID_REGISTRO of an article, and TallerArticuloProveedor.Insert adds 1 to it.
 * Errors from the other query methods are rethrown with this class's type name prefixed to the
 * message.
 */
using System;
using System.Data;
using System.Collections.Generic;
    
namespace Capa_Negocio {

    public class ConsultaTallerArticuloProveedor {
        private string _sOrigenError;

        public ConsultaTallerArticuloProveedor() {
            Init();
        }

        private void Init() {
            _sOrigenError = GetType().ToString();
        }

        /// <summary>
        /// Returns the purchases of one article together with the supplier's name. The inner join
        /// drops purchases whose COD_PROVEEDOR has no PROVEEDOR row in the same company. No ORDER
        /// BY is given, so rows come back in whatever order the database returns.
        /// </summary>
        public DataTable ConsultaGrid(int CodArticulo) {
            ListaParamsProc parametros = new ListaParamsProc();
            DataTable dt;
            try {
                parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                parametros.Add("COD_ARTICULO", SqlDbType.Int, CodArticulo);
                string sSql = "SELECT TP.ID_REGISTRO, TP.FECHA_COMPRA, P.COD_PROVEEDOR, P.NOMBRE, TP.UNIDADES, TP.IMPORTE_UNIDAD, TP.REFERENCIA";
                sSql += " FROM TALLER_ARTICULO_PROVEEDOR TP";
                sSql += " JOIN PROVEEDOR P ON(TP.ID_COMPANY = P.ID_COMPANY AND TP.COD_PROVEEDOR = P.COD_PROVEEDOR)";
                sSql += " WHERE TP.ID_COMPANY = @ID_COMPANY";
                sSql += " AND P.ID_COMPANY = @ID_COMPANY";
                sSql += " AND TP.COD_ARTICULO = @COD_ARTICULO";
                dt = InterfaceSQL.EjecutarConsultaSQL(sSql, parametros);
            }
            catch (Exception ex) {
                throw new Exception(_sOrigenError + ex.Message);
            }
            return dt;
        }

        /// <summary>
        /// Returns the purchases from one supplier, newest FECHA_COMPRA first, with the article
        /// code and description. The inner joins keep only rows whose supplier and article both
        /// exist for the company.
        /// </summary>
        public DataTable ConsultaGridPorProvedor(int codProveedor) {
            ListaParamsProc parametros = new ListaParamsProc();
            DataTable dt;
            try {
                parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                parametros.Add("COD_PROVEEDOR", SqlDbType.Int, codProveedor);
                string sSql = "SELECT TP.ID_REGISTRO, TP.FECHA_COMPRA, A.COD_ARTICULO, A.DESCRIPCION, TP.UNIDADES, TP.IMPORTE_UNIDAD, TP.REFERENCIA";
                sSql += " FROM TALLER_ARTICULO_PROVEEDOR TP";
                sSql += " JOIN PROVEEDOR P ON(TP.ID_COMPANY = P.ID_COMPANY AND TP.COD_PROVEEDOR = P.COD_PROVEEDOR)";
                sSql += " JOIN TALLER_ARTICULO A ON(TP.ID_COMPANY = A.ID_COMPANY AND TP.COD_ARTICULO = A.COD_ARTICULO)";
                sSql += " WHERE TP.ID_COMPANY = @ID_COMPANY";
                sSql += " AND TP.COD_PROVEEDOR = @COD_PROVEEDOR";
                sSql += " ORDER BY TP.FECHA_COMPRA DESC";
                dt = InterfaceSQL.EjecutarConsultaSQL(sSql, parametros);
            }
            catch (Exception ex) {
                throw new Exception(_sOrigenError + ex.Message);
            }
            return dt;
        }


        /// <summary>
        /// Both the article code and ID_REGISTRO are needed, because ID_REGISTRO is numbered per
        /// article, as RecuperaId shows.
        /// </summary>
        public DataTable ConsultaFicha(int CodArticulo, int IdRegistro) {
            DataTable dt;

            ListaParamsProc parametros = new ListaParamsProc();
            try {
                parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                parametros.Add("COD_ARTICULO", SqlDbType.Int, CodArticulo);
                parametros.Add("ID_REGISTRO", SqlDbType.Int, IdRegistro);
                string sSql = "SELECT * FROM TALLER_ARTICULO_PROVEEDOR WHERE ID_COMPANY = @ID_COMPANY AND COD_ARTICULO=@COD_ARTICULO AND ID_REGISTRO=@ID_REGISTRO";
                dt = InterfaceSQL.EjecutarConsultaSQL(sSql, parametros);
            }
            catch (Exception ex) {
                throw new Exception(_sOrigenError + ex.Message);
            }
            return dt;
        }

        public List<TallerArticuloProveedor> CargarGrid(int CodArticulo) {
            TallerArticuloProveedor objTallerArticuloProveedor;
            List<TallerArticuloProveedor> lst = new List<TallerArticuloProveedor>();

            // The grid query selects neither COD_ARTICULO nor DOCUMENTO, so LlenaDatos leaves them
            // at 0 and empty in these objects. No property reads NOMBRE, so it is dropped.
            foreach (DataRow drFilas in ConsultaGrid(CodArticulo).Rows) {
                objTallerArticuloProveedor = new TallerArticuloProveedor();
                objTallerArticuloProveedor.LlenaDatos(drFilas);
                lst.Add(objTallerArticuloProveedor);
            }
            return lst;
        }

        /// <summary>
        /// Yields a default object when no row matches: numbers are zero, strings are empty and
        /// FECHA_COMPRA is DateTime.MinValue.
        /// </summary>
        public TallerArticuloProveedor CargarFicha(int CodArticulo, int IdRegistro) {
            TallerArticuloProveedor objTallerArticuloProveedor = new TallerArticuloProveedor() ;

            foreach (DataRow drFilas in ConsultaFicha(CodArticulo, IdRegistro).Rows) {
                objTallerArticuloProveedor.LlenaDatos(drFilas);
            }
            return objTallerArticuloProveedor;
        }


        /// <summary>
        /// Returns the unit price of the article's most recent purchase by FECHA_COMPRA, or 0 when
        /// the article has no purchases or the price is NULL or empty. Under SQL Server ordering,
        /// rows with a NULL FECHA_COMPRA sort last when descending. Among purchases that share the
        /// latest date, no particular row is chosen.
        /// </summary>
        public decimal ObtenerImporteUltimaCompra(int CodArticulo) {
            string sSql;
            ListaParamsProc parametros = new ListaParamsProc();
            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parametros.Add("COD_ARTICULO", SqlDbType.Int, CodArticulo);
            DataTable dt = new DataTable();
            sSql = "SELECT TOP 1 IMPORTE_UNIDAD FROM TALLER_ARTICULO_PROVEEDOR WHERE ID_COMPANY = @ID_COMPANY AND COD_ARTICULO = @COD_ARTICULO ORDER BY FECHA_COMPRA DESC";
            try {
                dt = InterfaceSQL.EjecutarConsultaSQL(sSql, parametros);
            }
            catch (Exception) {
            }
            decimal valor;
            if (dt.Rows.Count == 0) valor = 0;
            else if (dt.Rows[0][0] == DBNull.Value) valor = 0;
            else if (dt.Rows[0][0].ToString().Length == 0) valor = 0;
            else valor = Convert.ToDecimal(dt.Rows[0][0].ToString());
            return valor;
        }

        public bool Existe(int CodArticulo, int IdRegistro) {
            string sSql;
            DataTable dt;

            ListaParamsProc parametros = new ListaParamsProc();
            sSql = "SELECT COD_ARTICULO FROM TALLER_ARTICULO_PROVEEDOR WHERE ID_COMPANY = @ID_COMPANY AND COD_ARTICULO=@COD_ARTICULO AND ID_REGISTRO=@ID_REGISTRO;";
            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parametros.Add("COD_ARTICULO", SqlDbType.Int, CodArticulo);
            parametros.Add("ID_REGISTRO", SqlDbType.Int, IdRegistro);
            try {
                dt = InterfaceSQL.EjecutarConsultaSQL(sSql, parametros);
            }
            catch (Exception ex) {
                throw new Exception(_sOrigenError + ex.Message);
            }

            // True when a purchase with this article and register exists for the company.
            if (dt.Rows.Count == 0)
                return false;
            else
                return true;
        }

        /// <summary>
        /// Returns the highest ID_REGISTRO for this article, or 0 when it has none. For example,
        /// registers 1, 2 and 4 give 4, so Insert uses 5; a first purchase gets 1.
        /// </summary>
        public int RecuperaId(int COD_ARTICULO) {
            string sSql;
            DataTable dt;

            ListaParamsProc parametros = new ListaParamsProc();
            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parametros.Add("COD_ARTICULO", SqlDbType.Int, COD_ARTICULO);
            sSql = "SELECT MAX(ID_REGISTRO) AS MAX_REG FROM TALLER_ARTICULO_PROVEEDOR WHERE ID_COMPANY = @ID_COMPANY AND COD_ARTICULO=@COD_ARTICULO;";
            try {
                dt = InterfaceSQL.EjecutarConsultaSQL(sSql, parametros);
            }
            catch (Exception ex) {
                throw new Exception(_sOrigenError + ex.Message);
            }
            foreach (DataRow drFilas1 in dt.Rows) {
                string StrValor = drFilas1["MAX_REG"].ToString();
                if (StrValor == string.Empty) return 0; else return Convert.ToInt32(StrValor);
            }
            return 0;
        }
    }
}
