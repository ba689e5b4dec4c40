/*
 * Reads vehicle visual-review rows for the current company (Globals.ID_COMPANY) from
 * VEHICULO_REVISION_VISUAL: a filtered, sorted, paged list for a grid, a matching row count for
 * paging, a single record, an existence check and the highest review id. ConsultaGrid and Contar
 * build the same WHERE clause from the same filter keys, so the count from Contar describes the
 * rows that ConsultaGrid pages through. For that reason the two filter blocks must be changed
 * together. Every query runs through InterfaceSQL.EjecutarConsultaSQL with the inherited TRANS,
 * and any failure is rethrown as a plain Exception whose message starts with the class name.
 * CargarFicha builds on ConsultaFicha to fill a VehiculoRevisionVisual entity.
 */
using System;
using System.Data;
using System.Collections.Generic;

namespace Capa_Negocio
{
    /// <summary>
    /// Trae datos de la tabla De VEHICULO_REVISION_VISUAL
    /// </summary>
    public class ConsultaVehiculoRevisionVisual : ObjetoTransaccional
    {
        /// <summary>
        /// Runtime type name, taken once in the constructor, so a subclass reports its own name. It
        /// is put directly in front of each rethrown error message with no separator, giving text
        /// such as "Capa_Negocio.ConsultaVehiculoRevisionVisual" immediately followed by the
        /// original message.
        /// </summary>
        private string _sOrigenError;

        /// <summary>
        /// Constructor de la Consulta
        /// </summary>
        public ConsultaVehiculoRevisionVisual()
        {
            _sOrigenError = this.GetType().ToString();
        }

        #region FUNCIONES

        /// <summary>
        /// Obtiene los datos para detalle GRID
        /// </summary>
        public DataTable ConsultaGrid()
        {
            // With no filters, offset 0 and Int32.MaxValue rows, every row of the company comes
            // back in one page. "COD_FECHAR" is not one of the names the sort mapping knows, so it
            // falls to the default TRV.FECHA, sorted DESC so the newest reviews come first.
            return ConsultaGrid(new Dictionary<string, Object>(), "COD_FECHAR", "DESC", 0, Int32.MaxValue);
        }

        /// <summary>
        /// Obtiene los datos para detalle GRID
        /// </summary>
        public DataTable ConsultaGrid(Dictionary<string, Object> Filtros, String ORDER, String ORDERDIR, int OFFSET, int NUMREGISTROS)
        {
            // Non-export call, so the caller's ORDER and ORDERDIR decide the sort.
            return ConsultaGrid(Filtros, ORDER, ORDERDIR, OFFSET, NUMREGISTROS, false);
        }

