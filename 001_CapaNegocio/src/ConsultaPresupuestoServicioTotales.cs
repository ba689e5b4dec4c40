/*
 * Reads per-service totals from PRESUPUESTO_SERVICIO_TOTALES for the company in
 * Globals.ID_COMPANY: as raw DataTables, as PresupuestoServicioTotales objects, summed over a
 * whole budget, or grouped by service type across budgets. Unlike the import queries, this class
 * does not inherit ObjetoTransaccional and calls InterfaceSQL.EjecutarConsultaSQL without a
 * transaction argument. Optional filters are appended as text in place of a {FILTROS} token while
 * their parameters go into the same ListaParamsProc, so each condition and its parameter are added
 * together. Errors are rethrown as new exceptions that carry only the message text.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Capa_Negocio
{
    public class ConsultaPresupuestoServicioTotales
    {
        private string _sOrigenError;

        public ConsultaPresupuestoServicioTotales()
        {
            Init();
        }

        private void Init()
        {
            _sOrigenError = GetType().ToString();
        }

        /// <summary>
        /// Calls the filtered overload with 0, which means no budget filter, so all totals rows of
        /// the company come back.
        /// </summary>
        public DataTable ConsultaGrid()
        {
            return ConsultaGrid(0);
        }

        public DataTable ConsultaGrid(Int32 COD_PRESUPUESTO)
        {
            //STRING PARA EXECUTESQL
            DataTable dtResul;
            //CONSTRUIR LISTA PARÁMETROS
            ListaParamsProc arrPars = new ListaParamsProc();
            arrPars.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            string strSQL = "SELECT * FROM PRESUPUESTO_SERVICIO_TOTALES WHERE ID_COMPANY=@ID_COMPANY {FILTROS}";
            string strFiltro = "";
            // Only a positive budget code adds the condition and its parameter; 0 or less returns
            // every budget.
            if (COD_PRESUPUESTO > 0)
            {
                strFiltro += " AND COD_PRESUPUESTO=@COD_PRESUPUESTO ";
                arrPars.Add("COD_PRESUPUESTO", SqlDbType.Int, COD_PRESUPUESTO);
            }

            // With no filter the token is replaced by nothing and the query ends after the company
            // condition.
            strSQL = strSQL.Replace("{FILTROS}", strFiltro);
            // LANZAR CONSULTA SQL
            try
            {
                dtResul = InterfaceSQL.EjecutarConsultaSQL(strSQL, arrPars);

            }
            catch (Exception exc)
            {
                throw new Exception(_sOrigenError + exc.Message);
            }
            return dtResul;
        }

        /// <summary>
        /// Fetches the totals row for one budget and service; an empty table means none is stored.
        /// </summary>
        public DataTable ConsultaFicha(Int32 COD_PRESUPUESTO, Int32 COD_SERVICIO)
        {
            DataTable dtResul;
            //CONSTRUIR LISTA PARÁMETROS
            ListaParamsProc arrPars = new ListaParamsProc();
            try
            {
                arrPars.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                arrPars.Add("COD_PRESUPUESTO", SqlDbType.Int, COD_PRESUPUESTO);
                arrPars.Add("COD_SERVICIO", SqlDbType.Int, COD_SERVICIO);
                //LANZAR CONSULTA SQL
                dtResul = InterfaceSQL.EjecutarConsultaSQL(
                    "SELECT * " +
                    "FROM PRESUPUESTO_SERVICIO_TOTALES " +
                    "WHERE ID_COMPANY = @ID_COMPANY AND COD_PRESUPUESTO=@COD_PRESUPUESTO AND COD_SERVICIO=@COD_SERVICIO", arrPars);
                return dtResul;
            }
            catch (Exception err)
            { throw new Exception(_sOrigenError + err.Message); }

        }

        /// <summary>
        /// Builds one object per row of the unfiltered ConsultaGrid(), so the list covers every
        /// budget of the company.
        /// </summary>
        public List<PresupuestoServicioTotales> CargarGrid()
        {
            List<PresupuestoServicioTotales> arrObjetos = new List<PresupuestoServicioTotales>();

            foreach (DataRow dr in ConsultaGrid().Rows)
            {
                PresupuestoServicioTotales oObjeto = new PresupuestoServicioTotales();
                oObjeto.LlenaDatos(dr);
                arrObjetos.Add(oObjeto);
            }
            return arrObjetos;
        }

        /// <summary>
        /// Returns a zeroed object when no row matches; with several rows the last one read wins.
        /// </summary>
        public PresupuestoServicioTotales CargarFicha(Int32 COD_PRESUPUESTO, Int32 COD_SERVICIO)
        {
            PresupuestoServicioTotales oObjeto = new PresupuestoServicioTotales();
            foreach (DataRow dr in ConsultaFicha(COD_PRESUPUESTO, COD_SERVICIO).Rows)
            {
                oObjeto.LlenaDatos(dr);
            }
            return oObjeto;
        }
        /// <summary>
        /// True if one or more totals rows exist for the budget and service.
        /// </summary>
        public bool Existe(Int32 COD_PRESUPUESTO, Int32 COD_SERVICIO)
        {
            try
            {
                string strSQL = "SELECT COD_PRESUPUESTO FROM PRESUPUESTO_SERVICIO_TOTALES WHERE ID_COMPANY = @ID_COMPANY AND COD_PRESUPUESTO=@COD_PRESUPUESTO AND COD_SERVICIO=@COD_SERVICIO;";
                ListaParamsProc arrPars = new ListaParamsProc();
                arrPars.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                arrPars.Add("COD_PRESUPUESTO", SqlDbType.Int, COD_PRESUPUESTO);
                arrPars.Add("COD_SERVICIO", SqlDbType.Int, COD_SERVICIO);
                DataTable dtResul = InterfaceSQL.EjecutarConsultaSQL(strSQL, arrPars);
                if (dtResul.Rows.Count == 0) return false; else return true;
            }
            catch (Exception err)
            { throw new Exception(_sOrigenError + err.Message); }
        }

        /// <summary>
        /// Adds up the four total columns over all services of one budget into a single object,
        /// e.g. services with TOTAL 100 and 50 give TOTAL 150. The key columns are not selected, so
        /// COD_PRESUPUESTO and COD_SERVICIO stay 0 on the result.
        /// </summary>
        public PresupuestoServicioTotales ConsultaTotalesPresupuesto(Int32 COD_PRESUPUESTO)
        {
            PresupuestoServicioTotales oObjeto = new PresupuestoServicioTotales();
            //CONSTRUIR LISTA PARÁMETROS
            ListaParamsProc arrPars = new ListaParamsProc();
            try
            {
                arrPars.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                arrPars.Add("COD_PRESUPUESTO", SqlDbType.Int, COD_PRESUPUESTO);
                //LANZAR CONSULTA SQL
                string strSQL = "SELECT SUM(TOTAL_BASE) TOTAL_BASE, SUM(TOTAL_IVA) TOTAL_IVA, SUM(TOTAL) TOTAL, SUM(TOTAL_IMPORTE) TOTAL_IMPORTE FROM PRESUPUESTO_SERVICIO_TOTALES WHERE ID_COMPANY = @ID_COMPANY AND COD_PRESUPUESTO=@COD_PRESUPUESTO";
                DataTable dtResul = InterfaceSQL.EjecutarConsultaSQL(strSQL, arrPars);
                // SUM over no matching rows still returns one row, holding NULLs; LlenaDatos skips
                // empty values, so a budget without totals yields all zeros.
                foreach (DataRow dr in dtResul.Rows)
                {
                    oObjeto.LlenaDatos(dr);
                }
            }
            catch (Exception err)
            { throw new Exception(_sOrigenError + err.Message); }
            return oObjeto;
        }

        /// <summary>
        /// Sums TOTAL per service type across budgets, ordered by the type description. Filtros may
        /// hold FECHA_ALTA_INI and FECHA_ALTA_FIN to bound the budget's FECHA_ALTA; any other key
        /// is ignored.
        /// </summary>
        public DataTable ConsultaTotalesPorTipoServicio(Dictionary<string, object> Filtros)
        {
            DataTable dtResul;
            ListaParamsProc arrPars = new ListaParamsProc();

            // A service counts only when its budget, its totals row and its service type all
            // exist, since every join is inner.
            string strSQL = @"SELECT 
    SUM(PST.TOTAL) as TOTAL,
    ST.COD_SERVICIO_TIPO,
    ST.DESCRIPCION as DESC_TIPO_SERVICIO
FROM 
    PRESUPUESTO_SERVICIO PS
    JOIN PRESUPUESTO P ON (
        PS.ID_COMPANY = P.ID_COMPANY
        AND PS.COD_PRESUPUESTO = P.COD_PRESUPUESTO
    )
    JOIN PRESUPUESTO_SERVICIO_TOTALES PST ON (
        PS.ID_COMPANY = PST.ID_COMPANY
        AND PS.COD_PRESUPUESTO = PST.COD_PRESUPUESTO
        AND PS.COD_SERVICIO = PST.COD_SERVICIO
    )
    JOIN SERVICIO_TIPO ST ON (
        PS.ID_COMPANY = ST.ID_COMPANY
        AND PS.COD_SERVICIO_TIPO = ST.COD_SERVICIO_TIPO
    )
WHERE 
    PS.ID_COMPANY = @ID_COMPANY {FILTROS} 
GROUP BY 
    ST.COD_SERVICIO_TIPO,
    ST.DESCRIPCION
ORDER BY 
    ST.DESCRIPCION ASC;";

            try
            {
                arrPars.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                string strFiltros = string.Empty;

                // Filtros must not be null: ContainsKey on null throws, and the catch below
                // rethrows that error.
                if (Filtros.ContainsKey("FECHA_ALTA_INI"))
                {
                    // The value is passed as a string under SqlDbType.Date, so it must be text the
                    // database can read as a date.
                    arrPars.Add("FECHA_ALTA_INI", SqlDbType.Date, Convert.ToString(Filtros["FECHA_ALTA_INI"]));
                    // Bounds are inclusive, and either one can be given alone for an open-ended
                    // range.
                    strFiltros += " AND P.FECHA_ALTA >= @FECHA_ALTA_INI ";
                }

                if (Filtros.ContainsKey("FECHA_ALTA_FIN"))
                {
                    arrPars.Add("FECHA_ALTA_FIN", SqlDbType.Date, Convert.ToString(Filtros["FECHA_ALTA_FIN"]));
                    strFiltros += " AND P.FECHA_ALTA <= @FECHA_ALTA_FIN ";
                }

                strSQL = strSQL.Replace("{FILTROS}", strFiltros);

                dtResul = InterfaceSQL.EjecutarConsultaSQL(strSQL, arrPars);
            }
            catch (Exception exc)
            {
                // Unlike the other methods of these classes, the rethrown message has no type-name
                // prefix.
                throw new Exception(exc.Message);
            }

            return dtResul;
        }
    }
}
