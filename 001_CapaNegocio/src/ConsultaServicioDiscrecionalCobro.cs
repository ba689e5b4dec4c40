/*
 * Runs parameterized SQL queries against SERV_DISCRE_COBRO and the tables joined to it, each
 * scoped by Globals.ID_COMPANY. It returns the results as DataTables, filled entity objects, a
 * bool, a maximum id or a semicolon-delimited CSV file. Every query method builds a
 * ListaParamsProc and hands the SQL text with it to InterfaceSQL.EjecutarConsultaSQL, and most
 * also pass the inherited TRANS. The report queries splice optional AND clauses into a {FILTROS}
 * placeholder and add one parameter for each filter key present. CargarFicha reads its rows
 * through ConsultaFicha, and CrearCsvEnlaceAnticipos reads its rows through GestionAnticipos_Full.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Collections.Generic;
using CsvHelper;
using System.IO;

namespace Capa_Negocio
{
    public class ConsultaServicioDiscrecionalCobro : ObjetoTransaccional
    {
        /// <summary>
        /// Prefix for the messages of rethrown exceptions. It is joined to the message with no
        /// separator, so the type name runs straight into the original text.
        /// </summary>
        private String _sOrigenError;

        public ConsultaServicioDiscrecionalCobro()
        {
            Init();
        }

        private void Init()
        {
            // GetType resolves at run time, so a derived class would put its own full type name
            // here.
            _sOrigenError = this.GetType().ToString();
        }
        /// <summary>
        /// Lists the cobros of one service, identified by COD_SERV_DISCRE plus SERIE_FACT. The
        /// inner join to FORMA_COBRO drops any cobro whose COD_FORMA_COBRO has no row in the same
        /// company. There is no ORDER BY, so row order is left to the database.
        /// </summary>
        public DataTable ConsultaGrid(int COD_SERV_DISCRE, string SERIE_FACT)
        {
            DataTable dtTabla;
            ListaParamsProc Params = new ListaParamsProc();
            string sSql = @"SELECT SDC.ID_COBRO, SDC.FECHA, SDC.IMPORTE, SDC.COD_FORMA_COBRO, FC.DESCRIPCION AS FORMA_COBRO, SDC.NOTAS FROM SERV_DISCRE_COBRO SDC JOIN FORMA_COBRO FC ON (SDC.ID_COMPANY = FC.ID_COMPANY AND SDC.COD_FORMA_COBRO = FC.COD_FORMA_COBRO) WHERE SDC.ID_COMPANY = @ID_COMPANY AND SDC.COD_SERV_DISCRE = @COD_SERV_DISCRE AND SDC.SERIE_FACT = @SERIE_FACT";
            try
            {
                Params.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                Params.Add("COD_SERV_DISCRE", SqlDbType.Int, COD_SERV_DISCRE);
                Params.Add("SERIE_FACT", SqlDbType.NVarChar, SERIE_FACT);
                dtTabla = InterfaceSQL.EjecutarConsultaSQL(sSql, Params, TRANS);
            }
            catch (Exception ex)
            {
                // The new Exception carries only the prefixed message, so callers receive a plain
                // Exception rather than the original type or stack trace.
                throw new Exception(_sOrigenError + ex.Message);
            }
            return dtTabla;
        }
        /// <summary>
        /// Same columns as ConsultaGrid, but covering every service whose SERV_DISCRE row has this
        /// COD_EXPEDIENTE. COD_SERV_DISCRE and SERIE_FACT are added because the rows can come from
        /// several services.
        /// </summary>
        public DataTable ConsultaGridExpediente(int COD_EXPEDIENTE)
        {
            DataTable dtTabla;
            ListaParamsProc Params = new ListaParamsProc();
            string sSql = @"SELECT SDC.ID_COBRO, SDC.FECHA, SDC.IMPORTE, SDC.COD_FORMA_COBRO, FC.DESCRIPCION AS FORMA_COBRO, SDC.NOTAS, SDC.COD_SERV_DISCRE, SDC.SERIE_FACT FROM SERV_DISCRE_COBRO SDC JOIN SERV_DISCRE SD ON (SDC.ID_COMPANY = SD.ID_COMPANY AND SDC.COD_SERV_DISCRE = SD.COD_SERV_DISCRE AND SDC.SERIE_FACT = SD.SERIE_FACT) JOIN FORMA_COBRO FC ON (SDC.ID_COMPANY= FC.ID_COMPANY AND SDC.COD_FORMA_COBRO = FC.COD_FORMA_COBRO) WHERE SDC.ID_COMPANY = @ID_COMPANY AND SD.COD_EXPEDIENTE = @COD_EXPEDIENTE";
            try
            {
                Params.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                Params.Add("COD_EXPEDIENTE", SqlDbType.Int, COD_EXPEDIENTE);
                dtTabla = InterfaceSQL.EjecutarConsultaSQL(sSql, Params, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            return dtTabla;
        }
        /// <summary>
        /// Picks one service of the expediente. It prefers the lowest COD_SERV_DISCRE that already
        /// has a cobro, and otherwise takes the service with the earliest FECHA_SALIDA. If the
        /// expediente has no service at all, an unfilled ServicioDiscrecional is returned.
        /// </summary>
        public ServicioDiscrecional CargarFichaDiscreGestionCobros(int CodExpediente)
        {
            ListaParamsProc _params = new ListaParamsProc();
            _params.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            _params.Add("COD_EXPEDIENTE", SqlDbType.Int, CodExpediente);
            // The join yields one row per cobro, DISTINCT collapses the repeats, and TOP 1 with
            // the ascending order keeps the lowest code. Example: service 5 with no cobros and
            // service 7 with two cobros returns 7.
            string sql = "SELECT DISTINCT TOP 1 SD.COD_SERV_DISCRE, SD.SERIE_FACT FROM SERV_DISCRE SD JOIN SERV_DISCRE_COBRO SDC ON(SD.ID_COMPANY = SDC.ID_COMPANY AND SD.COD_SERV_DISCRE = SDC.COD_SERV_DISCRE AND SD.SERIE_FACT = SDC.SERIE_FACT) WHERE SD.ID_COMPANY = @ID_COMPANY AND SD.COD_EXPEDIENTE = @COD_EXPEDIENTE ORDER BY SD.COD_SERV_DISCRE ASC";
            DataTable dt = InterfaceSQL.EjecutarConsultaSQL(sql, _params, TRANS);

            if (dt.Rows.Count == 0)
            {
                // This runs only when no service of the expediente has a cobro. It reuses _params,
                // since the fallback needs the same two parameters.
                sql = "SELECT TOP 1 SD.COD_SERV_DISCRE, SD.SERIE_FACT FROM SERV_DISCRE SD WHERE SD.ID_COMPANY = @ID_COMPANY AND SD.COD_EXPEDIENTE = @COD_EXPEDIENTE ORDER BY SD.FECHA_SALIDA ASC";
                dt = InterfaceSQL.EjecutarConsultaSQL(sql, _params, TRANS);
            }
            ServicioDiscrecional _discre = new ServicioDiscrecional();
            // The row holds only COD_SERV_DISCRE and SERIE_FACT, so only those two columns are
            // available to LlenaDatos.
            if (dt.Rows.Count > 0) _discre.LlenaDatos(dt.Rows[0]);
            return _discre;
        }
        /// <summary>
        /// Fetches every column of one cobro by its full key: company, service, serie and ID_COBRO.
        /// Unlike most queries here, it passes no TRANS to EjecutarConsultaSQL.
        /// </summary>
        public DataTable ConsultaFicha(int COD_SERV_DISCRE, string SERIE_FACT, int ID_COBRO)
        {
            DataTable dtTabla;
            ListaParamsProc Params = new ListaParamsProc();
            string sSql = @"SELECT * FROM SERV_DISCRE_COBRO WHERE ID_COMPANY = @ID_COMPANY AND COD_SERV_DISCRE = @COD_SERV_DISCRE AND SERIE_FACT = @SERIE_FACT AND ID_COBRO = @ID_COBRO;";
            try
            {
                Params.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                Params.Add("COD_SERV_DISCRE", SqlDbType.Int, COD_SERV_DISCRE);
                Params.Add("SERIE_FACT", SqlDbType.VarChar, SERIE_FACT);
                Params.Add("ID_COBRO", SqlDbType.Int, ID_COBRO);
                dtTabla = InterfaceSQL.EjecutarConsultaSQL(sSql, Params);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            return dtTabla;
        }
        /// <summary>
        /// Wraps ConsultaFicha. Each returned row is passed to LlenaDatos on the same object in
        /// turn. With no matching row, the object is returned just as the constructor left it.
        /// </summary>
        public ServicioDiscrecionalCobro CargarFicha(int COD_SERV_DISCRE, string SERIE_FACT, int ID_COBRO)

        {
            ServicioDiscrecionalCobro tabla = new ServicioDiscrecionalCobro();
            foreach (DataRow row in ConsultaFicha(COD_SERV_DISCRE, SERIE_FACT, ID_COBRO).Rows)
            {
                tabla.LlenaDatos(row);
            }
            return tabla;
        }
        /// <summary>
        /// Reports whether a cobro with this full key exists. Only ID_COMPANY is selected because
        /// only the row count is used. Like ConsultaFicha, it runs without TRANS.
        /// </summary>
        public bool Existe(int COD_SERV_DISCRE, string SERIE_FACT, int ID_COBRO)

        {
            string sql;
            DataTable dt;

            ListaParamsProc Params = new ListaParamsProc();
            sql = "SELECT ID_COMPANY FROM SERV_DISCRE_COBRO WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_DISCRE=@COD_SERV_DISCRE AND SERIE_FACT=@SERIE_FACT AND ID_COBRO=@ID_COBRO;";
            Params.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Params.Add("COD_SERV_DISCRE", SqlDbType.Int, COD_SERV_DISCRE);
            Params.Add("SERIE_FACT", SqlDbType.VarChar, SERIE_FACT);
            Params.Add("ID_COBRO", SqlDbType.Int, ID_COBRO);

            // Only the query itself is inside the try; parameter building happens before it.
            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(sql, Params);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            // Any matching row means true, so zero rows is the only false case.
            if (dt.Rows.Count == 0) return false;
            else return true;
        }
        /// <summary>
        /// Returns the highest ID_COBRO of the service, or 0 when it has none. Example: existing
        /// ids 1, 2 and 4 give 4.
        /// </summary>
        public int RecuperaId(int COD_SERV_DISCRE, string SERIE_FACT)
        {
            DataTable dtTabla;
            ListaParamsProc Params = new ListaParamsProc();
            string sSql = "SELECT MAX(ID_COBRO) AS MAX_REG FROM SERV_DISCRE_COBRO WHERE ID_COMPANY = @ID_COMPANY AND COD_SERV_DISCRE = @COD_SERV_DISCRE AND SERIE_FACT = @SERIE_FACT;";
            try
            {
                Params.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                Params.Add("COD_SERV_DISCRE", SqlDbType.Int, COD_SERV_DISCRE);
                Params.Add("SERIE_FACT", SqlDbType.NVarChar, SERIE_FACT);
                dtTabla = InterfaceSQL.EjecutarConsultaSQL(sSql, Params, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            // The aggregate query returns exactly one row, so the loop body returns on its first
            // pass. The final return 0 is reached only if no row comes back.
            foreach (DataRow row in dtTabla.Rows)
            {
                string MAX_REG = row["MAX_REG"].ToString();
                // MAX over no rows yields NULL, and DBNull's ToString is an empty string, which
                // this maps to 0.
                if (MAX_REG == string.Empty) return 0;
                return Convert.ToInt32(MAX_REG);
            }
            return 0;
        }
        /// <summary>
        /// Builds one row per cobro of services not yet invoiced. The first branch covers services
        /// without an expediente that are not marked NO_FACTURAR. The second covers services inside
        /// an expediente, excluding expedientes marked NO_FACTURAR or LARGO_RECORRIDO, and uses
        /// E.NUM_EXPEDIENTE as CODIGO with the expediente's totals. IMPORTE_PENDIENTE is the total
        /// minus the sum of all cobros of the service (first branch) or of the whole expediente
        /// (second branch). Example: total 1000 with cobros of 300 and 200 gives both rows a
        /// pending amount of 500.
        /// </summary>
        public DataTable ExportarDiscrecionalesNoFacturados_Anticipo(Dictionary<string, object> Filtros)
        {

            string sql;
            DataTable dt;
            ListaParamsProc Params = new ListaParamsProc();
            // In the first branch T is a LEFT JOIN, so a service without a totals row still
            // appears, with TOTAL NULL. Its pending subquery then finds no row and also yields
            // NULL. COD_SERV_DISCRE is cast to nvarchar(50), so CODIGO is text in this branch.
            sql = @"SELECT CAST(S.COD_SERV_DISCRE as nvarchar(50)) as CODIGO, S.FECHA_SALIDA, S.DESCRIPCION, A.FECHA as FECHA_ANTICIPO, F.DESCRIPCION as FORMA_COBRO, C.NOMBRE as NOMBRE_CLIENTE, T.TOTAL, A.IMPORTE as IMPORTE_ANTICIPO,
(
    SELECT T2.TOTAL - SUM(A2.IMPORTE)
    FROM SERV_DISCRE_TOTALES T2
    JOIN SERV_DISCRE_COBRO A2 ON (T2.ID_COMPANY = A2.ID_COMPANY AND T2.COD_SERV_DISCRE = A2.COD_SERV_DISCRE AND T2.SERIE_FACT = A2.SERIE_FACT)
    WHERE S.ID_COMPANY = T2.ID_COMPANY
    AND S.COD_SERV_DISCRE = T2.COD_SERV_DISCRE
    AND S.SERIE_FACT = T2.SERIE_FACT
    GROUP BY T2.TOTAL
) as IMPORTE_PENDIENTE
FROM SERV_DISCRE S
JOIN CLIENTE C ON (S.ID_COMPANY = C.ID_COMPANY AND S.COD_CLIENTE = C.COD_CLIENTE)
LEFT JOIN SERV_DISCRE_TOTALES T ON (S.ID_COMPANY = T.ID_COMPANY AND S.COD_SERV_DISCRE = T.COD_SERV_DISCRE AND S.SERIE_FACT = T.SERIE_FACT)
JOIN SERV_DISCRE_COBRO A ON (S.ID_COMPANY = A.ID_COMPANY AND S.COD_SERV_DISCRE = A.COD_SERV_DISCRE AND S.SERIE_FACT = A.SERIE_FACT)
JOIN FORMA_COBRO F ON (A.ID_COMPANY = F.ID_COMPANY AND A.COD_FORMA_COBRO = F.COD_FORMA_COBRO)
WHERE S.ID_COMPANY = @ID_COMPANY
AND (S.COD_FACTURA IS NULL OR S.COD_FACTURA = '')
AND (S.NO_FACTURAR = 0 OR S.NO_FACTURAR IS NULL)
AND S.COD_EXPEDIENTE IS NULL
{FILTROS}
UNION ALL
SELECT E.NUM_EXPEDIENTE as CODIGO, S.FECHA_SALIDA, E.DESCRIPCION, A.FECHA as FECHA_ANTICIPO, F.DESCRIPCION as FORMA_COBRO, C.NOMBRE as NOMBRE_CLIENTE, T.TOTAL, A.IMPORTE as IMPORTE_ANTICIPO,
(
    SELECT T2.TOTAL - SUM(A2.IMPORTE)
    FROM SERV_DISCRE S2
	JOIN SERV_DISCRE_COBRO A2 ON (S2.ID_COMPANY = A2.ID_COMPANY AND S2.COD_SERV_DISCRE = A2.COD_SERV_DISCRE AND S2.SERIE_FACT = A2.SERIE_FACT)
    JOIN SERV_DISCRE_EXPEDIENTE_TOTALES T2 ON (S2.ID_COMPANY = T2.ID_COMPANY AND S2.COD_EXPEDIENTE = T2.COD_EXPEDIENTE)
    WHERE S.ID_COMPANY = S2.ID_COMPANY
    AND S.COD_EXPEDIENTE = S2.COD_EXPEDIENTE
    GROUP BY T2.TOTAL
) as IMPORTE_PENDIENTE
FROM SERV_DISCRE S
JOIN CLIENTE C ON (S.ID_COMPANY = C.ID_COMPANY AND S.COD_CLIENTE = C.COD_CLIENTE)
JOIN SERV_DISCRE_EXPEDIENTE E ON (S.ID_COMPANY = E.ID_COMPANY AND S.COD_EXPEDIENTE = E.COD_EXPEDIENTE)
JOIN SERV_DISCRE_EXPEDIENTE_TOTALES T ON (E.ID_COMPANY = T.ID_COMPANY AND E.COD_EXPEDIENTE = T.COD_EXPEDIENTE)
JOIN SERV_DISCRE_COBRO A ON (S.ID_COMPANY = A.ID_COMPANY AND S.COD_SERV_DISCRE = A.COD_SERV_DISCRE AND S.SERIE_FACT = A.SERIE_FACT)
JOIN FORMA_COBRO F ON (A.ID_COMPANY = F.ID_COMPANY AND A.COD_FORMA_COBRO = F.COD_FORMA_COBRO)
WHERE S.ID_COMPANY = @ID_COMPANY
AND (S.COD_FACTURA IS NULL OR S.COD_FACTURA = '')
AND (E.NO_FACTURAR = 0 OR E.NO_FACTURAR IS NULL)
AND (E.LARGO_RECORRIDO = 0 OR E.LARGO_RECORRIDO IS NULL)
{FILTROS}";
            try
            {
                Params.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

                string FILTROS = string.Empty;

                if (Filtros.ContainsKey("FECHA_INI_SERVICIO"))
                {
                    // A value that Convert.ToDateTime cannot convert throws here. The exception is
                    // caught below and rethrown with only its message.
                    Params.Add("FECHA_INI_SERVICIO", SqlDbType.Date, Convert.ToDateTime(Filtros["FECHA_INI_SERVICIO"]));
                    FILTROS += " AND S.FECHA_SALIDA >= @FECHA_INI_SERVICIO ";
                }
                if (Filtros.ContainsKey("FECHA_FIN_SERVICIO"))
                {
                    Params.Add("FECHA_FIN_SERVICIO", SqlDbType.Date, Convert.ToDateTime(Filtros["FECHA_FIN_SERVICIO"]));
                    FILTROS += " AND S.FECHA_SALIDA <= @FECHA_FIN_SERVICIO ";
                }
                if (Filtros.ContainsKey("FECHA_INI_ANTICIPO"))
                {
                    Params.Add("FECHA_INI_ANTICIPO", SqlDbType.Date, Convert.ToDateTime(Filtros["FECHA_INI_ANTICIPO"]));
                    FILTROS += " AND A.FECHA >= @FECHA_INI_ANTICIPO ";
                }
                if (Filtros.ContainsKey("FECHA_FIN_ANTICIPO"))
                {
                    Params.Add("FECHA_FIN_ANTICIPO", SqlDbType.Date, Convert.ToDateTime(Filtros["FECHA_FIN_ANTICIPO"]));
                    FILTROS += " AND A.FECHA <= @FECHA_FIN_ANTICIPO ";
                }
                // Replace substitutes every occurrence, so the same clauses go into both UNION
                // branches. Each branch defines the S and A aliases the clauses use, and both
                // branches share the parameters, which were added once.
                sql = sql.Replace("{FILTROS}", FILTROS);
                dt = InterfaceSQL.EjecutarConsultaSQL(sql, Params, TRANS);
            }
            catch (Exception ex)
            {
                // Unlike the other methods, this rethrow adds no _sOrigenError prefix.
                throw new Exception(ex.Message);
            }
            return dt;
        }
        /// <summary>
        /// Lists services with no COD_FACTURA (NULL or empty), left-joined to their totals, cobros,
        /// client and payment form. A service with no cobro still yields a row with NULL cobro
        /// columns, unless a filter on DC columns such as COD_EMPRESA or a date removes it, because
        /// NULL fails those comparisons. FECHA, PAGADO and CONTABILIZADO are always NULL.
        /// </summary>
        public DataTable GestionAnticipos(Dictionary<string, object> Filtros)
        {

            DataTable dtTabla;
            ListaParamsProc Params = new ListaParamsProc();
            // DC.FECHA and DC.IMPORTE are part of the GROUP BY, so each SUM covers only cobros
            // sharing that date, amount, payment form and TRASPASADO value. Example: a total of
            // 1000 and a single cobro of 300 give COBRADO 300 and PENDIENTE 700 on that row.
            string sSql = @"SELECT D.COD_SERV_DISCRE, D.COD_CLIENTE, C.NOMBRE as CLI_NOMBRE, null as FECHA, null as PAGADO, null as CONTABILIZADO, DT.TOTAL as IMPORTE_TOTAL, SUM(DC.IMPORTE) as COBRADO, DT.TOTAL - SUM(DC.IMPORTE) as PENDIENTE, FORCOB.DESCRIPCION as FORMA_COBRO_DESCRIPCION, FORCOB.COD_FORMA_COBRO, FORCOB.CUENTA_CONTABLE as FORMA_COBRO_CUENTA_CONTABLE, C.CUENTA_CONTABLE as CLIENTE_CUENTA_CONTABLE, DC.TRASPASADO, DC.FECHA as FECHA_COBRO, DC.IMPORTE FROM SERV_DISCRE D LEFT JOIN SERV_DISCRE_TOTALES DT ON (D.ID_COMPANY = DT.ID_COMPANY AND D.COD_SERV_DISCRE = DT.COD_SERV_DISCRE AND D.SERIE_FACT = DT.SERIE_FACT) LEFT JOIN SERV_DISCRE_COBRO DC ON (D.ID_COMPANY = DC.ID_COMPANY AND D.COD_SERV_DISCRE = DC.COD_SERV_DISCRE AND D.SERIE_FACT = DC.SERIE_FACT) LEFT JOIN CLIENTE C ON (D.ID_COMPANY = C.ID_COMPANY AND D.COD_CLIENTE = C.COD_CLIENTE) LEFT JOIN FORMA_COBRO FORCOB ON (DC.ID_COMPANY = FORCOB.ID_COMPANY AND DC.COD_FORMA_COBRO = FORCOB.COD_FORMA_COBRO) WHERE D.ID_COMPANY = @ID_COMPANY AND (D.COD_FACTURA IS NULL OR D.COD_FACTURA = '') {FILTROS} " +
                " GROUP BY D.COD_SERV_DISCRE, D.COD_CLIENTE, C.NOMBRE, DT.TOTAL, FORCOB.DESCRIPCION, FORCOB.COD_FORMA_COBRO, FORCOB.CUENTA_CONTABLE, C.CUENTA_CONTABLE, DC.TRASPASADO, DC.FECHA, DC.IMPORTE";
            try
            {
                Params.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

                string FILTROS = string.Empty;

                if (Filtros.ContainsKey("SERIE_FACT"))
                {
                    Params.Add("SERIE_FACT", SqlDbType.NVarChar, Convert.ToString(Filtros["SERIE_FACT"]));
                    FILTROS += " AND D.SERIE_FACT = @SERIE_FACT ";
                }
                if (Filtros.ContainsKey("COD_EMPRESA"))
                {
                    Params.Add("COD_EMPRESA", SqlDbType.Int, Convert.ToInt32(Filtros["COD_EMPRESA"]));
                    FILTROS += " AND DC.COD_EMPRESA = @COD_EMPRESA ";
                }
                if (Filtros.ContainsKey("FECHA_INI"))
                {
                    Params.Add("FECHA_INI", SqlDbType.Date, Convert.ToDateTime(Filtros["FECHA_INI"]));
                    FILTROS += " AND DC.FECHA >= @FECHA_INI ";
                }
                if (Filtros.ContainsKey("FECHA_FIN"))
                {
                    Params.Add("FECHA_FIN", SqlDbType.Date, Convert.ToDateTime(Filtros["FECHA_FIN"]));
                    FILTROS += " AND DC.FECHA <= @FECHA_FIN ";
                }
                if (Filtros.ContainsKey("COD_CLIENTE"))
                {
                    Params.Add("COD_CLIENTE", SqlDbType.Int, Convert.ToInt32(Filtros["COD_CLIENTE"]));
                    FILTROS += " AND D.COD_CLIENTE = @COD_CLIENTE ";
                }
                // If the key is missing or true, no filter is added. If it is false, only cobros
                // whose TRASPASADO is 0 or NULL are kept; that also keeps rows with no cobro,
                // whose TRASPASADO is NULL.
                if (Filtros.ContainsKey("EXPORTAR_TODOS"))
                {
                    if (!Convert.ToBoolean(Filtros["EXPORTAR_TODOS"]))
                    {
                        FILTROS += " AND (DC.TRASPASADO = 0 OR DC.TRASPASADO IS NULL) ";
                    }
                }
                sSql = sSql.Replace("{FILTROS}", FILTROS);
                dtTabla = InterfaceSQL.EjecutarConsultaSQL(sSql, Params, TRANS);
            }
            catch (Exception ex)
            {
                // Rethrown without the _sOrigenError prefix, as in the export query above.
                throw new Exception(ex.Message);
            }
            return dtTabla;
        }
        /// <summary>
        /// Returns one row per cobro, since SERV_DISCRE_COBRO is inner-joined, with no invoicing
        /// condition. Rows are ordered by service code descending, then by cobro date. The serie
        /// filter key here is SERIE, while GestionAnticipos reads SERIE_FACT, so callers must use
        /// the key each method expects.
        /// </summary>
        public DataTable GestionAnticipos_Full(Dictionary<string, object> Filtros)
        {

            DataTable dtTabla;
            ListaParamsProc Params = new ListaParamsProc();
            string sSql = "SELECT C.NOMBRE as CLI_NOMBRE, D.COD_SERV_DISCRE, D.FECHA_SALIDA as FECHA, D.COD_CLIENTE, DC.IMPORTE, DC.FECHA as FECHA_COBRO, C.CUENTA_CONTABLE as CLIENTE_CUENTA_CONTABLE, FC.CUENTA_CONTABLE as FORMA_COBRO_CUENTA_CONTABLE FROM SERV_DISCRE D JOIN SERV_DISCRE_COBRO DC ON(D.ID_COMPANY = DC.ID_COMPANY AND D.COD_SERV_DISCRE = DC.COD_SERV_DISCRE AND D.SERIE_FACT = DC.SERIE_FACT) LEFT JOIN CLIENTE C ON(D.ID_COMPANY = C.ID_COMPANY AND D.COD_CLIENTE = C.COD_CLIENTE) LEFT JOIN FORMA_COBRO FC ON(DC.ID_COMPANY = FC.ID_COMPANY AND DC.COD_FORMA_COBRO = FC.COD_FORMA_COBRO) WHERE D.ID_COMPANY = @ID_COMPANY {FILTROS}  ORDER BY D.COD_SERV_DISCRE DESC, DC.FECHA ASC;";
            try
            {
                Params.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

                string FILTROS = string.Empty;
                if (Filtros.ContainsKey("SERIE"))
                {
                    Params.Add("SERIE", SqlDbType.VarChar, Convert.ToString(Filtros["SERIE"]));
                    FILTROS += " AND D.SERIE_FACT = @SERIE ";
                }
                if (Filtros.ContainsKey("COD_EMPRESA"))
                {
                    Params.Add("COD_EMPRESA", SqlDbType.Int, Convert.ToInt32(Filtros["COD_EMPRESA"]));
                    FILTROS += " AND DC.COD_EMPRESA = @COD_EMPRESA ";
                }
                if (Filtros.ContainsKey("FECHA_INI"))
                {
                    Params.Add("FECHA_INI", SqlDbType.Date, Convert.ToDateTime(Filtros["FECHA_INI"]));
                    FILTROS += " AND DC.FECHA >= @FECHA_INI ";
                }
                if (Filtros.ContainsKey("FECHA_FIN"))
                {
                    Params.Add("FECHA_FIN", SqlDbType.Date, Convert.ToDateTime(Filtros["FECHA_FIN"]));
                    FILTROS += " AND DC.FECHA <= @FECHA_FIN ";
                }
                if (Filtros.ContainsKey("COD_CLIENTE"))
                {
                    Params.Add("COD_CLIENTE", SqlDbType.Int, Convert.ToInt32(Filtros["COD_CLIENTE"]));
                    FILTROS += " AND D.COD_CLIENTE = @COD_CLIENTE ";
                }
                // Same rule as EXPORTAR_TODOS in GestionAnticipos: a false value keeps only cobros
                // not yet transferred, and a missing key or true keeps all.
                if (Filtros.ContainsKey("TRASPASADOS"))
                {
                    var d = Convert.ToBoolean(Filtros["TRASPASADOS"]);
                    if (!d) FILTROS += " AND (DC.TRASPASADO = 0 OR DC.TRASPASADO IS NULL) ";
                }

                sSql = sSql.Replace("{FILTROS}", FILTROS);
                dtTabla = InterfaceSQL.EjecutarConsultaSQL(sSql, Params, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            return dtTabla;
        }
        /// <summary>
        /// Writes one semicolon-delimited record per row of GestionAnticipos_Full, with eight
        /// fields in a fixed order and no header row. Dates are written as yyyy-MM-dd, and the
        /// amount has two decimals using the current culture's separator, for example 12.5 becomes
        /// 12.50 or 12,50.
        /// </summary>
        public void CrearCsvEnlaceAnticipos(string RutaArchivo, Dictionary<string, object> Filtros)
        {
            // The query runs before the file is opened, so a failing query leaves any existing
            // file at RutaArchivo untouched.
            DataTable dt = GestionAnticipos_Full(Filtros);

            // This StreamWriter constructor creates the file, or overwrites an existing one, and
            // writes UTF-8.
            StreamWriter streamWriter = new StreamWriter(RutaArchivo);
            var csvWriter = new CsvWriter(streamWriter);

            // The delimiter must be set before the first field is written, so it applies to every
            // record.
            csvWriter.Configuration.Delimiter = ";";
            // A NULL in FECHA or FECHA_COBRO makes Convert.ToDateTime throw on DBNull, ending the
            // export at that row.
            foreach (DataRow item in dt.Rows)
            {
                //CUENTAS
                csvWriter.WriteField(Convert.ToString(item["CLIENTE_CUENTA_CONTABLE"]).Trim());
                //COD_CLIENTE
                csvWriter.WriteField(Convert.ToString(item["COD_CLIENTE"]).Trim());
                //NOMBRE CLIENTE
                csvWriter.WriteField(Convert.ToString(item["CLI_NOMBRE"]).Trim());
                //COD_SERV_DISCRE
                csvWriter.WriteField(Convert.ToString(item["COD_SERV_DISCRE"]).Trim());
                //FECHA_SALIDA
                csvWriter.WriteField(Convert.ToDateTime(item["FECHA"]).ToString("yyyy-MM-dd").Trim());
                //FECHA_COBRO
                csvWriter.WriteField(Convert.ToDateTime(item["FECHA_COBRO"]).ToString("yyyy-MM-dd").Trim());
                //IMPORTE
                csvWriter.WriteField(string.Format("{0:0.00}", Convert.ToDecimal(item["IMPORTE"])).Trim());
                //CUENTA FORMA COBRO
                csvWriter.WriteField(Convert.ToString(item["FORMA_COBRO_CUENTA_CONTABLE"]).Trim());

                // Ends the current record, so the next WriteField call starts a new line.
                csvWriter.NextRecord();
            }
            // Close flushes the writer's buffer to the file. Records written before this call may
            // not be on disk until it runs.
            streamWriter.Close();
            streamWriter = null;
        }
    }
}
