/*
 * Reads the bank-connection products linked to one company and loads single product records, with
 * every query restricted to Globals.ID_COMPANY. ConsultaProductosEnlazados joins each connection
 * with its products and adds two figures computed from BANCO_MOVIMIENTO: the latest balance and
 * how many movements are not fully reconciled. CargarFicha runs ConsultaFicha and copies the
 * matching row into an EmpresaConexionBancariaProducto through its LlenaDatos. RecuperaId returns
 * the highest ID_REGISTRO under one connection. It is the only query here that passes the
 * inherited TRANS; the others run without it.
 */
using System;
using System.Data;
using System.Data.SqlClient;


namespace Capa_Negocio
{
    public class ConsultaEmpresaConexionBancariaProducto : ObjetoTransaccional
    {
        public ConsultaEmpresaConexionBancariaProducto()
        {
            Init();
        }

        private void Init()
        {

        }

        /// <summary>
        /// Returns one row per product with ENLAZADO = 1 under the given company, carrying
        /// connection columns, product columns and the two computed columns. Rows are ordered by
        /// the product's FECHA_UTC_SINCRONIZACION ascending, so the least recently synchronised
        /// product comes first.
        /// </summary>
        public DataTable ConsultaProductosEnlazados(int codEmpresa)
        {
            ListaParamsProc lParams = new ListaParamsProc();
            lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lParams.Add("COD_EMPRESA", SqlDbType.Int, codEmpresa);

            // Movements are matched to a product by company, by BANCO equal to the connection's
            // SERVICIO, and by PRODUCTO. BALANCE is taken from the newest movement, ordered by
            // movement date, then value date, then sync time to break ties. It is NULL when the
            // product has no movements. A movement counts as pending when IMPORTE_CONCILIADO is
            // NULL or below ABS(IMPORTE). For example, IMPORTE -100 with 40 reconciled gives 40 <
            // 100 and is pending, while 100 reconciled is not.
            string sQuery = "" +
                "SELECT " +
                "  ECB.COD_EMPRESA, " +
                "  ECB.COD_EMPRESA_CONEXION_BANCARIA, " +
                "  ECB.TOKEN, " +
                "  ECB.SERVICIO, " +
                "  ECB.ID_CONSENTIMIENTO, " +
                "  ECB.FECHA_CONSENTIMIENTO, " +
                
                "  ECBP.ID_REGISTRO, " +
                "  ECBP.PRODUCTO, " +
                "  ECBP.TIPO, " +
                "  ECBP.DESCRIPCION, " +
                "  ECBP.IBAN, " +
                "  (" +
                "     SELECT " +
                "       TOP 1 BALANCE " +
                "     FROM " +
                "       BANCO_MOVIMIENTO BM " +
                "     WHERE " +
                "       BM.ID_COMPANY = ECB.ID_COMPANY " +
                "       AND BM.BANCO = ECB.SERVICIO " +
                "       AND ECBP.PRODUCTO = BM.PRODUCTO " +
                "     ORDER BY " +
                "       BM.FECHA_MOVIMIENTO DESC, " +
                "       BM.FECHA_VALOR DESC, " +
                "       BM.FECHA_UTC_SINCRONIZACION DESC" +
                "   ) as BALANCE, " +

                "   (" +
                "     SELECT " +
                "       COUNT (*) " +
                "     FROM " +
                "       BANCO_MOVIMIENTO BM " +
                "     WHERE " +
                "       BM.ID_COMPANY = ECB.ID_COMPANY " +
                "       AND BM.BANCO = ECB.SERVICIO " +
                "       AND ECBP.PRODUCTO = BM.PRODUCTO " +
                "       AND (" +
                "         BM.IMPORTE_CONCILIADO IS NULL " +
                "         OR BM.IMPORTE_CONCILIADO < ABS(BM.IMPORTE)" +
                "       )" +
                "   ) as NUM_MOVIMIENTOS_PENDIENTES_CONCILIAR, " +


                "  ECBP.FECHA_UTC_SINCRONIZACION " +
                "FROM " +
                "  EMPRESA_CONEXION_BANCARIA ECB " +
                "  JOIN EMPRESA_CONEXION_BANCARIA_PRODUCTO ECBP ON (" +
                "    ECB.ID_COMPANY = ECBP.ID_COMPANY " +
                "    AND ECB.COD_EMPRESA = ECBP.COD_EMPRESA " +
                "    AND ECB.COD_EMPRESA_CONEXION_BANCARIA = ECBP.COD_EMPRESA_CONEXION_BANCARIA" +
                "  ) " +
                "WHERE " +
                "  ECB.ID_COMPANY = @ID_COMPANY " +
                "  AND ECB.COD_EMPRESA = @COD_EMPRESA " +
                "  AND ECBP.ENLAZADO = 1 " +
                "ORDER BY " +
                "  ECBP.FECHA_UTC_SINCRONIZACION ASC " +
                "";


            return InterfaceSQL.EjecutarConsultaSQL(sQuery, lParams);
        }
        public DataTable ConsultaFicha(int COD_EMPRESA, int COD_EMPRESA_CONEXION_BANCARIA, int ID_REGISTRO)
        {
            DataTable tabla;
            ListaParamsProc lParams = new ListaParamsProc();
            lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lParams.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
            lParams.Add("COD_EMPRESA_CONEXION_BANCARIA", SqlDbType.Int, COD_EMPRESA_CONEXION_BANCARIA);
            lParams.Add("ID_REGISTRO", SqlDbType.Int, ID_REGISTRO);

            tabla = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM EMPRESA_CONEXION_BANCARIA_PRODUCTO WHERE ID_COMPANY=@ID_COMPANY AND COD_EMPRESA=@COD_EMPRESA AND COD_EMPRESA_CONEXION_BANCARIA=@COD_EMPRESA_CONEXION_BANCARIA AND ID_REGISTRO=@ID_REGISTRO;", lParams);

            return tabla;
        }

