/*
 * Reads workshop work orders from TALLER_ORDEN_TRABAJO for the company in Globals.ID_COMPANY. Each
 * method builds parameterized SQL text and runs it through InterfaceSQL.EjecutarConsultaSQL,
 * mostly with the TRANS value so the reads can share the caller's transaction. ConsultaGrid and
 * Contar accept the same optional filter keys, and each key becomes one AND clause plus one named
 * parameter, so a paged grid and its total count agree when both get the same dictionary.
 * CargarGrid and CargarFicha turn the rows from ConsultaGrid and ConsultaFicha into
 * TallerOrdenTrabajo objects through LlenaDatos. The remaining methods serve lookups and report
 * exports, and they differ on failure: some rethrow with the class name prefixed, Contar yields 0,
 * two exports return an empty table, and ConsultaIngresosVsGastosMecanicosYMaterial lets the error
 * pass unchanged.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Capa_Negocio
{
    /// <summary>
    /// Query class for work orders. It keeps no cached results, so every call reruns its SQL. Apart
    /// from _sOrigenError, its inputs come from Globals and from the transaction value handed to
    /// each query.
    /// </summary>
    public class ConsultaTallerOrdenTrabajo : ObjetoTransaccional
    {
        /// <summary>
        /// Prefix for rethrown error messages. The database error text follows it directly, with no
        /// separator in between.
        /// </summary>
        private String _sOrigenError;
        public ConsultaTallerOrdenTrabajo()
        {
            // Init sets the error prefix when the object is built, so it is in place before any
            // query can fail.
            Init();
        }
        private void Init()
        {
            // GetType() returns the runtime type, so a derived class puts its own full name into
            // error messages.
            _sOrigenError = this.GetType().ToString();
        }        
        /// <summary>
        /// An empty dictionary leaves only the company condition, so this returns every order of
        /// the company with the newest entry first.
        /// </summary>
        public DataTable ConsultaGrid()
        {
            Dictionary<string, object> Filtros = new Dictionary<string, object> ();        
            return ConsultaGrid(Filtros);
        }
        /// <summary>
        /// Uses row 0 as the start and Int32.MaxValue as the page size, so the whole filtered set
        /// comes back as a single page sorted by entry date, descending.
        /// </summary>
        public DataTable ConsultaGrid(Dictionary<string, object> Filtros)
        {
            return ConsultaGrid(Filtros, "FECHA_ENTRADA", "DESC", 0, Int32.MaxValue);
        }
        /// <summary>
        /// The key is added even when CodVehiculo is null. Convert.ToInt32 turns a null object into
        /// 0, so a null argument selects orders with COD_VEHICULO = 0 rather than all orders.
        /// </summary>
        public DataTable ConsultaGrid(int? CodVehiculo)
        {
            Dictionary<string, object> Filtros = new Dictionary<string, object>();
            Filtros.Add("COD_VEHICULO", CodVehiculo);
            return ConsultaGrid(Filtros);
        }
        /// <summary>
        /// Paged grid query. Dictionary keys that match none of the names tested below are ignored.
        /// OFFSET counts rows skipped after sorting and NUMREGISTROS caps the page, e.g. OFFSET 40
        /// with NUMREGISTROS 20 returns sorted rows 41 to 60. ORDER names a grid column, and
        /// ORDERDIR accepts ASC or DESC in any letter case.
        /// </summary>
        public DataTable ConsultaGrid(Dictionary<string, object> Filtros, string ORDER, string ORDERDIR, int OFFSET, int NUMREGISTROS)
        {
            DataTable Datos;
            ListaParamsProc ListaParamProc = new ListaParamsProc();
            // Every query in this class is limited to the company in Globals.ID_COMPANY, including
            // the subqueries, which repeat the company condition.
            ListaParamProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ListaParamProc.Add("NUMREGISTROS", SqlDbType.Int, NUMREGISTROS);
            ListaParamProc.Add("OFFSET", SqlDbType.Int, OFFSET);
            string sIdiomaDefecto = Globals.AppIdiomaDefecto;
            // The default language is split on '-', and its second part picks the DESCRIPCION_
            // column of the fixed-value table, so a value such as "es-ES" reads DESCRIPCION_ES. A
            // value with no '-' makes sIdioma[1] throw IndexOutOfRangeException before any SQL
            // runs.
            string[] sIdioma = sIdiomaDefecto.Split('-');
                     
            // The three correlated subqueries sum article lines, operator lines and linked expense
            // totals per order. SUM over no rows yields NULL, so these columns are DBNull for an
            // order with nothing recorded. The fixed-value joins are LEFT joins with TIPO inside
            // ON, so an order with an unmatched code still appears, with a NULL description.
            // OFFSET/FETCH needs an ORDER BY, and the template always has one.
            String Cadena_Consulta = "SELECT TOT.COD_TALLER_ORDEN_TRABAJO, TOT.ESTADO, TOT.PRIORIDAD, P.NOMBRE PROVEEDOR," +
                   $" Z.DESCRIPCION_{sIdioma[1]} AS ESTADO_DESCRIPCION, Z1.DESCRIPCION_{sIdioma[1]} AS PRIORIDAD_DESCRIPCION, TOT.COD_VEHICULO, V.MATRICULA," +
                   $" TOT.MANTENIMIENTO_DESCRIPCION, TOT.FECHA_ENTRADA, Z2.DESCRIPCION_{sIdioma[1]} AS TIPO, TOT.FECHA_SALIDA," +
                   " TOT.COD_TALLER_MANTENIMIENTO, TOT.OBSERVACIONES, TOA.DESCRIPCION AS ORIGEN_AVERIA, TOT.KMS_ENTRADA," +
                   " (SELECT SUM(TOTAL) FROM TALLER_ORDEN_TRABAJO_ARTICULO TOTA WHERE TOTA.ID_COMPANY = TOT.ID_COMPANY AND TOTA.COD_TALLER_ORDEN_TRABAJO = TOT.COD_TALLER_ORDEN_TRABAJO) AS TOTAL_ARTICULOS," +
                   " (SELECT SUM(IMPORTE_TOTAL) FROM TALLER_ORDEN_TRABAJO_OPERARIO TOTO WHERE TOTO.ID_COMPANY = TOT.ID_COMPANY AND TOTO.COD_TALLER_ORDEN_TRABAJO = TOT.COD_TALLER_ORDEN_TRABAJO) AS TOTAL_OPERARIOS," +
                   " (SELECT SUM(GT.TOTAL_IMPORTE) FROM GASTO_TOTALES GT JOIN GASTO G ON (GT.ID_COMPANY=G.ID_COMPANY AND GT.COD_GASTO=G.COD_GASTO AND GT.COD_EMPRESA=G.COD_EMPRESA) WHERE G.ID_COMPANY=TOT.ID_COMPANY AND G.COD_TALLER_ORDEN_TRABAJO=TOT.COD_TALLER_ORDEN_TRABAJO) AS TOTAL_GASTOS " +
                   " FROM TALLER_ORDEN_TRABAJO TOT" +
                   "  LEFT JOIN VEHICULO V ON (TOT.ID_COMPANY=V.ID_COMPANY AND TOT.COD_VEHICULO=V.COD_VEHICULO)" +
                   "  LEFT JOIN GALLANEX_VALORES_FIJOS Z ON (Z.VALOR = TOT.ESTADO AND Z.TIPO = 'TALLERORDENESTADO')" +
                   "  LEFT JOIN GALLANEX_VALORES_FIJOS Z1 ON (Z1.VALOR = TOT.PRIORIDAD AND Z1.TIPO = 'TAREAPRIO') " +
                   "  LEFT JOIN GALLANEX_VALORES_FIJOS Z2 ON (Z2.VALOR = TOT.TIPO_TALLER AND Z2.TIPO = 'TALLERTIPOTALLER')" +
                   "  LEFT JOIN PROVEEDOR P ON (TOT.ID_COMPANY = P.ID_COMPANY AND TOT.COD_PROVEEDOR = P.COD_PROVEEDOR)" +
                   "  LEFT JOIN TALLER_ORIGEN_AVERIA TOA ON (TOT.ID_COMPANY=TOA.ID_COMPANY  AND TOT.COD_TALLER_ORIGEN_AVERIA=TOA.COD_TALLER_ORIGEN_AVERIA)" +                   
                   " WHERE TOT.ID_COMPANY = @ID_COMPANY {FILTROS}" +
                   " ORDER BY {ORDER} {ORDERDIR}" +
                   " OFFSET @OFFSET ROWS FETCH NEXT @NUMREGISTROS ROWS ONLY ";
            // Each recognised key appends one AND clause, padded with spaces, and adds its named
            // parameter. The order of the clauses does not change the result.
            string FILTROS = string.Empty; 
            if (Filtros.ContainsKey("CODIGO"))
            {
                // A value that is not numeric makes Convert.ToInt32 throw here, outside the try
                // block, so that error reaches the caller without the class-name prefix.
                ListaParamProc.Add("CODIGO", SqlDbType.Int, Convert.ToInt32(Filtros["CODIGO"]));
                FILTROS += " AND TOT.COD_TALLER_ORDEN_TRABAJO = @CODIGO ";                
            }
            if (Filtros.ContainsKey("PRIORIDAD"))
            {
                ListaParamProc.Add("PRIORIDAD", SqlDbType.NVarChar, Convert.ToString(Filtros["PRIORIDAD"]));
                FILTROS += " AND PRIORIDAD = @PRIORIDAD ";                
            }
            if (Filtros.ContainsKey("FECHA_ENTRADA_INI"))
            {
                ListaParamProc.Add("FECHA_ENTRADA_INI", SqlDbType.DateTime, Convert.ToDateTime(Filtros["FECHA_ENTRADA_INI"]));
                // Lower bound on entry date, inclusive. It can be used alone or together with
                // FECHA_ENTRADA_FIN.
                FILTROS += " AND TOT.FECHA_ENTRADA >= @FECHA_ENTRADA_INI ";
            }            
            if (Filtros.ContainsKey("FECHA_ENTRADA_FIN"))
            {                
                ListaParamProc.Add("FECHA_ENTRADA_FIN", SqlDbType.DateTime, Convert.ToDateTime(Filtros["FECHA_ENTRADA_FIN"]));
                // The upper bound is inclusive and compared as a full date-time. A FIN value at
                // midnight therefore keeps only entries at that exact instant of its day, not the
                // rest of that day.
                FILTROS += " AND TOT.FECHA_ENTRADA <= @FECHA_ENTRADA_FIN ";
            }
            if (Filtros.ContainsKey("ESTADO"))
            {
                ListaParamProc.Add("ESTADO", SqlDbType.VarChar, Convert.ToString(Filtros["ESTADO"]));
                // Exact match on the stored status code, not on its translated description.
                FILTROS += " AND TOT.ESTADO = @ESTADO ";
            }
            if (Filtros.ContainsKey("COD_VEHICULO"))
            {
                ListaParamProc.Add("COD_VEHICULO", SqlDbType.Int, Convert.ToInt32(Filtros["COD_VEHICULO"]));
                FILTROS += " AND TOT.COD_VEHICULO = @COD_VEHICULO ";
            }
            if (Filtros.ContainsKey("MATRICULA"))
            {
                ListaParamProc.Add("MATRICULA", SqlDbType.VarChar, Convert.ToString(Filtros["MATRICULA"]));
                // The '%' on both sides makes this a substring match, so "123" matches any plate
                // containing 123. Any '%' or '_' inside the value keeps its LIKE wildcard meaning.
                FILTROS += " AND V.MATRICULA LIKE '%'+@MATRICULA+'%' ";
            }
            if (Filtros.ContainsKey("OBSERVACIONES"))
            {
                ListaParamProc.Add("OBSERVACIONES", SqlDbType.VarChar, Convert.ToString(Filtros["OBSERVACIONES"]));
                // Both sides use the case- and accent-insensitive Latin1_General_CI_AI collation,
                // so "credito" matches "Crédito" whatever the column's own collation is.
                FILTROS += " AND TOT.OBSERVACIONES COLLATE Latin1_General_CI_AI LIKE '%'+@OBSERVACIONES+'%' COLLATE Latin1_General_CI_AI ";
            }
            if (Filtros.ContainsKey("PROVEEDOR_NOMBRE"))
            {
                ListaParamProc.Add("PROVEEDOR_NOMBRE", SqlDbType.VarChar, Convert.ToString(Filtros["PROVEEDOR_NOMBRE"]));
                // Same insensitive substring match on the supplier name. Once this filter is set,
                // orders without a supplier have a NULL P.NOMBRE and drop out.
                FILTROS += " AND P.NOMBRE COLLATE Latin1_General_CI_AI LIKE '%'+@PROVEEDOR_NOMBRE+'%' COLLATE Latin1_General_CI_AI ";
            }
            if (Filtros.ContainsKey("TIPO_TALLER"))
            {
                ListaParamProc.Add("TIPO_TALLER", SqlDbType.VarChar, Convert.ToString(Filtros["TIPO_TALLER"]));
                FILTROS += " AND TOT.TIPO_TALLER = @TIPO_TALLER ";
            }
            if (Filtros.ContainsKey("COD_PROVEEDOR"))
            {
                ListaParamProc.Add("COD_PROVEEDOR", SqlDbType.Int, Convert.ToInt32(Filtros["COD_PROVEEDOR"]));
                FILTROS += " AND TOT.COD_PROVEEDOR = @COD_PROVEEDOR ";
            }
            if (Filtros.ContainsKey("COD_TALLER_ORIGEN_AVERIA"))
            {
                // This value goes to the parameter as the raw dictionary object, typed NVarChar,
                // with no Convert call beforehand.
                ListaParamProc.Add("COD_TALLER_ORIGEN_AVERIA", SqlDbType.NVarChar, Filtros["COD_TALLER_ORIGEN_AVERIA"]);
                FILTROS += " AND TOT.COD_TALLER_ORIGEN_AVERIA = @COD_TALLER_ORIGEN_AVERIA ";
            }            
            if (Filtros.ContainsKey("COD_MECANICO"))
            {
                ListaParamProc.Add("COD_MECANICO", SqlDbType.NVarChar, Filtros["COD_MECANICO"]);
                // Keeps an order only when at least one of its operator lines has the given
                // mechanic. The test sits in WHERE rather than in a join, so an order with several
                // lines for that mechanic still appears once.
                FILTROS += " AND @COD_MECANICO IN " +
                           "	(SELECT COD_MECANICO " +
                           "	 FROM TALLER_ORDEN_TRABAJO_OPERARIO " +
                           "	 WHERE ID_COMPANY = @ID_COMPANY " +
                           "	 AND COD_TALLER_ORDEN_TRABAJO = TOT.COD_TALLER_ORDEN_TRABAJO " +
                           "	 AND COD_MECANICO = @COD_MECANICO) ";
            }
            // Filters go in before the ordering placeholders are filled. With no recognised keys,
            // FILTROS is empty and only the company condition remains.
            Cadena_Consulta = Cadena_Consulta.Replace("{FILTROS}", FILTROS);
            // The sort column changes only when ORDER exactly equals one of the names below, and
            // the comparison is case-sensitive. An unknown or null ORDER therefore keeps the
            // entry-date sort.
            string Order = "TOT.FECHA_ENTRADA"; //Ordenación por defecto
            if (ORDERDIR == string.Empty) ORDERDIR = "DESC";
            // Any text other than ASC or DESC, ignoring case, becomes DESC. A null ORDERDIR passes
            // both checks and stays null.
            if (ORDERDIR != null && !string.Equals(ORDERDIR, "ASC", StringComparison.OrdinalIgnoreCase) && !string.Equals(ORDERDIR, "DESC", StringComparison.OrdinalIgnoreCase)) ORDERDIR = "DESC";
            if (ORDER == "COD_TALLER_ORDEN_TRABAJO") Order = "TOT.COD_TALLER_ORDEN_TRABAJO";
            // Status, priority and workshop type sort by their translated description rather than
            // the stored code, so the order follows the text of the current language.
            if (ORDER == "ESTADO") Order = $"Z.DESCRIPCION_{sIdioma[1]}";
            if (ORDER == "PRIORIDAD") Order = $"Z1.DESCRIPCION_{sIdioma[1]}";
            if (ORDER == "COD_VEHICULO") Order = "TOT.COD_VEHICULO";
            if (ORDER == "MATRICULA") Order = "V.MATRICULA";
            if (ORDER == "TIPO_TALLER") Order = $"Z2.DESCRIPCION_{sIdioma[1]}";
            if (ORDER == "FECHA_ENTRADA") Order = "TOT.FECHA_ENTRADA";
            if (ORDER == "PROVEEDOR") Order = "P.NOMBRE";
            if (ORDER == "FECHA_SALIDA") Order = "TOT.FECHA_SALIDA";            
            // The ORDER BY column text always comes from the fixed mapping above, never from the
            // ORDER string itself.
            Cadena_Consulta = Cadena_Consulta.Replace("{ORDER}", Order);            
            // When ORDERDIR is null, String.Replace removes the placeholder, so no direction is
            // written and SQL Server sorts ascending.
            Cadena_Consulta = Cadena_Consulta.Replace("{ORDERDIR}", ORDERDIR);

            try
            {
                Datos = InterfaceSQL.EjecutarConsultaSQL(Cadena_Consulta, ListaParamProc, TRANS);                
            }
            catch (Exception ex)
            {
                // The caller receives a plain Exception whose message is the type name followed by
                // the original message.
                throw new Exception(_sOrigenError + ex.Message);
            }
            return Datos;
        }
        /// <summary>
        /// Returns the order with this code in the current company, as one row, or an empty table
        /// when there is no such order.
        /// </summary>
        public DataTable ConsultaFicha(int iKey)
        {
            DataTable Datos;
            ListaParamsProc ListaParamProc = new ListaParamsProc();
            try
            {
                ListaParamProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                ListaParamProc.Add("COD_TALLER_ORDEN_TRABAJO", SqlDbType.Int, iKey);
                // SELECT * returns the stored table columns. It does not include the descriptions
                // and computed totals that the grid query adds.
                String Cadena_Consulta = "SELECT * FROM TALLER_ORDEN_TRABAJO WHERE ID_COMPANY=@ID_COMPANY AND COD_TALLER_ORDEN_TRABAJO=@COD_TALLER_ORDEN_TRABAJO";
                Datos = InterfaceSQL.EjecutarConsultaSQL(Cadena_Consulta, ListaParamProc, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            return Datos;
        }

        /// <summary>
        /// Builds one object per row of the unfiltered grid, so the result holds every order of the
        /// company, newest first, fetched in a single query. LlenaDatos receives the grid's column
        /// set here, which differs from the SELECT * row that CargarFicha passes.
        /// </summary>
        public List<TallerOrdenTrabajo> CargarGrid()
        {
            TallerOrdenTrabajo Ficha;   
            List<TallerOrdenTrabajo> TallerOrdenTrabajoList = new List<TallerOrdenTrabajo>();
      
           
            foreach (System.Data.DataRow FilaDatatable in ConsultaGrid().Rows)
            {
                // A new object per row keeps each list element independent of the others.
                Ficha = new TallerOrdenTrabajo();
                Ficha.LlenaDatos(FilaDatatable);                
                TallerOrdenTrabajoList.Add(Ficha);

            }                   
            return TallerOrdenTrabajoList;
        }
        /// <summary>
        /// Never returns null: when the code is not found, the result is a freshly constructed
        /// object with no data loaded. Existe is the method that tells an absent code apart.
        /// </summary>
        public TallerOrdenTrabajo CargarFicha(int iKey)
        {
            TallerOrdenTrabajo Ficha = new TallerOrdenTrabajo();
            foreach (System.Data.DataRow FilaDatatable in ConsultaFicha(iKey).Rows)
            {
                // If several rows came back, each LlenaDatos call overwrites the previous one and
                // the last row wins.
                Ficha.LlenaDatos(FilaDatatable);
            }
            return Ficha;
        }        
        /// <summary>
        /// True when a row exists for the code in the current company. The same code under another
        /// ID_COMPANY does not count.
        /// </summary>
        public bool Existe(int iKey)
        {
            String Cadena_Consulta;
            DataTable Datos;
            ListaParamsProc ListaParamProc = new ListaParamsProc();
            Cadena_Consulta = "SELECT COD_TALLER_ORDEN_TRABAJO FROM TALLER_ORDEN_TRABAJO WHERE ID_COMPANY = @ID_COMPANY AND COD_TALLER_ORDEN_TRABAJO=@COD_TALLER_ORDEN_TRABAJO;";
            ListaParamProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);            
            ListaParamProc.Add("COD_TALLER_ORDEN_TRABAJO", SqlDbType.Int, iKey);
            try
            {
                Datos = InterfaceSQL.EjecutarConsultaSQL(Cadena_Consulta, ListaParamProc, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            if (Datos.Rows.Count == 0)
                return false;
            else
                return true;
        }
        /// <summary>
        /// Returns the highest order code of the company, e.g. codes 3, 8 and 15 give 15. With no
        /// orders, MAX yields NULL, which reads as DBNull and converts to an empty string, so the
        /// method returns 0.
        /// </summary>
        public int RecuperaId()
        {
            String Cadena_Consulta;
            DataTable Datos;
            ListaParamsProc ListaParamProc = new ListaParamsProc();
            ListaParamProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            // The MAX is taken within the current company only, so higher codes under another
            // ID_COMPANY do not affect it.
            Cadena_Consulta = "SELECT MAX(COD_TALLER_ORDEN_TRABAJO) AS MAX_REG FROM TALLER_ORDEN_TRABAJO WHERE ID_COMPANY=@ID_COMPANY;";
            try
            {
                Datos = InterfaceSQL.EjecutarConsultaSQL(Cadena_Consulta, ListaParamProc, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            // An aggregate without GROUP BY yields exactly one row, so the loop body runs once.
            // The final return 0 covers a table with no rows.
            foreach (System.Data.DataRow fila in Datos.Rows)
            {
                string sCodigo = fila["MAX_REG"].ToString();
                if (sCodigo == String.Empty)
                    return 0;
                return Convert.ToInt32(sCodigo);
            }
            return 0;
        }
        /// <summary>
        /// Counts the orders that match the same filter keys as ConsultaGrid, without paging or
        /// sorting, which gives the total behind a paged grid. The filter blocks here mirror those
        /// in ConsultaGrid clause for clause, and the two results agree only while the blocks stay
        /// identical.
        /// </summary>
        public int Contar(Dictionary<string, object> Filtros)
        {
            DataTable Datos = new DataTable();        
            ListaParamsProc ListaParamProc = new ListaParamsProc();
            string[] sIdioma = Globals.AppIdiomaDefecto.Split('-');
            ListaParamProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            // The double braces in the interpolated string produce the literal text "{FILTROS}",
            // which the Replace below fills in. With single braces, the string would interpolate
            // the local FILTROS before it is declared and would not compile.
            String Cadena_Consulta = "SELECT COUNT(*) AS COUNT FROM TALLER_ORDEN_TRABAJO TOT LEFT JOIN VEHICULO V ON (TOT.ID_COMPANY=V.ID_COMPANY AND TOT.COD_VEHICULO=V.COD_VEHICULO)" +
                   $" LEFT JOIN GALLANEX_VALORES_FIJOS Z ON (Z.VALOR = TOT.ESTADO AND Z.TIPO = 'TALLERORDENESTADO') LEFT JOIN GALLANEX_VALORES_FIJOS Z1 ON (Z1.VALOR = TOT.PRIORIDAD AND Z1.TIPO = 'TAREAPRIO') " + 
                   $" LEFT JOIN GALLANEX_VALORES_FIJOS Z2 ON (Z2.VALOR = TOT.TIPO_TALLER AND Z2.TIPO = 'TALLERTIPOTALLER') " +
                   $" LEFT JOIN PROVEEDOR P ON (TOT.ID_COMPANY = P.ID_COMPANY AND TOT.COD_PROVEEDOR = P.COD_PROVEEDOR) " +
                   $" WHERE TOT.ID_COMPANY = @ID_COMPANY {{FILTROS}} ";
            string FILTROS = string.Empty;
            if (Filtros.ContainsKey("CODIGO"))
            {
                ListaParamProc.Add("CODIGO", SqlDbType.Int, Convert.ToInt32(Filtros["CODIGO"]));
                FILTROS += " AND TOT.COD_TALLER_ORDEN_TRABAJO = @CODIGO ";
            }
            if (Filtros.ContainsKey("PRIORIDAD"))
            {
                ListaParamProc.Add("PRIORIDAD", SqlDbType.NVarChar, Convert.ToString(Filtros["PRIORIDAD"]));
                FILTROS += " AND PRIORIDAD = @PRIORIDAD ";
            }
            if (Filtros.ContainsKey("FECHA_ENTRADA_INI"))
            {
                ListaParamProc.Add("FECHA_ENTRADA_INI", SqlDbType.DateTime, Convert.ToDateTime(Filtros["FECHA_ENTRADA_INI"]));
                FILTROS += " AND TOT.FECHA_ENTRADA >= @FECHA_ENTRADA_INI ";
            }
            if (Filtros.ContainsKey("FECHA_ENTRADA_FIN"))
            {
                ListaParamProc.Add("FECHA_ENTRADA_FIN", SqlDbType.DateTime, Convert.ToDateTime(Filtros["FECHA_ENTRADA_FIN"]));
                FILTROS += " AND TOT.FECHA_ENTRADA<= @FECHA_ENTRADA_FIN ";
            }
            if (Filtros.ContainsKey("ESTADO"))
            {
                ListaParamProc.Add("ESTADO", SqlDbType.VarChar, Convert.ToString(Filtros["ESTADO"]));
                FILTROS += " AND TOT.ESTADO = @ESTADO ";
            }
            if (Filtros.ContainsKey("COD_VEHICULO"))
            {
                ListaParamProc.Add("COD_VEHICULO", SqlDbType.Int, Convert.ToInt32(Filtros["COD_VEHICULO"]));
                FILTROS += " AND TOT.COD_VEHICULO = @COD_VEHICULO ";
            }
            if (Filtros.ContainsKey("MATRICULA"))
            {
                ListaParamProc.Add("MATRICULA", SqlDbType.VarChar, Convert.ToString(Filtros["MATRICULA"]));
                FILTROS += " AND V.MATRICULA LIKE '%'+@MATRICULA+'%' ";
            }
            if (Filtros.ContainsKey("OBSERVACIONES"))
            {
                ListaParamProc.Add("OBSERVACIONES", SqlDbType.VarChar, Convert.ToString(Filtros["OBSERVACIONES"]));
                FILTROS += " AND TOT.OBSERVACIONES COLLATE Latin1_General_CI_AI LIKE '%'+@OBSERVACIONES+'%' COLLATE Latin1_General_CI_AI ";
            }
            if (Filtros.ContainsKey("PROVEEDOR_NOMBRE"))
            {                
                ListaParamProc.Add("PROVEEDOR_NOMBRE", SqlDbType.VarChar, Convert.ToString(Filtros["PROVEEDOR_NOMBRE"]));
                FILTROS += " AND P.NOMBRE COLLATE Latin1_General_CI_AI LIKE '%'+@PROVEEDOR_NOMBRE+'%' COLLATE Latin1_General_CI_AI ";
            }
            if (Filtros.ContainsKey("TIPO_TALLER"))
            {
                ListaParamProc.Add("TIPO_TALLER", SqlDbType.VarChar, Convert.ToString(Filtros["TIPO_TALLER"]));
                FILTROS += " AND TOT.TIPO_TALLER = @TIPO_TALLER ";
            }
            if (Filtros.ContainsKey("COD_PROVEEDOR"))
            {
                ListaParamProc.Add("COD_PROVEEDOR", SqlDbType.Int, Convert.ToInt32(Filtros["COD_PROVEEDOR"]));
                FILTROS += " AND TOT.COD_PROVEEDOR = @COD_PROVEEDOR ";
            }
            if (Filtros.ContainsKey("COD_TALLER_ORIGEN_AVERIA"))
            {
                ListaParamProc.Add("COD_TALLER_ORIGEN_AVERIA", SqlDbType.NVarChar, Filtros["COD_TALLER_ORIGEN_AVERIA"]);
                FILTROS += " AND TOT.COD_TALLER_ORIGEN_AVERIA = @COD_TALLER_ORIGEN_AVERIA ";
            }
            if (Filtros.ContainsKey("COD_MECANICO"))
            {
                ListaParamProc.Add("COD_MECANICO", SqlDbType.NVarChar, Filtros["COD_MECANICO"]);
                FILTROS += " AND @COD_MECANICO IN " +
                           "	(SELECT COD_MECANICO " +
                           "	 FROM TALLER_ORDEN_TRABAJO_OPERARIO " +
                           "	 WHERE ID_COMPANY = @ID_COMPANY " +
                           "	 AND COD_TALLER_ORDEN_TRABAJO = TOT.COD_TALLER_ORDEN_TRABAJO " +
                           "	 AND COD_MECANICO = @COD_MECANICO) ";
            }
            Cadena_Consulta = Cadena_Consulta.Replace("{FILTROS}", FILTROS);
            // If the query fails, Datos keeps the empty table created at the start, so Contar
            // returns 0 instead of raising an error.
            try
            {
                Datos = InterfaceSQL.EjecutarConsultaSQL(Cadena_Consulta, ListaParamProc, TRANS);
            }
            catch (Exception)
            {
            }
            // COUNT(*) always yields one numeric row, so the empty-string check and the trailing
            // return 0 apply only when no row came back at all.
            foreach (System.Data.DataRow fila in Datos.Rows)
            {
                string sCodigo = fila["COUNT"].ToString();
                if (sCodigo == String.Empty)
                    return 0;
                return Convert.ToInt32(sCodigo);
            }
            return 0;
        }        
        /// <summary>
        /// Returns orders for every vehicle linked to the given expense through GASTO_VEHICULO.
        /// Newest entry comes first, with order id ascending as the tie-break. Unlike ConsultaGrid,
        /// the GALLANEX_VALORES_FIJOS joins are inner, with TIPO tested in WHERE. An order whose
        /// status, priority or workshop type has no fixed-value row of that type is left out.
        /// </summary>
        public DataTable ConsultaOrdenesTallerVehiculo(int COD_GASTO, int COD_EMPRESA)
        {
            DataTable Datos;
            ListaParamsProc ListaParamProc = new ListaParamsProc();
            try
            {
                string sIdiomaDefecto = Globals.AppIdiomaDefecto;
                // Same language split as ConsultaGrid: the part after '-' names the DESCRIPCION_
                // column, and a value with no '-' throws before the query runs.
                string[] sIdioma = sIdiomaDefecto.Split('-');
                string Cadena_Consulta = " SELECT TOT.COD_TALLER_ORDEN_TRABAJO, TOT.FECHA_ENTRADA, TOT.FECHA_SALIDA," +
                                         " TOT.COD_PROVEEDOR, P.NOMBRE as NOMBRE_PROVEEDOR, TOT.OBSERVACIONES, TOT.MANTENIMIENTO_DESCRIPCION, TOT.COD_VEHICULO," +
                                         " V.MATRICULA, TOT.ESTADO , TOT.PRIORIDAD , Z.DESCRIPCION_" + sIdioma[1] + " as ESTADO_DESCRIPCION," +
                                         " Z1.DESCRIPCION_" + sIdioma[1] + " as PRIORIDAD_DESCRIPCION, Z2.DESCRIPCION_" + sIdioma[1] + " as TIPO" +
                                         " FROM TALLER_ORDEN_TRABAJO TOT" +
                                         " LEFT JOIN VEHICULO V ON (TOT.ID_COMPANY = V.ID_COMPANY AND TOT.COD_VEHICULO = V.COD_VEHICULO)" +
                                         " LEFT JOIN PROVEEDOR P ON (TOT.ID_COMPANY = P.ID_COMPANY AND TOT.COD_PROVEEDOR = P.COD_PROVEEDOR)" +
                                         " JOIN GALLANEX_VALORES_FIJOS Z ON (Z.VALOR = TOT.ESTADO)" +
                                         " JOIN GALLANEX_VALORES_FIJOS Z1 ON (Z1.VALOR = TOT.PRIORIDAD)" +
                                         " JOIN GALLANEX_VALORES_FIJOS Z2 ON (Z2.VALOR = TOT.TIPO_TALLER)" +
                                         " WHERE TOT.ID_COMPANY = @ID_COMPANY AND Z.TIPO = 'TALLERORDENESTADO' AND Z1.TIPO = 'TAREAPRIO' AND Z2.TIPO = 'TALLERTIPOTALLER'" +
                                         " AND TOT.COD_VEHICULO IN(" +
                                         "      SELECT COD_VEHICULO" +
                                         "      FROM GASTO_VEHICULO" +
                                         "      WHERE ID_COMPANY = @ID_COMPANY" +
                                         "      AND COD_GASTO = @COD_GASTO" +
                                         "      AND COD_EMPRESA = @COD_EMPRESA)" +
                                         " ORDER BY TOT.FECHA_ENTRADA desc, TOT.COD_TALLER_ORDEN_TRABAJO asc;";

                // Parameters are bound by name, so adding them after the SQL text is built works
                // the same as adding them before.
                ListaParamProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                ListaParamProc.Add("COD_GASTO", SqlDbType.Int, COD_GASTO);
                ListaParamProc.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);

                Datos = InterfaceSQL.EjecutarConsultaSQL(Cadena_Consulta, ListaParamProc, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            return Datos;
        }
        /// <summary>
        /// Returns orders whose entry date lies between the two arguments, both ends inclusive
        /// through BETWEEN. Note that FECHA_SALIDA bounds FECHA_ENTRADA here, not the order's exit
        /// date. The inner JOIN on VEHICULO leaves out orders with no matching vehicle. Rows sort
        /// by the VEHICULO text, so "10 - ..." comes before "2 - ...".
        /// </summary>
        public DataTable OrdenesPorVehiculo (DateTime FECHA_ENTRADA, DateTime FECHA_SALIDA, int? COD_VEHICULO)
        {
            DataTable Data;
            ListaParamsProc ListaParamProc = new ListaParamsProc();
            ListaParamProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ListaParamProc.Add("FECHA_ENTRADA", SqlDbType.DateTime, FECHA_ENTRADA);
            ListaParamProc.Add("FECHA_SALIDA", SqlDbType.DateTime, FECHA_SALIDA);
            // The material, labour and expense columns are correlated sums per order. Each is NULL
            // when the order has no lines of that kind.
            string Cadena_Consulta = "SELECT" +
                " O.COD_TALLER_ORDEN_TRABAJO," +
                " CONCAT(V.COD_VEHICULO,' - ', V.MATRICULA) AS VEHICULO," +
                " O.FECHA_ENTRADA," +
                " O.OBSERVACIONES," +
                " O.TIPO_TALLER," +
                " O.COD_TALLER_MANTENIMIENTO," +
                " P.NOMBRE AS PROVEEDOR," +
                " ( SELECT SUM(TOTAL) FROM TALLER_ORDEN_TRABAJO_ARTICULO A WHERE A.ID_COMPANY = @ID_COMPANY AND A.COD_TALLER_ORDEN_TRABAJO = O.COD_TALLER_ORDEN_TRABAJO" +
                " ) TOTAL_IMPORTE_MATERIAL," +
                " ( SELECT SUM(IMPORTE_TOTAL) FROM TALLER_ORDEN_TRABAJO_OPERARIO OP WHERE OP.ID_COMPANY = @ID_COMPANY AND OP.COD_TALLER_ORDEN_TRABAJO = O.COD_TALLER_ORDEN_TRABAJO" +
                " ) TOTAL_IMPORTE_MANOOBRA, " +
                " (" +
                "    SELECT SUM(GT.TOTAL_IMPORTE)" +
                "    FROM" +
                "    GASTO G" +
                "    JOIN GASTO_TOTALES GT ON(GT.ID_COMPANY = G.ID_COMPANY AND G.COD_EMPRESA=GT.COD_EMPRESA AND GT.COD_GASTO = G.COD_GASTO)" +
                "    WHERE" +
                "    G.ID_COMPANY=@ID_COMPANY" +
                "    AND G.COD_TALLER_ORDEN_TRABAJO = O.COD_TALLER_ORDEN_TRABAJO" +
                ") AS TOTAL_GASTO" +
                " FROM " +
                " TALLER_ORDEN_TRABAJO O" +
                " JOIN VEHICULO V ON(O.ID_COMPANY = V.ID_COMPANY AND O.COD_VEHICULO = V.COD_VEHICULO)" +
                " LEFT JOIN PROVEEDOR P ON(O.ID_COMPANY = P.ID_COMPANY AND O.COD_PROVEEDOR = P.COD_PROVEEDOR)" +
                " WHERE" +
                " O.ID_COMPANY=@ID_COMPANY" +
                " AND O.FECHA_ENTRADA BETWEEN @FECHA_ENTRADA AND @FECHA_SALIDA" +
                " {FILTRO_VEHICULO}" +
                " ORDER BY" +
                " VEHICULO, O.FECHA_ENTRADA, O.COD_TALLER_ORDEN_TRABAJO;";

            // A null COD_VEHICULO removes the placeholder and lists every vehicle. Otherwise the
            // clause and its parameter are added together.
            if (COD_VEHICULO.HasValue)
            {
                Cadena_Consulta = Cadena_Consulta.Replace("{FILTRO_VEHICULO}", " AND V.COD_VEHICULO = @COD_VEHICULO ");
                ListaParamProc.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);
            }
            else
                Cadena_Consulta = Cadena_Consulta.Replace("{FILTRO_VEHICULO}", string.Empty);

            try
            {
                Data = InterfaceSQL.EjecutarConsultaSQL(Cadena_Consulta, ListaParamProc, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            return Data;
        }
        /// <summary>
        /// For each plate, totals the workshop minutes and article amounts of orders that entered
        /// between the two dates, and counts those orders. A failing batch returns an empty table
        /// instead of throwing.
        /// </summary>
        public DataTable ExcelElrotec(DateTime FechaIni, DateTime FechaFin)
        {
            ListaParamsProc ListaParamProc = new ListaParamsProc();
            // SqlDbType.Date parameters drop any time of day carried in the DateTime arguments
            // before the comparison.
            ListaParamProc.Add("FECHA_INI", SqlDbType.Date, FechaIni);
            ListaParamProc.Add("FECHA_FIN", SqlDbType.Date, FechaFin);
            ListaParamProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            // The table variable first gets one row per order, because the order code is part of
            // the GROUP BY. Minutes are hours*60 + minutes, e.g. 2 and 15 give 135, and a NULL
            // part makes that order's value NULL, which later SUMs skip. The material subquery
            // joins article lines only for the outer order, so its SUM is that order's article
            // total. The final SELECT adds these per plate, and COUNT(*) gives the order count.
            String Cadena_Consulta =    @"DECLARE @TABLA TABLE
                                          (
                                              MATRICULA NVARCHAR(100 ),
                                              TOTAL_MINUTOS INT,
                                              TOTAL_MATERIAL MONEY								              
                                          )INSERT INTO @TABLA ( MATRICULA,TOTAL_MINUTOS ,TOTAL_MATERIAL)
                                          SELECT
                                              V. MATRICULA,
                                              SUM((TOT .TIEMPO_HORA_M* 60)+TOT .TIEMPO_MIN_M) AS TOTAL_MINUTOS ,
                                              (
                                                  SELECT SUM (TOTA .TOTAL) 
                                                  FROM TALLER_ORDEN_TRABAJO TOT2 
                                                  LEFT JOIN TALLER_ORDEN_TRABAJO_ARTICULO TOTA ON 
                                                       (TOT2. ID_COMPANY=TOTA .ID_COMPANY
                                                       AND TOT2.COD_TALLER_ORDEN_TRABAJO= TOTA.COD_TALLER_ORDEN_TRABAJO
                                                       AND TOT2. COD_TALLER_ORDEN_TRABAJO = TOT .COD_TALLER_ORDEN_TRABAJO)
                                                  WHERE TOT2. ID_COMPANY = @ID_COMPANY
                                                  AND TOT2. FECHA_ENTRADA >= @FECHA_INI 
                                                  AND TOT2. FECHA_ENTRADA <= @FECHA_FIN ) AS TOTAL_MATERIAL
                                          FROM
                                              TALLER_ORDEN_TRABAJO TOT 
                                          JOIN VEHICULO V ON 
                                              (TOT. ID_COMPANY=V .ID_COMPANY
                                              AND TOT.COD_VEHICULO =V. COD_VEHICULO)
                                          WHERE TOT. ID_COMPANY = @ID_COMPANY 
                                          AND TOT. FECHA_ENTRADA >= @FECHA_INI 
                                          AND TOT. FECHA_ENTRADA <= @FECHA_FIN 
                                          GROUP BY
                                              V.MATRICULA , TOT. COD_TALLER_ORDEN_TRABAJO, TOT .TIEMPO_HORA_M, TOT.TIEMPO_MIN_M
                                          ORDER BY V.MATRICULA ASC

                                          SELECT 
                                              T. MATRICULA ,
                                              SUM( T.TOTAL_MINUTOS ) AS TOTAL_MINUTOS ,
                                              SUM( T.TOTAL_MATERIAL ) AS TOTAL_MATERIAL ,
                                              COUNT(*) AS NUM_ORDENES_TRABAJO
                                          FROM
                                              @TABLA T
                                          GROUP BY
                                              T.MATRICULA ORDER BY T.MATRICULA";

            // Datos starts as an empty table, so when the empty catch below swallows an error the
            // caller gets no rows.
            DataTable Datos = new DataTable();
            try
            {
                Datos = InterfaceSQL.EjecutarConsultaSQL(Cadena_Consulta, ListaParamProc, TRANS);
            }
            catch (Exception)
            { }
            return Datos;
        }
        /// <summary>
        /// Returns one row per article line of orders that entered within the two dates, both
        /// inclusive. The article joins are inner, so orders without article lines do not appear.
        /// OrdenTaller and codVehiculo filter only when they are greater than 0, and estado filters
        /// unless it equals string.Empty.
        /// </summary>
        public DataTable ConsultaExportarOrdenTrabajoArticulos(DateTime FechaIni, DateTime FechaFin, int OrdenTaller, int codVehiculo, string estado)
        {

           
            ListaParamsProc ListaParamProc = new ListaParamsProc();
            ListaParamProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ListaParamProc.Add("@FECHA_MIN", SqlDbType.DateTime, FechaIni);
            ListaParamProc.Add("@FECHA_MAX", SqlDbType.DateTime, FechaFin);
            string FILTROS = string.Empty;

            // In the supplier join, only TALLER_ARTICULO_PROVEEDOR rows with the highest
            // ID_REGISTRO for the company and article take part. An article with no such row gets
            // NULL supplier columns but is still listed.
            String Cadena_Consulta = @"SELECT 
                                        TOT.COD_VEHICULO,
                                        V.MATRICULA,
                                        TOT.COD_TALLER_ORDEN_TRABAJO,
                                        TOT.FECHA_ENTRADA,
                                        TOT.ESTADO,
                                        TA.COD_ARTICULO,
                                        TA.DESCRIPCION,
                                        TA.REFERENCIA, 
                                        TOTA.UNIDADES,
                                        TOTA.IMPORTE,
                                        TOTA.TOTAL,
                                        P.COD_PROVEEDOR,
                                        P.NOMBRE AS PROVEEDOR
                                    FROM TALLER_ORDEN_TRABAJO TOT
                                    JOIN TALLER_ORDEN_TRABAJO_ARTICULO TOTA ON (TOT.ID_COMPANY = TOTA.ID_COMPANY AND TOT.COD_TALLER_ORDEN_TRABAJO = TOTA.COD_TALLER_ORDEN_TRABAJO)
                                    JOIN TALLER_ARTICULO TA ON (TOTA.ID_COMPANY= TA.ID_COMPANY AND TOTA.COD_ARTICULO= TA.COD_ARTICULO)
                                    LEFT JOIN VEHICULO V ON (TOT.ID_COMPANY = V.ID_COMPANY AND TOT.COD_VEHICULO = V.COD_VEHICULO)
                                    LEFT JOIN TALLER_ARTICULO_PROVEEDOR TAP ON (TA.ID_COMPANY = TAP.ID_COMPANY AND TA.COD_ARTICULO = TAP.COD_ARTICULO
                                    AND TAP.ID_REGISTRO = (SELECT MAX(ID_REGISTRO) FROM TALLER_ARTICULO_PROVEEDOR TAP2 WHERE TAP.ID_COMPANY = TAP2.ID_COMPANY AND TAP.COD_ARTICULO = TAP2.COD_ARTICULO))
                                    LEFT JOIN PROVEEDOR P ON (TAP.ID_COMPANY = P.ID_COMPANY AND TAP.COD_PROVEEDOR = P.COD_PROVEEDOR)
                                    WHERE TOT.ID_COMPANY = @ID_COMPANY AND TOT.FECHA_ENTRADA >= @FECHA_MIN AND TOT.FECHA_ENTRADA <= @FECHA_MAX
                                    {FILTROS} ";

            // Each appended clause starts with AND and ends with a space, so any combination of
            // them can follow the date conditions in the WHERE.
            if (estado != string.Empty) 
            {
                FILTROS += "AND TOT.ESTADO = @ESTADO ";
                ListaParamProc.Add("@ESTADO", SqlDbType.NVarChar, estado);
            }
            if (OrdenTaller> 0)
            {
                FILTROS += "AND TOT.COD_TALLER_ORDEN_TRABAJO = @COD_TALLER_ORDEN_TRABAJO ";
                ListaParamProc.Add("@COD_TALLER_ORDEN_TRABAJO", SqlDbType.Int, OrdenTaller);
            }
            if (codVehiculo > 0)
            {
                FILTROS += "AND TOT.COD_VEHICULO = @COD_VEHICULO ";
                ListaParamProc.Add("@COD_VEHICULO", SqlDbType.Int, codVehiculo);
            }
           
            Cadena_Consulta = Cadena_Consulta.Replace("{FILTROS}", FILTROS);
            // The empty table is created before the try, so a failing query returns no rows rather
            // than an exception.
            DataTable Datos = new DataTable();
            try
            {
                Datos = InterfaceSQL.EjecutarConsultaSQL(Cadena_Consulta, ListaParamProc, TRANS);
            }
            catch (Exception)
            { }
            return Datos;
        }
        /// <summary>
        /// For each month and vehicle, sums article totals as TOTAL_MATERIAL and operator amounts
        /// as TOTAL_MECANICO, over orders that entered between the two dates. A codVehiculo of null
        /// or -1 turns off the vehicle filter, and a codEmpresa of -1 turns off the company filter.
        /// </summary>
        public DataTable ConsultaIngresosVsGastosMecanicosYMaterial(int codEmpresa,
                                                                    DateTime fechaIni,
                                                                    DateTime fechaFin,
                                                                    int? codVehiculo = null)
        {
            ListaParamsProc ListaParamProc = new ListaParamsProc();
            ListaParamProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ListaParamProc.Add("FECHA_INI", SqlDbType.Date, fechaIni);
            ListaParamProc.Add("FECHA_FIN", SqlDbType.Date, fechaFin);            
            // Article and operator lines are summed per order in derived tables before the join.
            // Joining the line tables directly would repeat each article line once per operator
            // line and inflate both sums. MES is year, '-', month with no zero padding, so month 3
            // gives "-3". The query has no ORDER BY, so the row order is not fixed.
            string Cadena_Consulta = @"SELECT 
	                                        CONCAT(YEAR(TOT.FECHA_ENTRADA),'-',MONTH(TOT.FECHA_ENTRADA)) AS MES,
	                                        TOT.COD_VEHICULO,
	                                        SUM(TOTA.TOTAL) AS TOTAL_MATERIAL,
	                                        SUM(TOTO.IMPORTE_TOTAL) AS TOTAL_MECANICO
                                        FROM
	                                        TALLER_ORDEN_TRABAJO TOT
	                                        LEFT JOIN VEHICULO V ON (TOT.ID_COMPANY = V.ID_COMPANY AND TOT.COD_VEHICULO = V.COD_VEHICULO)
	                                        LEFT JOIN (SELECT ID_COMPANY, COD_TALLER_ORDEN_TRABAJO, SUM(TOTAL) AS TOTAL FROM TALLER_ORDEN_TRABAJO_ARTICULO GROUP BY ID_COMPANY, COD_TALLER_ORDEN_TRABAJO) TOTA ON (
		                                        TOT.ID_COMPANY = TOTA.ID_COMPANY
		                                        AND TOT.COD_TALLER_ORDEN_TRABAJO = TOTA.COD_TALLER_ORDEN_TRABAJO
	                                        )
	                                        LEFT JOIN (SELECT ID_COMPANY, COD_TALLER_ORDEN_TRABAJO, SUM(IMPORTE_TOTAL) AS IMPORTE_TOTAL FROM TALLER_ORDEN_TRABAJO_OPERARIO GROUP BY ID_COMPANY, COD_TALLER_ORDEN_TRABAJO) TOTO ON (
		                                        TOT.ID_COMPANY = TOTO.ID_COMPANY
		                                        AND TOT.COD_TALLER_ORDEN_TRABAJO = TOTO.COD_TALLER_ORDEN_TRABAJO
	                                        )
                                        WHERE
	                                        TOT.ID_COMPANY = @ID_COMPANY
	                                        AND TOT.FECHA_ENTRADA >= @FECHA_INI
	                                        AND TOT.FECHA_ENTRADA <= @FECHA_FIN
	                                        {COD_VEHICULO}
	                                        {EMPRESA}
                                        GROUP BY
	                                        CONCAT(YEAR(TOT.FECHA_ENTRADA),'-',MONTH(TOT.FECHA_ENTRADA)),
	                                        TOT.COD_VEHICULO";


            // Both conditions must hold for the vehicle filter: null and -1 each mean all
            // vehicles.
            if (codVehiculo != null && codVehiculo != -1 )
            {
                ListaParamProc.Add("COD_VEHICULO", SqlDbType.Int, codVehiculo);                
                // The vehicle and company filters test V columns. Although VEHICULO is LEFT
                // joined, an active filter drops orders with no matching vehicle, because a NULL
                // column never equals the parameter.
                Cadena_Consulta = Cadena_Consulta.Replace("{COD_VEHICULO}", "AND V.COD_VEHICULO = @COD_VEHICULO");
            }
            else
            {
                Cadena_Consulta = Cadena_Consulta.Replace("{COD_VEHICULO}", string.Empty);
            }

            // Only -1 means all companies. Every other value, 0 included, filters on the vehicle's
            // COD_EMPRESA.
            if(codEmpresa != -1)
            {
                ListaParamProc.Add("COD_EMPRESA", SqlDbType.Int, codEmpresa);
                Cadena_Consulta = Cadena_Consulta.Replace("{EMPRESA}", "AND V.COD_EMPRESA = @COD_EMPRESA");
            }
            else
            {
                Cadena_Consulta = Cadena_Consulta.Replace("{EMPRESA}", string.Empty);
            }
            // This call passes no TRANS and sits outside any try block, so errors reach the caller
            // exactly as InterfaceSQL throws them, without the _sOrigenError prefix.
            return InterfaceSQL.EjecutarConsultaSQL(Cadena_Consulta, ListaParamProc);
        }
    }
}
