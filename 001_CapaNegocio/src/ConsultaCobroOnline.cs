/*
 * Reads COBRO_ONLINE rows for the current Globals.ID_COMPANY: filtered, sorted and paged lists, a
 * count using the same filter keys, a single row by key, an existence check and the highest key in
 * use. The DataTable queries feed the list methods, which turn each row into a CobroOnline through
 * its LlenaDatos. RecuperaId is the one query run on the TRANS transaction inherited from
 * ObjetoTransaccional; CobroOnline.Insert sets TRANS before calling it and commits or rolls back
 * afterwards. Query failures are rethrown as a new Exception whose message begins with this
 * class's type name.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Capa_Negocio
{
    public class ConsultaCobroOnline : ObjetoTransaccional
    {
        #region "Variables"
        /// <summary>
        /// Type name that Init stores here, joined directly to the start of each rethrown message
        /// with no separator.
        /// </summary>
        private string _sOrigenError;
        #endregion

        #region "Constructores"
        public ConsultaCobroOnline()
        {
            Init();
        }

        private void Init()
        {
            _sOrigenError = this.GetType().ToString();
        }
        #endregion

        #region "Consultas Datatable"
        public DataTable ConsultaGrid()
        {
            // Returns every row of the company, newest FECHA_HORA first: no filters, offset 0 and
            // int.MaxValue as the page size.
            return (ConsultaGrid(new Dictionary<string, Object>(), "FECHA_HORA", "DESC", 0, int.MaxValue));
        }

        /// <summary>
        /// Each recognised Filtros key adds one fixed AND clause, and its value travels only as a
        /// parameter; other keys are ignored, and a null dictionary means no filters. OFFSET and
        /// NUMREGISTROS page the sorted result: OFFSET 20 with NUMREGISTROS 10 returns rows 21 to
        /// 30.
        /// </summary>
        public DataTable ConsultaGrid(Dictionary<string, Object> Filtros, string ORDER, string ORDERDIR, int OFFSET, int NUMREGISTROS)
        {
            DataTable dtRes;
            ListaParamsProc lstParms = new ListaParamsProc();
            lstParms.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lstParms.Add("OFFSET", SqlDbType.Int, OFFSET);
            lstParms.Add("NUMREGISTROS", SqlDbType.Int, NUMREGISTROS);

            string cSQL = "SELECT * FROM COBRO_ONLINE WHERE ID_COMPANY=@ID_COMPANY {FILTROS} ORDER BY {ORDER} {ORDERDIR} " +
                        "OFFSET @OFFSET ROWS FETCH NEXT @NUMREGISTROS ROWS ONLY ";

            string cFiltros = string.Empty;

            if (Filtros != null && Filtros.ContainsKey("FECHA_INI"))
            {
                lstParms.Add("FECHA_INI", SqlDbType.DateTime, Filtros["FECHA_INI"]);
                cFiltros += " AND FECHA_HORA >= @FECHA_INI ";
            }
            if (Filtros != null && Filtros.ContainsKey("FECHA_FIN"))
            {
                DateTime dFecha = Convert.ToDateTime(Filtros["FECHA_FIN"]);
                // The end date is widened to 23:59:59 of its own day, so a FECHA_FIN with any time
                // of day still includes rows from later that day.
                DateTime dFechaFin = new DateTime(dFecha.Year, dFecha.Month, dFecha.Day, 23, 59, 59);
                lstParms.Add("FECHA_FIN", SqlDbType.DateTime, dFechaFin);
                cFiltros += " AND FECHA_HORA <= @FECHA_FIN ";
            }
            if (Filtros != null && Filtros.ContainsKey("NOMBRE"))
            {
                lstParms.Add("NOMBRE", SqlDbType.NVarChar, Filtros["NOMBRE"]);
                // Substring match that ignores case and accents through the collation on both
                // sides; a % or _ inside the value still acts as a LIKE wildcard.
                cFiltros += " AND NOMBRE COLLATE Latin1_General_CI_AI LIKE '%'+@NOMBRE+'%' COLLATE Latin1_General_CI_AI ";
            }
            if (Filtros != null && Filtros.ContainsKey("CONCEPTO"))
            {
                lstParms.Add("CONCEPTO", SqlDbType.NVarChar, Filtros["CONCEPTO"]);
                cFiltros += " AND CONCEPTO COLLATE Latin1_General_CI_AI LIKE '%'+@CONCEPTO+'%' COLLATE Latin1_General_CI_AI ";
            }
            if (Filtros != null && Filtros.ContainsKey("E_MAIL"))
            {
                lstParms.Add("E_MAIL", SqlDbType.NVarChar, Filtros["E_MAIL"]);
                cFiltros += " AND E_MAIL COLLATE Latin1_General_CI_AI LIKE '%'+@E_MAIL+'%' COLLATE Latin1_General_CI_AI ";
            }
            if (Filtros != null && Filtros.ContainsKey("ESTADO"))
            {
                string cState = Convert.ToString(Filtros["ESTADO"]);
                // Only the string "1" selects charged rows, where FECHA_HORA_COBRO is set. Any
                // other value, including null, which Convert.ToString turns into an empty string,
                // selects uncharged rows.
                if (cState == "1") cFiltros += " AND FECHA_HORA_COBRO IS NOT NULL "; else cFiltros += " AND FECHA_HORA_COBRO IS NULL ";
            }

            cSQL = cSQL.Replace("{FILTROS}", cFiltros);
            // ORDER is matched against a fixed list of column names and falls back to FECHA_HORA,
            // so only those names reach the SQL text. A sort column is always present, which SQL
            // Server requires for OFFSET/FETCH.
            string cOrder = "FECHA_HORA";
            if (ORDERDIR == string.Empty) ORDERDIR = "DESC";
            // A trimmed, case-insensitive "asc" becomes ASC and any other text becomes DESC. A
            // null ORDERDIR stays null, so the placeholder is replaced with nothing and SQL Server
            // sorts ascending by default.
            if (ORDERDIR != null) ORDERDIR = ORDERDIR.Trim().ToUpper() == "ASC" ? "ASC" : "DESC";
            if (ORDER == "FECHA_HORA") cOrder = "FECHA_HORA"; else
            if (ORDER == "COD_COBRO_ONLINE") cOrder = "COD_COBRO_ONLINE"; else
            if (ORDER == "NOMBRE") cOrder = "NOMBRE"; else
            if (ORDER == "CONCEPTO") cOrder = "CONCEPTO"; else
            if (ORDER == "E_MAIL") cOrder = "E_MAIL"; else
            if (ORDER == "IMPORTE") cOrder = "IMPORTE";

            cSQL = cSQL.Replace("{ORDER}", cOrder);
            cSQL = cSQL.Replace("{ORDERDIR}", ORDERDIR);

            try
            {
                dtRes = InterfaceSQL.EjecutarConsultaSQL(cSQL, lstParms);
            }
            catch (Exception ex)
            {
                throw new Exception(this._sOrigenError + ex.Message);
            }
            return dtRes;
        }
        /// <summary>
        /// Applies the same filter keys and clauses as ConsultaGrid, with no ordering or paging.
        /// </summary>
        public int Contar(Dictionary<string, Object> Filtros)
        {
            DataTable dtRes = new DataTable();
            ListaParamsProc lstParms = new ListaParamsProc();
            lstParms.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            string cSQL = "SELECT COUNT(*) AS NUM_REGISTROS FROM COBRO_ONLINE WHERE ID_COMPANY=@ID_COMPANY {FILTROS} ";

            string cFiltros = string.Empty;

            if (Filtros != null && Filtros.ContainsKey("FECHA_INI"))
            {
                lstParms.Add("FECHA_INI", SqlDbType.Date, Filtros["FECHA_INI"]);
                cFiltros += " AND FECHA_HORA >= @FECHA_INI ";
            }
            if (Filtros != null && Filtros.ContainsKey("FECHA_FIN"))
            {
                DateTime dFecha = Convert.ToDateTime(Filtros["FECHA_FIN"]);
                DateTime dFechaFin = new DateTime(dFecha.Year, dFecha.Month, dFecha.Day, 23, 59, 59);
                lstParms.Add("FECHA_FIN", SqlDbType.DateTime, dFechaFin);
                cFiltros += " AND FECHA_HORA <= @FECHA_FIN ";
            }
            if (Filtros != null && Filtros.ContainsKey("NOMBRE"))
            {
                lstParms.Add("NOMBRE", SqlDbType.NVarChar, Filtros["NOMBRE"]);
                cFiltros += " AND NOMBRE COLLATE Latin1_General_CI_AI LIKE '%'+@NOMBRE+'%' COLLATE Latin1_General_CI_AI ";
            }
            if (Filtros != null && Filtros.ContainsKey("CONCEPTO"))
            {
                lstParms.Add("CONCEPTO", SqlDbType.NVarChar, Filtros["CONCEPTO"]);
                cFiltros += " AND CONCEPTO COLLATE Latin1_General_CI_AI LIKE '%'+@CONCEPTO+'%' COLLATE Latin1_General_CI_AI ";
            }
            if (Filtros != null && Filtros.ContainsKey("E_MAIL"))
            {
                lstParms.Add("E_MAIL", SqlDbType.NVarChar, Filtros["E_MAIL"]);
                cFiltros += " AND E_MAIL COLLATE Latin1_General_CI_AI LIKE '%'+@E_MAIL+'%' COLLATE Latin1_General_CI_AI ";
            }
            if (Filtros != null && Filtros.ContainsKey("ESTADO"))
            {
                string cState = Convert.ToString(Filtros["ESTADO"]);
                if (cState == "1") cFiltros += " AND FECHA_HORA_COBRO IS NOT NULL "; else cFiltros += " AND FECHA_HORA_COBRO IS NULL ";
            }

            cSQL = cSQL.Replace("{FILTROS}", cFiltros);
            try
            {
                dtRes = InterfaceSQL.EjecutarConsultaSQL(cSQL, lstParms);

            }
            catch (Exception ex)
            {
                throw new Exception(this._sOrigenError + ex.Message);
            }
            // COUNT(*) returns one row even when nothing matches, which gives 0; the zero-row
            // branch also returns 0.
            if (dtRes.Rows.Count == 0) return 0; else return Convert.ToInt32(dtRes.Rows[0][0]);
        }
        /// <summary>
        /// Returns the rows for one key in the company, or an empty table when there are none.
        /// </summary>
        public DataTable ConsultaFicha(int COD_COBRO_ONLINE)
        {
            DataTable dtRes;
            ListaParamsProc lstParms = new ListaParamsProc();

            try
            {
                lstParms.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                lstParms.Add("COD_COBRO_ONLINE", SqlDbType.Int, COD_COBRO_ONLINE);
                string cSQL = "SELECT * FROM COBRO_ONLINE WHERE ID_COMPANY=@ID_COMPANY AND COD_COBRO_ONLINE=@COD_COBRO_ONLINE;";

                dtRes = InterfaceSQL.EjecutarConsultaSQL(cSQL, lstParms);
            }
            catch (Exception ex)
            {
                throw new Exception(this._sOrigenError + ex.Message);
            }
            return dtRes;
        }
        #endregion

        #region "Consultas Listas"
        /// <summary>
        /// Materialises the unfiltered, unpaged ConsultaGrid() result, so it loads every row of the
        /// company into memory.
        /// </summary>
        public List<CobroOnline> CargarGrid()
        {
            List<Capa_Negocio.CobroOnline> lstRes = new List<Capa_Negocio.CobroOnline>();
            Capa_Negocio.CobroOnline objCobrOnline;

            foreach (DataRow dr in ConsultaGrid().Rows)
            {
                objCobrOnline = new Capa_Negocio.CobroOnline();
                objCobrOnline.LlenaDatos(dr);
                lstRes.Add(objCobrOnline);
            }
            return lstRes;
        }

        /// <summary>
        /// When no row matches, the result keeps its constructor defaults, so its COD_COBRO_ONLINE
        /// is 0. If several rows match, each later row overwrites the non-empty columns of the
        /// earlier ones.
        /// </summary>
        public CobroOnline CargarFicha(int COD_COBRO_ONLINE)
        {

            CobroOnline dtosCobroOnline = new CobroOnline();

            foreach (DataRow dr in ConsultaFicha(COD_COBRO_ONLINE).Rows)
            {
                dtosCobroOnline.LlenaDatos(dr);
            }
            return dtosCobroOnline;
        }

        /// <summary>
        /// True when at least one row has this company and key.
        /// </summary>
        public bool Existe(int COD_COBRO_ONLINE)
        {

            string cSQL;
            DataTable dtb_Res;
            ListaParamsProc lstParms = new ListaParamsProc();
            cSQL = "SELECT ID_COMPANY FROM COBRO_ONLINE WHERE ID_COMPANY=@ID_COMPANY AND COD_COBRO_ONLINE=@COD_COBRO_ONLINE;";

            lstParms.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lstParms.Add("COD_COBRO_ONLINE", SqlDbType.Int, COD_COBRO_ONLINE);
            try
            {
                dtb_Res = InterfaceSQL.EjecutarConsultaSQL(cSQL, lstParms);
            }
            catch (Exception ex)
            {
                throw new Exception(this._sOrigenError + ex.Message);
            }
            if (dtb_Res.Rows.Count == 0) return false; else return true;
        }

        /// <summary>
        /// Returns the highest key of the company, or 0 when the company has none. The UPDLOCK and
        /// HOLDLOCK locks last until TRANS ends, so TRANS must be the open transaction that will
        /// also do the insert.
        /// </summary>
        public int RecuperaId()
        {

            string cSQL;
            DataTable dtb_Res;
            ListaParamsProc lstParms = new ListaParamsProc();
            lstParms.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            cSQL = "SELECT MAX(COD_COBRO_ONLINE) AS MAX_REG FROM COBRO_ONLINE WITH (UPDLOCK, HOLDLOCK) WHERE ID_COMPANY=@ID_COMPANY";
            try
            {
                dtb_Res = InterfaceSQL.EjecutarConsultaSQL(cSQL, lstParms, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(this._sOrigenError + ex.Message);
            }

            foreach (DataRow dr in dtb_Res.Rows)
            {
                string cId = dr["MAX_REG"].ToString();
                // MAX over no rows yields one row holding NULL, whose ToString is empty; that case
                // maps to 0, and only this single aggregate row is read.
                if (cId == string.Empty) return 0; else return (Convert.ToInt32(cId));
            }
            return 0;
        }
        #endregion

    }
}