        /// <summary>
        /// Obtiene los datos para detalle GRID
        /// </summary>
        public DataTable ConsultaGrid(Dictionary<string, Object> Filtros, String ORDER, String ORDERDIR, int OFFSET, int NUMREGISTROS, bool ConsultaExportar)
        {
            DataTable oRes;
            ListaParamsProc ListaParamsProcLocal = new ListaParamsProc();
            // {FILTROS}, {ORDER} and {ORDERDIR} are text placeholders replaced below before
            // execution, while @-names are bound as parameters. NUM_DOCUMENTOS counts the
            // VEHICULO_REVISION_VISUAL_DOCUMENTO rows with the same company, vehicle and review
            // id. The LEFT JOINs keep a review even when its driver, vehicle or fault origin has
            // no match, leaving NOMBRE, MATRICULA or ORIGEN_AVERIA null. OFFSET ... FETCH needs
            // the ORDER BY, so {ORDER} must always receive a column.
            String SQL = @"SELECT 
	TRV.ID_REV_VISUAL, 
	TRV.FECHA, 
	TRV.NOTAS, 
	TRV.COD_CONDUCTOR, 
	C.NOMBRE, 
	TRV.COD_VEHICULO, 
	V.MATRICULA, 
	TRV.ESTADO, 
	TRV.URGENTE, 
	TOA.DESCRIPCION as ORIGEN_AVERIA, 
	(
		SELECT 
			COUNT(VRVD.COD_DOCUMENTO) 
		FROM 
			VEHICULO_REVISION_VISUAL_DOCUMENTO VRVD 
		WHERE 
			VRVD.ID_COMPANY = TRV.ID_COMPANY 
			AND VRVD.COD_VEHICULO = TRV.COD_VEHICULO 
			AND VRVD.ID_REV_VISUAL = TRV.ID_REV_VISUAL
	) as NUM_DOCUMENTOS
FROM 
	VEHICULO_REVISION_VISUAL TRV 
	LEFT JOIN CONDUCTOR C ON (
		TRV.ID_COMPANY = C.ID_COMPANY 
		AND TRV.COD_CONDUCTOR = C.COD_CONDUCTOR
	) 
	LEFT JOIN VEHICULO V ON (
		TRV.ID_COMPANY = V.ID_COMPANY 
		AND TRV.COD_VEHICULO = V.COD_VEHICULO
	) 
	LEFT JOIN TALLER_ORIGEN_AVERIA TOA ON (
		TRV.ID_COMPANY = TOA.ID_COMPANY 
		AND TRV.COD_TALLER_ORIGEN_AVERIA = TOA.COD_TALLER_ORIGEN_AVERIA
	)
WHERE 
	TRV.ID_COMPANY = @ID_COMPANY {FILTROS}
ORDER BY 
	{ORDER} {ORDERDIR}
OFFSET @OFFSET ROWS FETCH NEXT @NUMREGISTROS ROWS ONLY ";
            try
            {
                // OFFSET is the number of rows skipped and NUMREGISTROS is the page size. For
                // example, page 3 with 20 rows per page means OFFSET 40 and NUMREGISTROS 20.
                ListaParamsProcLocal.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                ListaParamsProcLocal.Add("NUMREGISTROS", SqlDbType.Int, NUMREGISTROS);
                ListaParamsProcLocal.Add("OFFSET", SqlDbType.Int, OFFSET);

                // Each filter key that is present adds one AND condition, most with their own
                // named parameter, and absent keys add nothing. An empty dictionary therefore
                // leaves only the company test. A null dictionary fails on ContainsKey and is
                // rethrown by the catch below.
                String sFiltros = string.Empty;
                if (Filtros.ContainsKey("COD_CONDUCTOR"))
                {
                    // Driver and vehicle codes go through Convert.ToInt32. A value that can't be
                    // converted throws inside the try and reaches the caller as the wrapped
                    // exception.
                    ListaParamsProcLocal.Add("COD_CONDUCTOR", SqlDbType.Int, Convert.ToInt32(Filtros["COD_CONDUCTOR"]));
                    sFiltros = sFiltros + " AND TRV.COD_CONDUCTOR = @COD_CONDUCTOR ";
                }

                if (Filtros.ContainsKey("COD_VEHICULO"))
                {
                    ListaParamsProcLocal.Add("COD_VEHICULO", SqlDbType.Int, Convert.ToInt32(Filtros["COD_VEHICULO"]));
                    sFiltros = sFiltros + " AND TRV.COD_VEHICULO = @COD_VEHICULO ";
                }

                if (Filtros.ContainsKey("URGENTE"))
                {
                    // Only the key's presence matters and its value is ignored, so {"URGENTE":
                    // false} still restricts the list to URGENTE = 1.
                    sFiltros = sFiltros + " AND TRV.URGENTE = 1 ";
                }

                if (Filtros.ContainsKey("COD_TALLER_ORIGEN_AVERIA"))
                {
                    // The fault-origin code and, below, ESTADO are passed as given, typed
                    // NVarChar, without conversion.
                    ListaParamsProcLocal.Add("COD_TALLER_ORIGEN_AVERIA", SqlDbType.NVarChar, Filtros["COD_TALLER_ORIGEN_AVERIA"]);
                    sFiltros = sFiltros + " AND TRV.COD_TALLER_ORIGEN_AVERIA = @COD_TALLER_ORIGEN_AVERIA ";
                }

                if (Filtros.ContainsKey("ESTADO"))
                {
                    ListaParamsProcLocal.Add("ESTADO", SqlDbType.NVarChar, Filtros["ESTADO"]);
                    sFiltros = sFiltros + " AND TRV.ESTADO=@ESTADO ";
                }

                if (Filtros.ContainsKey("FECHA_INI"))
                {
                    // Both date bounds are inclusive (>= and <=), are bound as SqlDbType.Date
                    // values, and either can be given alone.
                    ListaParamsProcLocal.Add("FECHA_INI", SqlDbType.Date, Convert.ToDateTime(Filtros["FECHA_INI"]));
                    sFiltros = sFiltros + " AND TRV.FECHA >= @FECHA_INI";
                }

                if (Filtros.ContainsKey("FECHA_FIN"))
                {
                    ListaParamsProcLocal.Add("FECHA_FIN", SqlDbType.Date, Convert.ToDateTime(Filtros["FECHA_FIN"]));
                    sFiltros = sFiltros + " AND TRV.FECHA <= @FECHA_FIN";
                }

                if (Filtros.ContainsKey("NOTAS"))
                {
                    ListaParamsProcLocal.Add("NOTAS", SqlDbType.VarChar, Convert.ToString(Filtros["NOTAS"]));
                    // The search text is wrapped in % on the SQL side, so it matches anywhere
                    // inside NOTAS. For example, "freno" matches "revisar freno trasero".
                    sFiltros = sFiltros + " AND TRV.NOTAS LIKE '%'+@NOTAS+'%'";
                }

                // With no filters the placeholder becomes empty and the WHERE keeps only the
                // company condition.
                SQL = SQL.Replace("{FILTROS}", sFiltros);

                // The direction is reduced to exactly DESC or ASC. "desc" becomes DESC, while
                // null, empty or any other text becomes ASC, so only these two words reach the SQL
                // text.
                if (string.Equals(ORDERDIR, "DESC", StringComparison.OrdinalIgnoreCase))
                    ORDERDIR = "DESC";
                else
                    ORDERDIR = "ASC";
                string orderby;
                // ORDER is a grid column name that is mapped to a fixed column expression; the
                // comparison is case-sensitive. Null or an unknown name sorts by TRV.FECHA. Only
                // these mapped expressions are spliced into the SQL, never ORDER itself.
                if (ORDER == "FECHA") orderby = "TRV.FECHA";
                else if (ORDER == "TIPO") orderby = "TOA.DESCRIPCION";
                else if (ORDER == "COD_VEHICULO") orderby = "V.COD_VEHICULO";
                else if (ORDER == "MATRICULA") orderby = "V.MATRICULA";
                else if (ORDER == "COD_CONDUCTOR") orderby = "C.COD_CONDUCTOR";
                else if (ORDER == "NOMBRE") orderby = "C.NOMBRE";
                else orderby = "TRV.FECHA";

                if (!ConsultaExportar)
                {
                    SQL = SQL.Replace("{ORDER}", orderby);
                    SQL = SQL.Replace("{ORDERDIR}", ORDERDIR);
                }
                else
                {
                    // Export mode ignores ORDER and ORDERDIR and sorts by vehicle and then by
                    // date, both ascending. The directions are already part of this text, so
                    // {ORDERDIR} is blanked.
                    SQL = SQL.Replace("{ORDER}", "COD_VEHICULO ASC, FECHA ASC");
                    SQL = SQL.Replace("{ORDERDIR}", string.Empty);
                }

                oRes = InterfaceSQL.EjecutarConsultaSQL(SQL, ListaParamsProcLocal, TRANS);
            }
            catch (Exception ex)
            {
                // The new exception carries only the class name and the original message; the
                // original exception is not attached as InnerException.
                throw new Exception(_sOrigenError + ex.Message);
            }
            return oRes;
        }

