/*
 * Reads the LOG_TRANSFERENCIA table, whose rows are looked up by company and day, for grids,
 * detail views and charts. ConsultaGridMeses and ConsultaGridDias build SQL from a dictionary of
 * ready-made parameters, adding a condition only for each filter key present. The chart methods
 * run one small query per month or per day and pad empty periods with zero rows, so every period
 * appears. ConsultaFicha feeds CargarFicha, which copies the result into a Log_Transferencias
 * object, while Existe and RecuperaId answer single questions. Database errors are rethrown with
 * the class name held in _sOrigenError.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace Capa_Negocio
{
    public class ConsultaLog_Transferencias
    {
        #region "VARIABLES INTERNAS"
        /// <summary>
        /// Holds the runtime type name, e.g. Capa_Negocio.ConsultaLog_Transferencias. Each catch
        /// puts it directly in front of the caught message, with no separator, and throws a plain
        /// Exception that does not carry the original as its inner exception.
        /// </summary>
        private string _sOrigenError;
        #endregion "VARIABLES INTERNAS"
        #region "CONSTRUCTORES"
        public ConsultaLog_Transferencias()
        {
            Init();
        }

        private void Init()
        {
            _sOrigenError = this.GetType().ToString();
        }
        #endregion "CONSTRUCTORES"

        /// <summary>
        /// Filtros must not be null, because ContainsKey is called on it. An empty dictionary
        /// returns every company and month. Only the keys COD_EMP, PERIODO_INI and PERIODO_FIN are
        /// read. Each entry is added as it stands, so it has to bind to the @ name that the
        /// appended SQL uses.
        /// </summary>
        public DataTable ConsultaGridMeses(Dictionary<string, ParamProcedimiento> Filtros)
        {
            DataTable dtAux;

            string Sql;
            ListaParamsProc lstParam = new ListaParamsProc();

            // WHERE 1=1 lets every optional filter below begin with AND. Summed bytes are divided
            // by 1024 twice to give megabytes: 3145728 bytes in a month give 3.
            Sql = "SELECT L.ID_COMPANY, A.COD_EMP, (SUM(L.TRANSFERENCIA)/1024)/1024 TRANSFERENCIA, YEAR(L.FECHA) ANO, MONTH(L.FECHA) MES FROM LOG_TRANSFERENCIA L JOIN AUTH A ON (A.ID_COMPANY=L.ID_COMPANY) WHERE 1=1 ";

            if (Filtros.ContainsKey("COD_EMP"))
            {
                lstParam.Add(Filtros["COD_EMP"]);
                // This is a substring match: a filter value of 12 matches the codes 12, 112 and
                // 1203.
                Sql += "AND A.COD_EMP LIKE '%'+@COD_EMP+'%' ";
            }
            if (Filtros.ContainsKey("PERIODO_INI"))
            {
                lstParam.Add(Filtros["PERIODO_INI"]);
                // The period bounds are compared directly against FECHA and both are inclusive.
                Sql += "AND L.FECHA >= @PERIODO_INI ";
            }
            if (Filtros.ContainsKey("PERIODO_FIN"))
            {
                lstParam.Add(Filtros["PERIODO_FIN"]);
                Sql += "AND L.FECHA <=@PERIODO_FIN ";
            }

            // Grouping by ID_COMPANY as well as COD_EMP keeps two companies that share a code
            // apart. The ordering puts the newest month first and, within a month, the largest
            // total first.
            Sql += "GROUP BY COD_EMP, YEAR(FECHA), MONTH(FECHA), L.ID_COMPANY ";
            Sql += "ORDER BY YEAR(FECHA) DESC, MONTH(FECHA) DESC, SUM(TRANSFERENCIA) DESC;";
          
            #region EXEC
            try
            {
                dtAux = InterfaceSQL.EjecutarConsultaSQL(Sql, lstParam, null, Globals.sqlConnAuth);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            #endregion EXEC
            return dtAux;
        }

        public DataTable ConsultaGridDias(Dictionary<string, ParamProcedimiento> Filtros)
        {
            DataTable dtAux;

            string Sql;
            ListaParamsProc lstParam = new ListaParamsProc();

            // Uses the same filters as ConsultaGridMeses, but returns one row per log entry with
            // nothing summed, newest day first.
            Sql = "SELECT L.ID_COMPANY, A.COD_EMP, (L.TRANSFERENCIA / 1024)/1024 AS TRANSFERENCIA, L.FECHA FROM LOG_TRANSFERENCIA L JOIN AUTH A ON (A.ID_COMPANY=L.ID_COMPANY) WHERE 1=1 ";
           
            if (Filtros.ContainsKey("COD_EMP"))
            {
                lstParam.Add(Filtros["COD_EMP"]);
                Sql += "AND A.COD_EMP LIKE '%'+@COD_EMP+'%' ";
            }
            if (Filtros.ContainsKey("PERIODO_INI"))
            {
                lstParam.Add(Filtros["PERIODO_INI"]);
                Sql += "AND L.FECHA >= @PERIODO_INI ";
            }
            if (Filtros.ContainsKey("PERIODO_FIN"))
            {
                lstParam.Add(Filtros["PERIODO_FIN"]);
                Sql += "AND L.FECHA <=@PERIODO_FIN ";
            }
            Sql += "ORDER BY L.FECHA DESC;";

            #region EXEC
            try
            {
                dtAux = InterfaceSQL.EjecutarConsultaSQL(Sql, lstParam, null, Globals.sqlConnAuth);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            #endregion EXEC
            return dtAux;
        }

        /// <summary>
        /// Calls the two-argument EjecutarConsultaSQL overload, so it does not pass
        /// Globals.sqlConnAuth as the grid queries do. FECHA binds as SqlDbType.Date, so its time
        /// of day is dropped.
        /// </summary>
        public DataTable ConsultaFicha(int ID_COMPANY, DateTime FECHA)
        {
            DataTable dtAux;
            ListaParamsProc oLstParametros = new ListaParamsProc();
      
            try
            {
                oLstParametros.Add("ID_COMPANY", SqlDbType.Int, ID_COMPANY);
                oLstParametros.Add("FECHA", SqlDbType.Date, FECHA);

                dtAux = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM LOG_TRANSFERENCIA WHERE ID_COMPANY=@ID_COMPANY AND FECHA=@FECHA;", oLstParametros);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            return dtAux;
        }

        /// <summary>
        /// Builds twelve rows for a chart, one per month, oldest first. i runs from 12 down to 1,
        /// so the current month is left out: if now is month 3 of year Y, i = 12 gives 3/(Y-1) and
        /// i = 1 gives 2/Y. Each month is a separate query.
        /// </summary>
        public DataTable ConsultaTransferenciaUltimoAno(int IdCompany)
        {
            DataTable DataTableDatos = new System.Data.DataTable();
            try
            {
                for (int i = 12; i >= 1; i--)
                {
                    DateTime listemp = DateTime.Now.AddMonths(-i);
                    int mes = listemp.Month;
                    int ano = listemp.Year;

                    #region PARAMETER
                    ListaParamsProc oLstParametros = new ListaParamsProc();
                    oLstParametros.Add("ID_COMPANY", System.Data.SqlDbType.Int, IdCompany);
                    oLstParametros.Add("MES", System.Data.SqlDbType.Int, mes);
                    oLstParametros.Add("ANO", System.Data.SqlDbType.Int, ano);
                    #endregion PARAMETER

                    // COL is built in SQL as month/year, the same text the zero row below writes,
                    // so filled and padded months carry the same kind of label. The WHERE clause
                    // pins a single month, so the query returns at most one grouped row.
                    string consulta = " SELECT YEAR(FECHA) AS ANO, MONTH(FECHA) AS MES, (SUM(TRANSFERENCIA)/1024)/1024 NUM, CONCAT(@MES,CONCAT('/',@ANO)) AS COL  FROM LOG_TRANSFERENCIA " +
                        "  WHERE ID_COMPANY=@ID_COMPANY AND MONTH(FECHA)=@MES AND YEAR(FECHA)=@ANO ";
                    consulta += "  GROUP BY YEAR(FECHA), MONTH(FECHA)   ORDER BY ANO ASC, MES ASC";

                    System.Data.DataTable DataTableAux;
                    DataTableAux = InterfaceSQL.EjecutarConsultaSQL(consulta, oLstParametros, null, Globals.sqlConnAuth);

                    // A month with no log rows gets a row with NUM 0, so the chart still has a
                    // point for it.
                    if (DataTableAux.Rows.Count == 0)
                    {
                        System.Data.DataRow dataRow;
                        dataRow = DataTableAux.NewRow();
                        dataRow["ANO"] = ano;
                        dataRow["MES"] = mes;
                        dataRow["NUM"] = 0;
                        dataRow["COL"] = mes.ToString() + "/" + ano.ToString();
                        DataTableAux.Rows.Add(dataRow);
                    }

                    // The first Merge gives the empty DataTableDatos its columns. Later merges
                    // append rows, because no primary key is set.
                    DataTableDatos.Merge(DataTableAux);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            return DataTableDatos;
        }

        /// <summary>
        /// Follows the same pattern over days: i runs from 30 down to 1, covering the 30 days
        /// before today, oldest first, and leaving today out. The query is not grouped, so a day
        /// with several stored rows yields several rows. A day with none yields one row with NUM 0
        /// and COL set to that date at midnight.
        /// </summary>
        public DataTable ConsultaTransferenciaUltimoMes(int IdCompany)
        {
            DataTable DataTableDatos = new System.Data.DataTable();
            try
            {
                for (int i = 30; i >= 1; i--)
                {
                    DateTime dtaux = DateTime.Now.AddDays(-i);

                    #region PARAMETER
                    ListaParamsProc oLstParametros = new ListaParamsProc();
                    oLstParametros.Add("ID_COMPANY", System.Data.SqlDbType.Int, IdCompany);
                    oLstParametros.Add("DIA", System.Data.SqlDbType.Date, dtaux);
                    #endregion PARAMETER

                    string consulta = " SELECT (TRANSFERENCIA / 1024)/1024 AS NUM, FECHA AS COL  FROM LOG_TRANSFERENCIA " +
                        "  WHERE ID_COMPANY=@ID_COMPANY AND FECHA = @DIA ";

                    System.Data.DataTable DataTableAux;
                    DataTableAux = InterfaceSQL.EjecutarConsultaSQL(consulta, oLstParametros, null, Globals.sqlConnAuth);

                    if (DataTableAux.Rows.Count == 0)
                    {
                        System.Data.DataRow dataRow;
                        dataRow = DataTableAux.NewRow();
                        dataRow["NUM"] = 0;
                        dataRow["COL"] = dtaux.Date;
                        DataTableAux.Rows.Add(dataRow);
                    }

                    DataTableDatos.Merge(DataTableAux);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            return DataTableDatos;
        }

        /// <summary>
        /// Runs ConsultaFicha and copies each row into the same object, so with several rows the
        /// last one wins. With no rows, the object keeps its defaults of 0, DateTime.MinValue and
        /// 0.
        /// </summary>
        public Log_Transferencias CargarFicha(int ID_COMPANY, DateTime FECHA)
        {
            Log_Transferencias oLogTransferencias = new Log_Transferencias();
            
            DataTable dtAux = new System.Data.DataTable();
            dtAux = ConsultaFicha(ID_COMPANY, FECHA);

            foreach (DataRow dr in dtAux.Rows)
            {
                oLogTransferencias.LlenaDatos(dr);
            }
            return oLogTransferencias;
        }

        /// <summary>
        /// Returns true when at least one row exists for that company and day. FECHA binds as Date,
        /// so its time part plays no role.
        /// </summary>
        public bool Existe(int ID_COMPANY, DateTime FECHA)
        {
            string Sql;

            ListaParamsProc lstparam = new ListaParamsProc();
            Sql = "SELECT ID_COMPANY FROM LOG_TRANSFERENCIA WHERE ID_COMPANY=@ID_COMPANY AND FECHA=@FECHA;";
            lstparam.Add("ID_COMPANY", SqlDbType.Int, ID_COMPANY);
            lstparam.Add("FECHA", SqlDbType.Date, FECHA);
            DataTable DataTableDatos = new System.Data.DataTable();
            try
            {
                DataTableDatos = InterfaceSQL.EjecutarConsultaSQL(Sql, lstparam); 
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            if (DataTableDatos.Rows.Count == 0) return false;
            return true;
        }

        /// <summary>
        /// Returns the highest ID_COMPANY in the log, not a new id. On an empty table MAX gives one
        /// row holding NULL, whose text is empty, so the method returns 0. The final return 0
        /// covers a result with no rows.
        /// </summary>
        public int RecuperaId()
        {
            string Sql;
          
            Sql = "SELECT MAX(ID_COMPANY) AS MAX_REG FROM LOG_TRANSFERENCIA;";
            DataTable DataTableDatos = new System.Data.DataTable();
            try
            {
                DataTableDatos = InterfaceSQL.EjecutarConsultaSQL(Sql);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            foreach (DataRow dr in DataTableDatos.Rows)
            {
                string MAX_REG = dr["MAX_REG"].ToString();
                if (MAX_REG == string.Empty) return 0;
                return Convert.ToInt32(MAX_REG);
            }
            return 0;
        }
    }
}