        /// <summary>
        /// When no row matches, the object is returned with whatever defaults its constructor sets.
        /// If several rows came back, each LlenaDatos call overwrites the previous one, so the last
        /// row wins.
        /// </summary>
        public EmpresaConexionBancariaProducto CargarFicha(int COD_EMPRESA, int COD_EMPRESA_CONEXION_BANCARIA, int ID_REGISTRO)
        {
            EmpresaConexionBancariaProducto O = new EmpresaConexionBancariaProducto();
            foreach (DataRow dr in ConsultaFicha(COD_EMPRESA, COD_EMPRESA_CONEXION_BANCARIA, ID_REGISTRO).Rows)
            {
                O.LlenaDatos(dr);
            }
            return O;
        }


        /// <summary>
        /// Returns the largest ID_REGISTRO among the products of one company connection, or 0 when
        /// it has none. It runs with the inherited TRANS, so the read shares the transaction
        /// context used by this object's other transactional calls.
        /// </summary>
        public int RecuperaId(int codEmpresa, int codEmpresaConexionBancaria)
        {
            string sQuery = "" +
                "SELECT " +
                "	MAX(ID_REGISTRO) as MAX_REG " +
                "FROM " +
                "	EMPRESA_CONEXION_BANCARIA_PRODUCTO " +
                "WHERE " +
                "	ID_COMPANY = @ID_COMPANY " +
                "	AND COD_EMPRESA = @COD_EMPRESA " +
                "    AND COD_EMPRESA_CONEXION_BANCARIA = @COD_EMPRESA_CONEXION_BANCARIA";

            ListaParamsProc lParams = new ListaParamsProc();
            lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lParams.Add("COD_EMPRESA", SqlDbType.Int, codEmpresa);
            lParams.Add("COD_EMPRESA_CONEXION_BANCARIA", SqlDbType.Int, codEmpresaConexionBancaria);

            DataTable res = InterfaceSQL.EjecutarConsultaSQL(sQuery, lParams, TRANS);

            foreach (DataRow r in res.Rows)
            {
                string maxReg = r["MAX_REG"].ToString();

                // MAX over no matching rows still yields one row holding NULL. DBNull.ToString()
                // gives an empty string, so that case maps to 0 here.
                if (maxReg == string.Empty)
                    return 0;

                return Convert.ToInt32(maxReg);
            }

            // Reached only if the result table has no rows at all.
            return 0;
        }
    }
}