        /// <summary>
        /// Contar para paginacion
        /// </summary>
        public int Contar(Dictionary<string, Object> Filtros)
        {
            DataTable oRes;
            ListaParamsProc ListaParamsProcLocal = new ListaParamsProc();
            // Same FROM, joins and company condition as ConsultaGrid, but without the
            // TALLER_ORIGEN_AVERIA join and with no ORDER BY or paging. The join isn't needed
            // because the fault-origin filter tests TRV.COD_TALLER_ORIGEN_AVERIA directly.
            String SQL = @"SELECT 
	COUNT(*) as COUNT
FROM 
	VEHICULO_REVISION_VISUAL TRV 
	LEFT JOIN CONDUCTOR C ON (
		TRV.ID_COMPANY = C.ID_COMPANY 
		AND TRV.COD_CONDUCTOR = C.COD_CONDUCTOR
	) 
	LEFT JOIN VEHICULO V ON (
		TRV.ID_COMPANY = V.ID_COMPANY 
		AND TRV.COD_VEHICULO = V.COD_VEHICULO
	) 
WHERE 
	TRV.ID_COMPANY = @ID_COMPANY {FILTROS} ";
            try
            {
                ListaParamsProcLocal.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

                // This block must stay identical to the one in ConsultaGrid. A filter added to
                // only one of them makes the page count disagree with the rows shown.
                String sFiltros = string.Empty;
                if (Filtros.ContainsKey("COD_CONDUCTOR"))
                {
                    ListaParamsProcLocal.Add("COD_CONDUCTOR", SqlDbType.Int, Convert.ToInt32(Filtros["COD_CONDUCTOR"]));
                    sFiltros = sFiltros + " AND TRV.COD_CONDUCTOR = @COD_CONDUCTOR ";
                }

                if (Filtros.ContainsKey("COD_VEHICULO"))
                {
                    ListaParamsProcLocal.Add("COD_VEHICULO", SqlDbType.Int, Convert.ToInt32(Filtros["COD_VEHICULO"]));
                    sFiltros = sFiltros + " AND TRV.COD_VEHICULO = @COD_VEHICULO ";
                }

                if (Filtros.ContainsKey("URGENTE"))
                {
                    sFiltros = sFiltros + " AND TRV.URGENTE = 1 ";
                }

                if (Filtros.ContainsKey("COD_TALLER_ORIGEN_AVERIA"))
                {
                    ListaParamsProcLocal.Add("COD_TALLER_ORIGEN_AVERIA", SqlDbType.NVarChar, Filtros["COD_TALLER_ORIGEN_AVERIA"]);
                    sFiltros = sFiltros + " AND TRV.COD_TALLER_ORIGEN_AVERIA = @COD_TALLER_ORIGEN_AVERIA ";
                }

                if (Filtros.ContainsKey("ESTADO"))
                {
                    ListaParamsProcLocal.Add("ESTADO", SqlDbType.NVarChar, Filtros["ESTADO"]);
                    sFiltros = sFiltros + " AND TRV.ESTADO=@ESTADO ";
                }

                if (Filtros.ContainsKey("FECHA_INI"))
                {
                    ListaParamsProcLocal.Add("FECHA_INI", SqlDbType.Date, Convert.ToDateTime(Filtros["FECHA_INI"]));
                    sFiltros = sFiltros + " AND TRV.FECHA >= @FECHA_INI";
                }

                if (Filtros.ContainsKey("FECHA_FIN"))
                {
                    ListaParamsProcLocal.Add("FECHA_FIN", SqlDbType.Date, Convert.ToDateTime(Filtros["FECHA_FIN"]));
                    sFiltros = sFiltros + " AND TRV.FECHA <= @FECHA_FIN";
                }

                if (Filtros.ContainsKey("NOTAS"))
                {
                    ListaParamsProcLocal.Add("NOTAS", SqlDbType.VarChar, Convert.ToString(Filtros["NOTAS"]));
                    sFiltros = sFiltros + " AND TRV.NOTAS LIKE '%'+@NOTAS+'%'";
                }

                SQL = SQL.Replace("{FILTROS}", sFiltros);

                oRes = InterfaceSQL.EjecutarConsultaSQL(SQL, ListaParamsProcLocal, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            // COUNT(*) yields a single row, and the loop returns on that first row. An empty
            // string, which is how a DBNull value reads back, gives 0, and so does an empty
            // result.
            foreach (DataRow row in oRes.Rows)
            {
                string cuantos = row["COUNT"].ToString();
                if (cuantos == string.Empty)
                    return 0;
                return Convert.ToInt32(cuantos);
            }
            return 0;
        }

        /// <summary>
        /// Obtiene los datos para el formulario
        /// </summary>
        public DataTable ConsultaFicha(int ID_REV_VISUAL)
        {
            DataTable oRes;
            ListaParamsProc ListaParamsProcLocal = new ListaParamsProc();
            String SQL = @"SELECT 
	* 
FROM 
	VEHICULO_REVISION_VISUAL 
WHERE 
	ID_COMPANY = @ID_COMPANY 
	AND ID_REV_VISUAL = @ID_REV_VISUAL; ";

            try
            {
                ListaParamsProcLocal.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                ListaParamsProcLocal.Add("ID_REV_VISUAL", SqlDbType.Int, ID_REV_VISUAL);
                oRes = InterfaceSQL.EjecutarConsultaSQL(SQL, ListaParamsProcLocal, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            return oRes;
        }

        /// <summary>
        /// Carga en la clase de entidad los valores de la tabla
        /// </summary>
        public VehiculoRevisionVisual CargarFicha(int ID_REV_VISUAL)
        {
            VehiculoRevisionVisual oRes = new VehiculoRevisionVisual();
            // With no matching row, the entity comes back as constructed and unfilled, so the
            // result alone can't show a missing id; Existe answers that. LlenaDatos is called once
            // per returned row, in row order.
            foreach (DataRow row in ConsultaFicha(ID_REV_VISUAL).Rows)
            {
                oRes.LlenaDatos(row);
            }
            return oRes;
        }

        /// <summary>
        /// Comprueba si el dato existe en BD
        /// </summary>
        public bool Existe(int ID_REV_VISUAL)
        {
            DataTable oRes;
            ListaParamsProc ListaParamsProcLocal = new ListaParamsProc();
            String SQL = @"SELECT 
	ID_COMPANY 
FROM 
	VEHICULO_REVISION_VISUAL 
WHERE 
	ID_COMPANY = @ID_COMPANY 
	AND ID_REV_VISUAL = @ID_REV_VISUAL; ";

            try
            {
                ListaParamsProcLocal.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                ListaParamsProcLocal.Add("ID_REV_VISUAL", SqlDbType.Int, ID_REV_VISUAL);
                oRes = InterfaceSQL.EjecutarConsultaSQL(SQL, ListaParamsProcLocal, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            // True when at least one row matches both the company and the id.
            if (oRes.Rows.Count == 0)
                return false;
            return true;
        }

        /// <summary>
        /// Obtienen el ultimo valor de la columna
        /// </summary>
        public int RecuperaId()
        {
            DataTable oRes;
            ListaParamsProc ListaParamsProcLocal = new ListaParamsProc();
            // MAX is taken over the current company's rows only; for example, ids 3, 7 and 12 give
            // 12.
            String SQL = @"SELECT 
	MAX(ID_REV_VISUAL) as MAX_REG
FROM 
	VEHICULO_REVISION_VISUAL 
WHERE 
	ID_COMPANY = @ID_COMPANY ";

            try
            {
                ListaParamsProcLocal.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                oRes = InterfaceSQL.EjecutarConsultaSQL(SQL, ListaParamsProcLocal, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            foreach (DataRow row in oRes.Rows)
            {
                // With no rows for the company MAX returns NULL, which reads back as an empty
                // string, so the result is 0.
                string cod = row["MAX_REG"].ToString();
                if (cod == string.Empty)
                    return 0;
                return Convert.ToInt32(cod);
            }
            return 0;
        }
        #endregion
    }
}
