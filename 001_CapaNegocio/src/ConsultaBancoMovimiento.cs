/*
 * Builds read-only queries over BANCO_MOVIMIENTO for the current company and returns the results
 * as DataTables. The queries join EMPRESA_CONEXION_BANCARIA_PRODUCTO and, in some cases,
 * EMPRESA_CONEXION_BANCARIA. Screens pass a dictionary of Filtros keys to the grid, chart,
 * monthly-balance and latest-movement queries. Each of these holds fixed SQL with a {FILTROS}
 * placeholder, and CrearStringFiltrosBancoMovimiento replaces it with AND clauses and adds the
 * matching parameters. The remaining methods take their keys directly and load one movement, test
 * whether it exists, or total a period.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Capa_Negocio
{
    public class ConsultaBancoMovimiento
    {
        /// <summary>
        /// The keys decide which clauses are added, not the values. Each alias shares its number
        /// with a main name, so a dictionary treats CodEmpresa and CODIGO_EMPRESA as one key, and
        /// both add the same clause.
        /// </summary>
        public enum Filtros
        {
            CodEmpresa = 0,
            FechaMin = 1,
            FechaMax = 2,
            Producto = 3,
            ListaProductos = 4,
            Enlazado = 5,
            MovimientosPositivos = 6,
            MovimientosNegativos = 7,
            MovimientosMarcados = 8,
            VerMovimientosPendientes = 9,
            // Names the screens use for the filters above.
            CODIGO_EMPRESA = CodEmpresa,
            FECHA_DESDE = FechaMin,
            PRODUCTO = Producto,
            // Passed by the bank product screen; it adds no condition here.
            INFORMACION_PRIMERA_RECUPERACION_COMPLETA = 10
        }

        public ConsultaBancoMovimiento() { Init(); }

        private void Init()
        {
        }

        /// <summary>
        /// Each key present adds a clause that starts with " AND", so the result must follow an
        /// existing WHERE condition. An empty dictionary yields a single space and no parameters.
        /// Parameters are added through Utiles.AddOrUpdateParam to the caller's list, which is
        /// passed by ref.
        /// </summary>
        private string CrearStringFiltrosBancoMovimiento(ref ListaParamsProc parametros, Dictionary<Filtros, object> filtros)
        {
            string sFiltros = "";

            if (filtros.ContainsKey(Filtros.CodEmpresa))
            {
                Utiles.AddOrUpdateParam(ref parametros, "COD_EMPRESA", SqlDbType.Int, Convert.ToInt32(filtros[Filtros.CodEmpresa]));
                sFiltros += " AND ECBP.COD_EMPRESA = @COD_EMPRESA ";
            }

            if (filtros.ContainsKey(Filtros.FechaMin))
            {
                Utiles.AddOrUpdateParam(ref parametros, "FECHA_MIN", SqlDbType.Date, Convert.ToDateTime(filtros[Filtros.FechaMin]));
                sFiltros += " AND BM.FECHA_MOVIMIENTO >= @FECHA_MIN ";
            }

            if (filtros.ContainsKey(Filtros.FechaMax))
            {
                Utiles.AddOrUpdateParam(ref parametros, "FECHA_MAX", SqlDbType.Date, Convert.ToDateTime(filtros[Filtros.FechaMax]));
                sFiltros += " AND BM.FECHA_MOVIMIENTO <= @FECHA_MAX ";
            }

            if (filtros.ContainsKey(Filtros.Producto))
            {
                Utiles.AddOrUpdateParam(ref parametros, "PRODUCTO", SqlDbType.VarChar, Convert.ToString(filtros[Filtros.Producto]));
                sFiltros += " AND ECBP.PRODUCTO = @PRODUCTO ";
            }

            // The value must be a List<string>. Each entry gets its own parameter named by its
            // position; whitespace and surrounding single quotes are stripped, and null becomes
            // empty. The list [" 'A' ", "B"] gives ECBP.PRODUCTO IN
            // (@LISTA_PRODUCTO_0,@LISTA_PRODUCTO_1) with the values A and B.
            if (filtros.ContainsKey(Filtros.ListaProductos))
            {
                List<string> productos = filtros[Filtros.ListaProductos] as List<string>;
                List<string> nombresParametros = new List<string>();
                for (int n = 0; n < productos.Count; n++)
                {
                    string valor = (productos[n] ?? string.Empty).Trim().Trim('\'');
                    Utiles.AddOrUpdateParam(ref parametros, "LISTA_PRODUCTO_" + n, SqlDbType.VarChar, valor);
                    nombresParametros.Add("@LISTA_PRODUCTO_" + n);
                }
                sFiltros += " AND ECBP.PRODUCTO IN (" + string.Join(",", nombresParametros) + ") ";
            }

            if (filtros.ContainsKey(Filtros.Enlazado))
            {
                bool enlazado = Convert.ToBoolean(filtros[Filtros.Enlazado]);
                Utiles.AddOrUpdateParam(ref parametros, "ENLAZADO", SqlDbType.Bit, enlazado);
                sFiltros += " AND ECBP.ENLAZADO = @ENLAZADO ";
            }

            // For these three keys only their presence counts and the stored value is ignored.
            // Passing both MovimientosPositivos and MovimientosNegativos excludes every movement.
            if (filtros.ContainsKey(Filtros.MovimientosPositivos))
                sFiltros += " AND BM.IMPORTE >= 0 ";

            if (filtros.ContainsKey(Filtros.MovimientosNegativos))
                sFiltros += " AND BM.IMPORTE < 0 ";

            if (filtros.ContainsKey(Filtros.MovimientosMarcados))
                sFiltros += " AND BM.MARCADO = 1 ";

            // This key adds its condition only when its value is true. It keeps movements with
            // nothing reconciled, or whose reconciled amount is smaller in absolute value than the
            // amount. IMPORTE -100 with IMPORTE_CONCILIADO -40 is kept; -100 with -100 is not.
            if (filtros.ContainsKey(Filtros.VerMovimientosPendientes))
            {
                bool verPendientes = Convert.ToBoolean(filtros[Filtros.VerMovimientosPendientes]);
                if (verPendientes)
                    sFiltros += " AND (BM.IMPORTE_CONCILIADO IS NULL OR ABS(BM.IMPORTE_CONCILIADO) < ABS(BM.IMPORTE)) ";
            }

            sFiltros += " ";
            return sFiltros;
        }

        /// <summary>
        /// Rows come newest first, ordered by movement date, then value date, then sync time.
        /// IMPORTE_RESTANTE_A_CONCILIAR is the amount still open: 100 with 40 reconciled gives 60,
        /// and with no reconciled amount it is the whole 100.
        /// </summary>
        public DataTable ConsultaGrid(Dictionary<Filtros, object> filtros)
        {
            ListaParamsProc parametros = new ListaParamsProc();
            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            string Sql = "SELECT " +
                "BM.*, " +
                "CASE WHEN IMPORTE_CONCILIADO IS NULL THEN BM.IMPORTE " +
                "ELSE BM.IMPORTE - BM.IMPORTE_CONCILIADO " +
                "END AS IMPORTE_RESTANTE_A_CONCILIAR, " +
                "ECBP.COD_EMPRESA, " +
                "ECBP.COD_EMPRESA_CONEXION_BANCARIA, " +
                "ECBP.ID_REGISTRO, " +
                "ECBP.DESCRIPCION AS DESCRIPCION_PRODUCTO " +
                "FROM BANCO_MOVIMIENTO BM " +
                "JOIN EMPRESA_CONEXION_BANCARIA_PRODUCTO ECBP ON ( " +
                "BM.ID_COMPANY = ECBP.ID_COMPANY " +
                "AND BM.PRODUCTO = ECBP.PRODUCTO " +
                ") " +
                "WHERE ECBP.ID_COMPANY = @ID_COMPANY " +
                "{FILTROS} " +
                "ORDER BY BM.FECHA_MOVIMIENTO DESC, " +
                "BM.FECHA_VALOR DESC, " +
                "BM.FECHA_UTC_SINCRONIZACION DESC";

            Sql = Sql.Replace("{FILTROS}", CrearStringFiltrosBancoMovimiento(ref parametros, filtros));
            return InterfaceSQL.EjecutarConsultaSQL(Sql, parametros);
        }

        /// <summary>
        /// When ingresosOGastos is true the query keeps amounts of zero or more; when false it
        /// keeps negatives. That test sits in the join condition, while the filters go in WHERE.
        /// Each month is summed in absolute value, so expenses of -30 and -20 chart as 50.
        /// </summary>
        public DataTable ConsultaGraficoUltimosMovimientos(Dictionary<Filtros, object> filtros, bool ingresosOGastos)
        {
            ListaParamsProc parametros = new ListaParamsProc();
            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            string Sql = "SELECT " +
                "FORMAT(BM.FECHA_MOVIMIENTO, 'yyyy-MM') as [MES], " +
                "SUM(ABS(BM.IMPORTE)) as [IMPORTE] " +
                "FROM EMPRESA_CONEXION_BANCARIA_PRODUCTO ECBP " +
                "LEFT JOIN BANCO_MOVIMIENTO BM ON ( " +
                "BM.ID_COMPANY = ECBP.ID_COMPANY " +
                "AND BM.PRODUCTO = ECBP.PRODUCTO " +
                "{FILTRO_INGRESOS_GASTOS} " +
                ") " +
                "WHERE ECBP.ID_COMPANY = @ID_COMPANY " +
                "AND BM.FECHA_MOVIMIENTO IS NOT NULL " +
                "{FILTROS} " +
                "GROUP BY FORMAT(BM.FECHA_MOVIMIENTO, 'yyyy-MM') " +
                "ORDER BY FORMAT(BM.FECHA_MOVIMIENTO, 'yyyy-MM') ASC ";

            string filtroIngresosGastos = ingresosOGastos ? "AND BM.IMPORTE >= 0" : "AND BM.IMPORTE < 0";
            Sql = Sql.Replace("{FILTRO_INGRESOS_GASTOS}", filtroIngresosGastos);
            Sql = Sql.Replace("{FILTROS}", CrearStringFiltrosBancoMovimiento(ref parametros, filtros));

            DataTable dtDatos = InterfaceSQL.EjecutarConsultaSQL(Sql, parametros);

            // Un registro por cada uno de los últimos 12 meses, aunque no tenga movimientos
            DataTable dtMeses = dtDatos.Clone();
            // The months run from the current one back through eleven earlier ones and are matched
            // on their 'yyyy-MM' text. A month that is missing from the query result, or matched
            // by more than one row, gets zero, and any query month older than this window is
            // dropped.
            for (int n = 0; n < 12; n++)
            {
                DateTime fecha = DateTime.Today.AddMonths(-1 * n);
                string mes = fecha.ToString("yyyy-MM");
                DataRow[] filasMes = dtDatos.Select("MES = '" + mes + "'");
                bool hayDatos = filasMes.Length == 1;

                DataRow fila = dtMeses.NewRow();
                fila["MES"] = mes;
                fila["IMPORTE"] = hayDatos ? Convert.ToDecimal(filasMes[0]["IMPORTE"]) : decimal.Zero;
                dtMeses.Rows.Add(fila);
            }
            dtMeses.AcceptChanges();

            // dtMeses was filled newest first. Copying it through a Select sorted by MES gives
            // ascending order, which works because 'yyyy-MM' text sorts in date order.
            DataTable dtResultado = dtMeses.Clone();
            foreach (DataRow fila in dtMeses.Select("", "MES ASC"))
                dtResultado.ImportRow(fila);

            return dtResultado;
        }

        public DataTable ConsultaSaldoPorMesesDelPeriodo(Dictionary<Filtros, object> filtros)
        {
            ListaParamsProc parametros = new ListaParamsProc();
            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            string Sql = ";WITH CTE as ( " +
                "SELECT BM.BANCO, " +
                "BM.PRODUCTO, " +
                "BM.BALANCE, " +
                "FORMAT(BM.FECHA_MOVIMIENTO, 'yyyy-MM') as MES, " +
                "ROW_NUMBER() OVER ( " +
                "PARTITION BY BM.BANCO, BM.PRODUCTO, FORMAT(BM.FECHA_MOVIMIENTO, 'yyyy-MM') " +
                "ORDER BY BM.FECHA_MOVIMIENTO DESC, BM.FECHA_VALOR DESC, BM.FECHA_UTC_SINCRONIZACION DESC " +
                ") as ROWNUMBER " +
                "FROM BANCO_MOVIMIENTO BM " +
                "JOIN EMPRESA_CONEXION_BANCARIA ECB ON ( " +
                "BM.ID_COMPANY = ECB.ID_COMPANY " +
                "AND BM.BANCO = ECB.SERVICIO " +
                ") " +
                "JOIN EMPRESA_CONEXION_BANCARIA_PRODUCTO ECBP ON ( " +
                "ECB.ID_COMPANY = ECBP.ID_COMPANY " +
                "AND ECB.COD_EMPRESA = ECBP.COD_EMPRESA " +
                "AND ECB.COD_EMPRESA_CONEXION_BANCARIA = ECBP.COD_EMPRESA_CONEXION_BANCARIA " +
                "AND BM.PRODUCTO = ECBP.PRODUCTO " +
                ") " +
                "WHERE BM.ID_COMPANY = @ID_COMPANY " +
                "AND BM.FECHA_MOVIMIENTO >= @FECHA_MIN " +
                "{FILTROS} " +
                ") " +
                "SELECT MES, " +
                "SUM(BALANCE) as SALDO " +
                "FROM CTE " +
                "WHERE ROWNUMBER = 1 " +
                "GROUP BY MES ";

            Sql = Sql.Replace("{FILTROS}", CrearStringFiltrosBancoMovimiento(ref parametros, filtros));
            return InterfaceSQL.EjecutarConsultaSQL(Sql, parametros);
        }

        /// <summary>
        /// Returns one row per connection product of the company, with the balance and sync time of
        /// its latest movement, ordered by movement date, value date and sync time. OUTER APPLY
        /// keeps products that have no movements, with those two columns null.
        /// </summary>
        public DataTable ConsultaUltimoMovimientoPorProducto(Dictionary<Filtros, object> filtros)
        {
            ListaParamsProc parametros = new ListaParamsProc();
            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            string Sql = "SELECT " +
                "ECBP.COD_EMPRESA, " +
                "ECBP.COD_EMPRESA_CONEXION_BANCARIA, " +
                "ECB.SERVICIO, " +
                "ECBP.PRODUCTO, " +
                "ULTIMO_MOVIMIENTO.BALANCE, " +
                "ULTIMO_MOVIMIENTO.FECHA_UTC_SINCRONIZACION " +
                "FROM EMPRESA_CONEXION_BANCARIA ECB " +
                "JOIN EMPRESA_CONEXION_BANCARIA_PRODUCTO ECBP ON " +
                "ECB.ID_COMPANY = ECBP.ID_COMPANY " +
                "AND ECB.COD_EMPRESA = ECBP.COD_EMPRESA " +
                "AND ECB.COD_EMPRESA_CONEXION_BANCARIA = ECBP.COD_EMPRESA_CONEXION_BANCARIA " +
                "OUTER APPLY ( " +
                "SELECT TOP 1 BM.BALANCE, BM.FECHA_UTC_SINCRONIZACION " +
                "FROM BANCO_MOVIMIENTO BM " +
                "WHERE BM.ID_COMPANY = ECB.ID_COMPANY " +
                "AND BM.BANCO = ECB.SERVICIO " +
                "AND BM.PRODUCTO = ECBP.PRODUCTO " +
                "ORDER BY BM.FECHA_MOVIMIENTO DESC, BM.FECHA_VALOR DESC, BM.FECHA_UTC_SINCRONIZACION DESC " +
                ") as ULTIMO_MOVIMIENTO " +
                "WHERE ECB.ID_COMPANY = @ID_COMPANY " +
                "{FILTROS} ";

            Sql = Sql.Replace("{FILTROS}", CrearStringFiltrosBancoMovimiento(ref parametros, filtros));
            return InterfaceSQL.EjecutarConsultaSQL(Sql, parametros);
        }

        /// <summary>
        /// Runs two queries and joins their results into a single row. INGRESOS and GASTOS cover
        /// movements dated within the inclusive period, and GASTOS is negative: +100, +20 and -30
        /// give 120 and -30. SALDO ignores the period: it adds up, over every bank and product, the
        /// balance on the most recent movement.
        /// </summary>
        public DataTable ConsultaIngresosGastosYSaldoDelPeriodo(DateTime periodoIni, DateTime periodoFin)
        {
            ListaParamsProc parametros = new ListaParamsProc();
            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parametros.Add("PERIODO_INI", SqlDbType.Date, periodoIni);
            parametros.Add("PERIODO_FIN", SqlDbType.Date, periodoFin);

            string Sql = "SELECT " +
                "SUM(CASE WHEN BM.IMPORTE >= 0 THEN BM.IMPORTE ELSE 0 END) as INGRESOS, " +
                "SUM(CASE WHEN BM.IMPORTE < 0 THEN BM.IMPORTE ELSE 0 END) as GASTOS " +
                "FROM BANCO_MOVIMIENTO BM " +
                "WHERE BM.ID_COMPANY = @ID_COMPANY " +
                "AND BM.FECHA_MOVIMIENTO >= @PERIODO_INI " +
                "AND BM.FECHA_MOVIMIENTO <= @PERIODO_FIN ";

            DataTable dtIngresosGastos = InterfaceSQL.EjecutarConsultaSQL(Sql, parametros);

            Sql = ";WITH CTE as ( " +
                "SELECT BANCO, " +
                "PRODUCTO, " +
                "BALANCE, " +
                "ROW_NUMBER() OVER( " +
                "PARTITION BY BANCO, PRODUCTO " +
                "ORDER BY FECHA_MOVIMIENTO DESC, FECHA_VALOR DESC, FECHA_UTC_SINCRONIZACION DESC " +
                ") as ROWNUMBER " +
                "FROM BANCO_MOVIMIENTO BM " +
                "WHERE BM.ID_COMPANY = @ID_COMPANY " +
                ") " +
                "SELECT SUM(BALANCE) as SALDO " +
                "FROM CTE " +
                "WHERE ROWNUMBER = 1; ";

            DataTable dtSaldo = InterfaceSQL.EjecutarConsultaSQL(Sql, parametros);

            // An aggregate query without GROUP BY returns exactly one row even when nothing
            // matches, with NULL sums, so Rows[0] exists in both tables.
            DataTable dtResultado = dtIngresosGastos.Copy();
            dtResultado.Columns.Add("SALDO", typeof(decimal));
            dtResultado.Rows[0]["SALDO"] = dtSaldo.Rows[0]["SALDO"];
            dtResultado.AcceptChanges();
            return dtResultado;
        }

        /// <summary>
        /// Any failure is rethrown as a plain Exception that carries only the message, so the
        /// original exception type and stack trace are not kept.
        /// </summary>
        public DataTable ConsultaFicha(string BANCO, string PRODUCTO, string ID_TRANSACCION)
        {
            DataTable dt;
            ListaParamsProc parametros = new ListaParamsProc();
            try
            {
                parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                parametros.Add("BANCO", SqlDbType.VarChar, BANCO);
                parametros.Add("PRODUCTO", SqlDbType.VarChar, PRODUCTO);
                parametros.Add("ID_TRANSACCION", SqlDbType.VarChar, ID_TRANSACCION);
                dt = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM BANCO_MOVIMIENTO WHERE ID_COMPANY=@ID_COMPANY AND BANCO=@BANCO AND PRODUCTO=@PRODUCTO AND ID_TRANSACCION=@ID_TRANSACCION;", parametros);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            return dt;
        }

        /// <summary>
        /// With no matching row, the object keeps its constructor defaults; Existe checks whether
        /// the row exists. If several rows match, each is loaded in turn and the last one wins.
        /// </summary>
        public BancoMovimiento CargarFicha(string BANCO, string PRODUCTO, string ID_TRANSACCION)
        {
            BancoMovimiento movimiento = new BancoMovimiento();
            foreach (DataRow dr in ConsultaFicha(BANCO, PRODUCTO, ID_TRANSACCION).Rows)
                movimiento.LlenaDatos(dr);
            return movimiento;
        }

        /// <summary>
        /// Returns true when at least one movement matches the company, bank, product and
        /// transaction id.
        /// </summary>
        public bool Existe(string BANCO, string PRODUCTO, string ID_TRANSACCION)
        {
            string Sql;
            DataTable dt;
            ListaParamsProc parametros = new ListaParamsProc();
            Sql = "SELECT ID_COMPANY FROM BANCO_MOVIMIENTO WHERE ID_COMPANY=@ID_COMPANY AND BANCO=@BANCO AND PRODUCTO=@PRODUCTO AND ID_TRANSACCION=@ID_TRANSACCION;";
            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parametros.Add("BANCO", SqlDbType.VarChar, BANCO);
            parametros.Add("PRODUCTO", SqlDbType.VarChar, PRODUCTO);
            parametros.Add("ID_TRANSACCION", SqlDbType.VarChar, ID_TRANSACCION);
            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(Sql, parametros);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            return dt.Rows.Count != 0;
        }

        /// <summary>
        /// MAX over no rows yields NULL, which ToString turns into an empty string, so 0 is
        /// returned. Otherwise the method returns the largest ID_COMPANY found, which the WHERE
        /// limits to Globals.ID_COMPANY.
        /// </summary>
        public int RecuperaId()
        {
            string Sql;
            DataTable dt;
            ListaParamsProc parametros = new ListaParamsProc();
            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Sql = "SELECT MAX(ID_COMPANY) AS MAX_REG FROM BANCO_MOVIMIENTO WHERE ID_COMPANY=@ID_COMPANY";
            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(Sql, parametros);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            foreach (DataRow dr in dt.Rows)
            {
                string maximo = dr["MAX_REG"].ToString();
                if (maximo == string.Empty) return 0;
                return Convert.ToInt32(maximo);
            }
            return 0;
        }

        /// <summary>
        /// Gets the amount from the database function FN_GET_IMPORTE_CONCILIADO_DEL_MOVIMIENTO and
        /// returns its single value, or zero when the query does not return exactly one row.
        /// </summary>
        public decimal GetImporteConciliadoDelMovimiento(string producto, string idTransaccion)
        {
            string Sql = "SELECT DBO.FN_GET_IMPORTE_CONCILIADO_DEL_MOVIMIENTO(@ID_COMPANY, @PRODUCTO, @ID_TRANSACCION)";
            ListaParamsProc parametros = new ListaParamsProc();
            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parametros.Add("PRODUCTO", SqlDbType.VarChar, producto);
            parametros.Add("ID_TRANSACCION", SqlDbType.VarChar, idTransaccion);
            DataTable dt = InterfaceSQL.EjecutarConsultaSQL(Sql, parametros);
            return dt.Rows.Count == 1 ? Convert.ToDecimal(dt.Rows[0][0]) : decimal.Zero;
        }
    }
}
