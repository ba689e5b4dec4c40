/*
 * Reads refuelling purchase orders from VEHICULO_REPOSTAJE_ORDEN_COMPRA, always limited to the
 * company in Globals.ID_COMPANY. ConsultaGrid and ContarRegistros take the same filter dictionary
 * and build the same AND clauses, so a paged grid can show one page alongside the total that page
 * belongs to. A new filter key must go into both methods or the two will disagree. ConsultaFicha
 * and ConsultaFichaOrdenRepostaje return raw rows, which CargarFicha and CargarFichaOrdenRepostaje
 * pour into a VehiculoRepostajeOrdenCompra through LlenaDatos. Most methods rewrap database errors
 * in an Exception whose message starts with the class name held in _sOrigenError.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace Capa_Negocio
{
    public class ConsultaVehiculoRepostajeOrdenCompra
    {
        #region Variables

        /// <summary>
        /// Fully qualified type name, set by Init, that is prepended with no separator to the
        /// message of each rewrapped exception, so the error text shows which class raised it.
        /// </summary>
        private string _sOrigenError;

        #endregion Variables

        #region Constructor y destructor

        public ConsultaVehiculoRepostajeOrdenCompra()
        {
            Init();
        }

        private void Init()
        {
            _sOrigenError = this.GetType().ToString();
        }

        #endregion Constructor y destructor

        #region Metodos privados

        #endregion Metodos privados

        #region Metodos consulta

        /// <summary>
        /// Devuelve las órdenes de compra de repostaje dependiendo de los filtros
        /// </summary>
        /// <param name="Filtros">Filtros del where</param>
        /// <returns>DataTable con los datos de Filtros</returns>
        public DataTable ConsultaGrid(Dictionary<string, object> Filtros, string ORDER, string ORDERDIR, int OFFSET, int NUMREGISTROS)
        {
            DataTable dt;
            string sWhere;

            ListaParamsProc Parametros = new ListaParamsProc();

            // Paging happens in SQL with OFFSET/FETCH: OFFSET rows are skipped and at most
            // NUMREGISTROS are returned. For example, OFFSET 20 with NUMREGISTROS 10 gives rows 21
            // to 30 of the ordered result, and OFFSET past the end gives an empty table.
            // OFFSET/FETCH needs the ORDER BY that precedes it in the statement.
            Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Parametros.Add("NUMREGISTROS", SqlDbType.Int, NUMREGISTROS);
            Parametros.Add("OFFSET", SqlDbType.Int, OFFSET);

            // The text holds three placeholders, {FILTROS}, {ORDER} and {ORDERDIR}, which are
            // replaced as plain text below, while every filter value travels as an @ parameter.
            // The LEFT JOINs keep orders that have no matching load type or supplier, with
            // TIPO_CARGA and PROVEEDOR_NOMBRE then null. The inner JOINs drop orders whose vehicle
            // or driver is not found in the same company.
            sWhere = "SELECT VROC.COD_ORDEN_COMPRA, VROC.FECHA_HORA, V.COD_VEHICULO, V.MATRICULA, " +
                "C.COD_CONDUCTOR, C.NOMBRE, VROC.KMS, Z.DESCRIPCION_ES AS TIPO_CARGA, " +
                "VROC.COD_VEHICULO_REPOSTAJE, VROC.ANULADO, VROC.AUTORIZADO_POR, P.COD_PROVEEDOR, P.NOMBRE AS PROVEEDOR_NOMBRE " +
                "FROM VEHICULO_REPOSTAJE_ORDEN_COMPRA VROC " +
                "JOIN VEHICULO V ON (VROC.ID_COMPANY=V.ID_COMPANY AND VROC.COD_VEHICULO=V.COD_VEHICULO) " +
                "JOIN CONDUCTOR C ON (VROC.ID_COMPANY=C.ID_COMPANY AND VROC.COD_CONDUCTOR=C.COD_CONDUCTOR) " +
                "LEFT JOIN GALLANEX_VALORES_FIJOS Z ON (VROC.COD_TIPO_CARGA=Z.VALOR AND Z.TIPO = 'CARGA_ORDEN_COMPRA') " +
                "LEFT JOIN PROVEEDOR P ON (VROC.ID_COMPANY=P.ID_COMPANY AND VROC.COD_PROVEEDOR=P.COD_PROVEEDOR) " +
                "WHERE VROC.ID_COMPANY = @ID_COMPANY {FILTROS} ORDER BY {ORDER} {ORDERDIR} OFFSET @OFFSET ROWS FETCH NEXT @NUMREGISTROS ROWS ONLY ";

            // Each key present adds one AND clause and, except for SIN_REPOSTAJE_VINCULADO, one
            // parameter. An empty dictionary leaves this string empty, so every order of the
            // company is paged. A null dictionary fails at the first ContainsKey, inside the try,
            // and surfaces as the rewrapped exception.
            string sFiltroSQL = string.Empty;

            try
            {
                if (Filtros.ContainsKey("COD_VEHICULO"))
                {
                    Parametros.Add("COD_VEHICULO", SqlDbType.Int, Filtros["COD_VEHICULO"]);
                    sFiltroSQL += " AND VROC.COD_VEHICULO=@COD_VEHICULO ";
                }
                if (Filtros.ContainsKey("COD_CONDUCTOR"))
                {
                    Parametros.Add("COD_CONDUCTOR", SqlDbType.Int, Filtros["COD_CONDUCTOR"]);
                    sFiltroSQL += " AND VROC.COD_CONDUCTOR=@COD_CONDUCTOR ";
                }
                if (Filtros.ContainsKey("FECHA_INI"))
                {
                    // Both date bounds compare only the date part of FECHA_HORA and are inclusive:
                    // FECHA_INI and FECHA_FIN set to the same day return every order of that day,
                    // whatever its time. Convert.ToDateTime throws on a value it cannot convert,
                    // and that ends up as the rewrapped exception.
                    Parametros.Add("FECHA_INI", SqlDbType.Date, Convert.ToDateTime(Filtros["FECHA_INI"]));
                    sFiltroSQL += " AND CAST(VROC.FECHA_HORA AS DATE) >= @FECHA_INI ";
                }
                if (Filtros.ContainsKey("FECHA_FIN"))
                {
                    Parametros.Add("FECHA_FIN", SqlDbType.Date, Convert.ToDateTime(Filtros["FECHA_FIN"]));
                    sFiltroSQL += " AND CAST(VROC.FECHA_HORA AS DATE) <= @FECHA_FIN ";
                }
                if (Filtros.ContainsKey("KMS"))
                {
                    Parametros.Add("KMS", SqlDbType.Int, Filtros["KMS"]);
                    sFiltroSQL += " AND VROC.KMS=@KMS ";
                }
                if (Filtros.ContainsKey("COD_TIPO_CARGA"))
                {
                    Parametros.Add("COD_TIPO_CARGA", SqlDbType.NVarChar, Filtros["COD_TIPO_CARGA"]);
                    sFiltroSQL += " AND VROC.COD_TIPO_CARGA=@COD_TIPO_CARGA ";
                }
                // Only the presence of this key matters and its value is ignored; it keeps orders
                // not yet linked to a refuelling record, which VincularRepostaje later fills in.
                if (Filtros.ContainsKey("SIN_REPOSTAJE_VINCULADO"))
                {
                    sFiltroSQL += " AND VROC.COD_VEHICULO_REPOSTAJE IS NULL ";
                }
                if (Filtros.ContainsKey("COD_ORDEN_COMPRA"))
                {
                    Parametros.Add("COD_ORDEN_COMPRA", SqlDbType.Int, Filtros["COD_ORDEN_COMPRA"]);
                    sFiltroSQL += " AND VROC.COD_ORDEN_COMPRA=@COD_ORDEN_COMPRA ";
                }
                sWhere = sWhere.Replace("{FILTROS}", sFiltroSQL);
                // The sort column is always FECHA_HORA. ORDERDIR is reduced to DESC or ASC:
                // anything other than DESC after trimming, compared case-insensitively, becomes
                // ASC, including null. For example, " desc " gives DESC and "down" gives ASC, so
                // only these two keywords are spliced into the statement.
                string sORDER = "FECHA_HORA";
                ORDERDIR = string.Equals(ORDERDIR?.Trim(), "DESC", StringComparison.OrdinalIgnoreCase) ? "DESC" : "ASC";
                sWhere = sWhere.Replace("{ORDER}", sORDER);
                sWhere = sWhere.Replace("{ORDERDIR}", ORDERDIR);
                dt = InterfaceSQL.EjecutarConsultaSQL(sWhere, Parametros);
            }
            catch (Exception e)
            {
                // Any failure is rethrown as a plain Exception carrying the class name followed by
                // the original message, whether it comes from converting a filter or from the
                // database.
                throw new Exception(_sOrigenError + e.Message);
            }

            return dt;
        }

        /// <summary>
        /// Counts the orders matching the same filters as ConsultaGrid, without paging or ordering,
        /// so a caller can size the pager. For example, 45 matches at 10 per page need 5 pages. The
        /// filter block below must stay identical to ConsultaGrid's for the count to describe the
        /// same rows.
        /// </summary>
        public int ContarRegistros(Dictionary<string, object> Filtros)
        {
            string sSQL = "SELECT COUNT(*) AS COUNT FROM VEHICULO_REPOSTAJE_ORDEN_COMPRA VROC " +
                "JOIN VEHICULO V ON (VROC.ID_COMPANY=V.ID_COMPANY AND VROC.COD_VEHICULO=V.COD_VEHICULO) " +
                "JOIN CONDUCTOR C ON (VROC.ID_COMPANY=C.ID_COMPANY AND VROC.COD_CONDUCTOR=C.COD_CONDUCTOR) " +
                "LEFT JOIN GALLANEX_VALORES_FIJOS Z ON (VROC.COD_TIPO_CARGA=Z.VALOR AND Z.TIPO = 'CARGA_ORDEN_COMPRA') " +
                "WHERE VROC.ID_COMPANY = @ID_COMPANY {FILTROS} ";

            ListaParamsProc Parametros = new ListaParamsProc();
            Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            string sFiltroSQL = string.Empty;

            DataTable dt;

            try
            {
                if (Filtros.ContainsKey("COD_VEHICULO"))
                {
                    Parametros.Add("COD_VEHICULO", SqlDbType.Int, Filtros["COD_VEHICULO"]);
                    sFiltroSQL += " AND VROC.COD_VEHICULO=@COD_VEHICULO ";
                }
                if (Filtros.ContainsKey("COD_CONDUCTOR"))
                {
                    Parametros.Add("COD_CONDUCTOR", SqlDbType.Int, Filtros["COD_CONDUCTOR"]);
                    sFiltroSQL += " AND VROC.COD_CONDUCTOR=@COD_CONDUCTOR ";
                }
                if (Filtros.ContainsKey("FECHA_INI"))
                {
                    Parametros.Add("FECHA_INI", SqlDbType.Date, Convert.ToDateTime(Filtros["FECHA_INI"]));
                    sFiltroSQL += " AND CAST(VROC.FECHA_HORA AS DATE) >= @FECHA_INI ";
                }
                if (Filtros.ContainsKey("FECHA_FIN"))
                {
                    Parametros.Add("FECHA_FIN", SqlDbType.Date, Convert.ToDateTime(Filtros["FECHA_FIN"]));
                    sFiltroSQL += " AND CAST(VROC.FECHA_HORA AS DATE) <= @FECHA_FIN ";
                }
                if (Filtros.ContainsKey("KMS"))
                {
                    Parametros.Add("KMS", SqlDbType.Int, Filtros["KMS"]);
                    sFiltroSQL += " AND VROC.KMS=@KMS ";
                }
                if (Filtros.ContainsKey("COD_TIPO_CARGA"))
                {
                    Parametros.Add("COD_TIPO_CARGA", SqlDbType.NVarChar, Filtros["COD_TIPO_CARGA"]);
                    sFiltroSQL += " AND VROC.COD_TIPO_CARGA=@COD_TIPO_CARGA ";
                }
                if (Filtros.ContainsKey("SIN_REPOSTAJE_VINCULADO"))
                {
                    sFiltroSQL += " AND VROC.COD_VEHICULO_REPOSTAJE IS NULL ";
                }
                if (Filtros.ContainsKey("COD_ORDEN_COMPRA"))
                {
                    Parametros.Add("COD_ORDEN_COMPRA", SqlDbType.Int, Filtros["COD_ORDEN_COMPRA"]);
                    sFiltroSQL += " AND VROC.COD_ORDEN_COMPRA=@COD_ORDEN_COMPRA ";
                }
                sSQL = sSQL.Replace("{FILTROS}", sFiltroSQL);
                dt = InterfaceSQL.EjecutarConsultaSQL(sSQL, Parametros);
            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }

            // COUNT(*) yields a single row, so the loop body runs once and returns its value. The
            // empty-string check and the final return 0 only cover a null value or a result with
            // no rows.
            foreach (DataRow dr in dt.Rows)
            {
                string sCount = dr["COUNT"].ToString();
                if (sCount == string.Empty) return 0;
                return Convert.ToInt32(sCount);
            }
            return 0;
        }

        /// <summary>
        /// Returns every column of the order with this code in the current company; an unknown code
        /// gives an empty table, not an error.
        /// </summary>
        public DataTable ConsultaFicha(int COD_ORDEN_COMPRA)
        {
            DataTable dt;
            ListaParamsProc Parametros = new ListaParamsProc();

            try
            {
                Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                Parametros.Add("COD_ORDEN_COMPRA", SqlDbType.Int, COD_ORDEN_COMPRA);
                dt = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM VEHICULO_REPOSTAJE_ORDEN_COMPRA WHERE ID_COMPANY=@ID_COMPANY AND COD_ORDEN_COMPRA=@COD_ORDEN_COMPRA;", Parametros);
            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }

            return dt;
        }

        /// <summary>
        /// Carga el detalle de la orden de repostaje dependiendo del vehículo y el registro de repostaje
        /// </summary>
        /// <param name="CodVehiculo">Código del vehículo</param>
        /// <param name="IdRegistro">Id del registro de repostaje</param>
        public DataTable ConsultaFichaOrdenRepostaje(int CodVehiculo, int IdRegistro)
        {
            // Finds the order that a refuelling record was linked to through
            // COD_VEHICULO_REPOSTAJE, which VincularRepostaje sets, and also requires the same
            // vehicle. There is no try/catch here, so database errors reach the caller without the
            // class-name prefix.
            string sWhere = "SELECT * FROM VEHICULO_REPOSTAJE_ORDEN_COMPRA " +
                "WHERE ID_COMPANY=@ID_COMPANY AND COD_VEHICULO=@COD_VEHICULO AND COD_VEHICULO_REPOSTAJE=@ID_REGISTRO";
            ListaParamsProc Parametros = new ListaParamsProc();
            Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Parametros.Add("COD_VEHICULO", SqlDbType.Int, CodVehiculo);
            Parametros.Add("ID_REGISTRO", SqlDbType.Int, IdRegistro);

            return InterfaceSQL.EjecutarConsultaSQL(sWhere, Parametros);
        }

        /// <summary>
        /// Always returns an instance. When no row matches, every property keeps its Init default:
        /// codes 0, strings empty and dates DateTime.MinValue.
        /// </summary>
        public VehiculoRepostajeOrdenCompra CargarFicha(int COD_ORDEN_COMPRA)
        {
            VehiculoRepostajeOrdenCompra d = new VehiculoRepostajeOrdenCompra();

            // Each LlenaDatos call overwrites the properties set by the previous one, except where
            // the later row holds null or empty text. If several rows came back, the result could
            // mix values from them.
            foreach (DataRow dr in ConsultaFicha(COD_ORDEN_COMPRA).Rows)
            {
                d.LlenaDatos(dr);
            }
            return d;
        }

        /// <summary>
        /// Cargar ficha vehículo reposta
        /// </summary>
        public VehiculoRepostajeOrdenCompra CargarFichaOrdenRepostaje(int CodVehiculo, int IdRegistro)
        {
            VehiculoRepostajeOrdenCompra d = new VehiculoRepostajeOrdenCompra();

            // Several orders linked to the same vehicle and refuelling record would be merged the
            // same way, with each later row's non-empty values winning. No match leaves the
            // defaults in place.
            foreach (DataRow dr in ConsultaFichaOrdenRepostaje(CodVehiculo, IdRegistro).Rows)
            {
                d.LlenaDatos(dr);
            }
            return d;
        }

        /// <summary>
        /// True when at least one row with this order code exists for the current company. Only
        /// ID_COMPANY is selected because only the row count is examined.
        /// </summary>
        public bool Existe(int COD_ORDEN_COMPRA)
        {
            string sSQL;
            DataTable dt;

            ListaParamsProc Parametros = new ListaParamsProc();

            sSQL = "SELECT ID_COMPANY FROM VEHICULO_REPOSTAJE_ORDEN_COMPRA WHERE ID_COMPANY=@ID_COMPANY AND COD_ORDEN_COMPRA=@COD_ORDEN_COMPRA;";

            Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Parametros.Add("COD_ORDEN_COMPRA", SqlDbType.Int, COD_ORDEN_COMPRA);
            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(sSQL, Parametros);
            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }

            if (dt.Rows.Count == 0)
                return false;
            else
                return true;
        }

        /// <summary>
        /// Returns the highest COD_ORDEN_COMPRA of the current company, or 0 when it has none. MAX
        /// over no rows still returns one row holding NULL, whose ToString is empty, which triggers
        /// the early return 0. For example, existing codes 3, 7 and 12 give 12.
        /// </summary>
        public int RecuperaId()
        {
            string sSQL;
            DataTable dt;

            ListaParamsProc Parametros = new ListaParamsProc();
            Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            sSQL = "SELECT MAX(COD_ORDEN_COMPRA) AS MAX_REG FROM VEHICULO_REPOSTAJE_ORDEN_COMPRA WHERE ID_COMPANY=@ID_COMPANY";

            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(sSQL, Parametros);
            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }
            foreach (DataRow dr in dt.Rows)
            {
                string sMaxReg = dr["MAX_REG"].ToString();
                if (sMaxReg == string.Empty) return 0;
                return Convert.ToInt32(sMaxReg);
            }
            return 0;
        }
        #endregion Metodos consulta
    }
}
