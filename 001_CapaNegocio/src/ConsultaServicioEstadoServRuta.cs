using System;
using System.Data;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace Capa_Negocio
{

    /// <summary>
    /// Reads SERVICIO_ESTADO_SERV_RUTA, which links states to routes. Every query is limited to
    /// Globals.ID_COMPANY and runs through InterfaceSQL.EjecutarConsultaSQL with TRANS, so all
    /// reads share whatever transaction this object carries.
    /// </summary>
    public class ConsultaServicioEstadoServRuta : ObjetoTransaccional
    {
        public ConsultaServicioEstadoServRuta() : base() { }

        /// <summary>
        /// Returns one row per state defined for the company, including states never linked to the
        /// route. The correlated subquery in NUM counts the link rows for that state and
        /// COD_SERV_RUTA, and gives 0 rather than dropping the state. Example: three states with
        /// the route linked only to the second gives three rows with NUM 0, 1, 0, ordered by
        /// DESCRIPCION.
        /// </summary>
        public DataTable ConsultaGrid(int COD_SERV_RUTA)
        {
            DataTable Resultado;
            ListaParamsProc ListaParam = new ListaParamsProc();
            // Montamos el SQL Sentencia.
            string SQLSentencia = "" +
                // Montamos la lista de estados y contamos el número de éstos.
                "SELECT " +
                "	E.COD_SERVICIO_ESTADO, " +
                "	E.DESCRIPCION, " +
                "	E.COLOR, " +
                "	( " +
                "		SELECT " +
                "			COUNT(*) " +
                "		FROM " +
                "			SERVICIO_ESTADO_SERV_RUTA R " +
                "		WHERE " +
                "			R.ID_COMPANY = @ID_COMPANY " +
                "			AND R.COD_SERVICIO_ESTADO = E.COD_SERVICIO_ESTADO " +
                "			AND R.COD_SERV_RUTA = @COD_SERV_RUTA " +
                "	) AS NUM " +
                "FROM " +
                "	SERVICIO_ESTADO E " +
                "WHERE " +
                "	ID_COMPANY = @ID_COMPANY " +
                "ORDER BY " +
                "	DESCRIPCION ASC; ";

            try
            {
                // Montamos la lista de parámetros para el almacen de datos.
                ListaParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                // ID_COMPANY is used both by the outer state list and by the subquery, while
                // COD_SERV_RUTA appears only in the subquery.
                ListaParam.Add("COD_SERV_RUTA", SqlDbType.Int, COD_SERV_RUTA);
                // Lanzamos la consulta.
                Resultado = InterfaceSQL.EjecutarConsultaSQL(SQLSentencia, ListaParam, TRANS);
            }
            catch (Exception e)
            {
                // Rethrown as a plain Exception with the same message, so callers can only catch
                // it as Exception, not by the database exception's own type.
                throw new Exception(e.Message);
            }
            return Resultado;
        }

        /// <summary>
        /// Returns the link rows whose company, state and route all match; an empty table means the
        /// pair is not linked.
        /// </summary>
        public DataTable ConsultaFicha(int COD_SERVICIO_ESTADO, int COD_SERV_RUTA)
        {
            DataTable Resultado;
            ListaParamsProc ListaParam = new ListaParamsProc();
            // Montamos el SQL Sentencia.
            string SQLSentencia = "" +
                "SELECT " +
                "	* " +
                "FROM " +
                "	SERVICIO_ESTADO_SERV_RUTA " +
                "WHERE " +
                "	ID_COMPANY = @ID_COMPANY " +
                "	AND COD_SERVICIO_ESTADO = @COD_SERVICIO_ESTADO " +
                "	AND COD_SERV_RUTA = @COD_SERV_RUTA; ";

            try
            {
                // Montamos la lista de parámetros para el almacen de datos.
                ListaParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                ListaParam.Add("COD_SERVICIO_ESTADO", SqlDbType.Int, COD_SERVICIO_ESTADO);
                ListaParam.Add("COD_SERV_RUTA", SqlDbType.Int, COD_SERV_RUTA);
                // Lanzamos la consulta.
                Resultado = InterfaceSQL.EjecutarConsultaSQL(SQLSentencia, ListaParam, TRANS);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            return Resultado;
        }

        /// <summary>
        /// Starts from a freshly constructed ServicioEstadoServRuta and passes each row from
        /// ConsultaFicha to LlenaDatos in turn. With no row, the object comes back as constructed,
        /// so callers that must tell "not linked" apart should use Existe first.
        /// </summary>
        public ServicioEstadoServRuta CargarFicha(int COD_SERVICIO_ESTADO, int COD_SERV_RUTA)
        {
            ServicioEstadoServRuta Ficha = new ServicioEstadoServRuta();
            foreach (DataRow R in ConsultaFicha(COD_SERVICIO_ESTADO, COD_SERV_RUTA).Rows)
            {
                Ficha.LlenaDatos(R);
            }
            return Ficha;
        }

        /// <summary>
        /// Uses the same filter as ConsultaFicha but selects only ID_COMPANY, since only the row
        /// count matters: zero rows gives false, one or more gives true.
        /// </summary>
        public bool Existe(int COD_SERVICIO_ESTADO, int COD_SERV_RUTA)
        {
            DataTable Resultado;
            ListaParamsProc ListaParam = new ListaParamsProc();
            // Montamos el SQL Sentencia.
            string SQLSentencia = "" +
                "SELECT " +
                "	ID_COMPANY " +
                "FROM " +
                "	SERVICIO_ESTADO_SERV_RUTA " +
                "WHERE " +
                "	ID_COMPANY = @ID_COMPANY " +
                "	AND COD_SERVICIO_ESTADO = @COD_SERVICIO_ESTADO " +
                "	AND COD_SERV_RUTA = @COD_SERV_RUTA; ";

            try
            {
                // Montamos la lista de parámetros para el almacen de datos.
                ListaParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                ListaParam.Add("COD_SERVICIO_ESTADO", SqlDbType.Int, COD_SERVICIO_ESTADO);
                ListaParam.Add("COD_SERV_RUTA", SqlDbType.Int, COD_SERV_RUTA);
                // Lanzamos la consulta.
                Resultado = InterfaceSQL.EjecutarConsultaSQL(SQLSentencia, ListaParam, TRANS);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            if (Resultado.Rows.Count == 0)
                return false;
            else
                return true;
        }

        /// <summary>
        /// For every route whose FECHA_INICIO to FECHA_FIN range contains DiaDietario, builds a
        /// bitmap of RecImage's size striped with the colors of its linked states, keyed by
        /// COD_SERV_RUTA as text. The inner joins drop routes with no linked state, so those have
        /// no entry in the dictionary. Unlike the methods above, database errors propagate without
        /// being rewrapped.
        /// </summary>
        public Dictionary<string, Image> ConsultaGridEstados_Dietario(DateTime DiaDietario, Rectangle RecImage)
        {
            Dictionary<string, Image> result = new Dictionary<string, Image>();
            ListaParamsProc ListaParam = new ListaParamsProc();
            // Montamos el SQL Sentencia.
            string SQLSentencia = "" +
                "SELECT " +
                "	R.COD_SERV_RUTA AS [KEY], " +
                "	ER.COD_SERVICIO_ESTADO, " +
                "	SE.COLOR " +
                "FROM " +
                "	SERVICIO_ESTADO_SERV_RUTA ER " +
                "	JOIN SERVICIO_ESTADO SE ON ( " +
                "		ER.ID_COMPANY = SE.ID_COMPANY " +
                "		AND ER.COD_SERVICIO_ESTADO = SE.COD_SERVICIO_ESTADO " +
                "	) " +
                "	JOIN SERV_RUTA R ON ( " +
                "		ER.ID_COMPANY = R.ID_COMPANY " +
                "		AND ER.COD_SERV_RUTA = R.COD_SERV_RUTA " +
                "	) " +
                "WHERE " +
                "	R.ID_COMPANY = @ID_COMPANY " +
                "	AND R.FECHA_INICIO <= @DIA_DIETARIO " +
                "	AND R.FECHA_FIN >= @DIA_DIETARIO " +
                "ORDER BY " +
                "	[KEY] ASC, " +
                "	ER.COD_SERVICIO_ESTADO ASC ";

            // Montamos la lista de parámetros para el almacen de datos.	
            ListaParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            // With SqlDbType.Date only the day part of DiaDietario is sent, so the time of day in
            // the argument does not change which routes match.
            ListaParam.Add("DIA_DIETARIO", SqlDbType.Date, DiaDietario);

            // Lanzamos la consulta.
            DataTable Resultado = InterfaceSQL.EjecutarConsultaSQL(SQLSentencia, ListaParam, TRANS);

            // The query returns one row per linked state, so a distinct view over KEY alone gives
            // exactly one row per route to loop over.
            DataTable Duplicados = new DataView(Resultado).ToTable(true, new string[] { "KEY" });
            foreach (DataRow R in Duplicados.Rows)
            {
                string Key = Convert.ToString(R["KEY"]);
                // Picks that route's state rows back out of the full result; they keep the query's
                // order, COD_SERVICIO_ESTADO ascending.
                DataRow[] Detalles = Resultado.Select("KEY = '" + Key + "'");

                List<Color> Colores = new List<Color>();
                foreach (DataRow D in Detalles)
                {
                    // States with a null or empty COLOR add no stripe. COLOR holds a packed ARGB
                    // integer, which Color.FromArgb unpacks.
                    if (D["COLOR"] != DBNull.Value && Convert.ToString(D["COLOR"]).Length > 0)
                    {
                        Color Color = Color.FromArgb(Convert.ToInt32(D["COLOR"]));
                        // States sharing the same color produce one stripe; first-seen order is
                        // kept, so stripe order follows the state codes.
                        if (!Colores.Contains(Color))
                            Colores.Add(Color);
                    }
                }

                // A new bitmap is created for each route and stored in the result without being
                // disposed here, so whoever receives the dictionary owns the images.
                Image Imagen = new Bitmap(RecImage.Width, RecImage.Height);
                Graphics graph = Graphics.FromImage(Imagen);
                // Cleared to transparent, so the gaps between stripes and the whole image of a
                // route whose states have no color stay see-through.
                graph.Clear(Color.Transparent);
                int Separacion = 2;
                // Integer division splits the width evenly. Width 50 with 3 colors gives 16 px per
                // stripe at x 0, 16 and 32, each drawn 14 px wide to leave the 2 px Separacion
                // gap, and the last 2 px stay transparent. With no colors the width is 0 and the
                // loop below does not run.
                int AnchoRectangulo = Colores.Count > 0 ? Imagen.Width / Colores.Count : 0;
                for (int i = 0; i < Colores.Count; i++)
                {
                    Brush cBrush = new SolidBrush(Colores[i]);
                    graph.FillRectangle(cBrush, AnchoRectangulo * i, 0, AnchoRectangulo - Separacion, Imagen.Height);
                }
                graph.Save();
                // Releases the drawing surface only; the bitmap stays valid for the dictionary.
                graph.Dispose();

                // Add would throw on a repeated key, but keys come from the distinct KEY list, so
                // each route code appears once.
                result.Add(Key, Imagen);
            }
            return result;
        }

        /// <summary>
        /// Builds the same striped images as ConsultaGridEstados_Dietario, but the routes are
        /// chosen by Filtros instead of by one day. Each recognized key appends an AND clause,
        /// usually with a parameter, that replaces {FILTROS}; unknown keys are ignored, and an
        /// empty dictionary returns every company route with at least one linked state. The extra
        /// joins exist so the filters can test client, driver, vehicle, block and holiday columns.
        /// Inner-joining CLIENTE drops routes whose client row is missing.
        /// </summary>
        public Dictionary<string, Image> ConsultaGridEstados_RutaGrid(Dictionary<string, Object> Filtros, Rectangle RecImage)
        {
            Dictionary<string, Image> result = new Dictionary<string, Image>();
            ListaParamsProc ListaParam = new ListaParamsProc();
            // Montamos el SQL Sentencia.
            string SQLSentencia = "" +
                "SELECT " +
                "	R.COD_SERV_RUTA AS [KEY], " +
                "	ER.COD_SERVICIO_ESTADO, " +
                "	SE.COLOR " +
                "FROM " +
                "	SERVICIO_ESTADO_SERV_RUTA ER " +
                "	JOIN SERVICIO_ESTADO SE ON ( " +
                "		ER.ID_COMPANY = SE.ID_COMPANY " +
                "		AND ER.COD_SERVICIO_ESTADO = SE.COD_SERVICIO_ESTADO " +
                "	) " +
                "	JOIN SERV_RUTA R ON ( " +
                "		ER.ID_COMPANY = R.ID_COMPANY " +
                "		AND ER.COD_SERV_RUTA = R.COD_SERV_RUTA " +
                "	) " +
                "	JOIN CLIENTE CLI ON ( " +
                "		R.ID_COMPANY = CLI.ID_COMPANY " +
                "		AND R.COD_CLIENTE = CLI.COD_CLIENTE " +
                "	) " +
                "	LEFT JOIN SERV_RUTA_LINEA_REGULAR SRLR ON ( " +
                "		R.ID_COMPANY = SRLR.ID_COMPANY " +
                "		AND R.COD_SERV_RUTA_LINEA_REGULAR = SRLR.COD_SERV_RUTA_LINEA_REGULAR " +
                "	) " +
                "	LEFT JOIN SERV_AGREGACION SA ON ( " +
                "		R.ID_COMPANY = SA.ID_COMPANY " +
                "		AND R.COD_SERV_AGREGACION = SA.COD_SERV_AGREGACION " +
                "	) " +
                "	LEFT JOIN SERV_RUTA_BLOQUE_DETALLE BD ON ( " +
                "		R.ID_COMPANY = BD.ID_COMPANY " +
                "		AND R.COD_SERV_RUTA = BD.COD_SERV_RUTA " +
                "	) " +
                "	LEFT JOIN SERV_RUTA_FESTIVO F ON ( " +
                "		R.ID_COMPANY = F.ID_COMPANY " +
                "		AND R.COD_SERV_RUTA = F.COD_SERV_RUTA " +
                "{JOIN_CALENDARIO} " +
                "	) " +
                "	LEFT JOIN VEHICULO V ON ( " +
                "		R.ID_COMPANY = V.ID_COMPANY " +
                "		AND R.COD_VEHICULO = V.COD_VEHICULO " +
                "	) " +
                "	LEFT JOIN CONDUCTOR C ON ( " +
                "		R.ID_COMPANY = C.ID_COMPANY " +
                "		AND R.COD_CONDUCTOR = C.COD_CONDUCTOR " +
                "	) " +
                "	LEFT JOIN ASISTENTE A ON ( " +
                "		R.ID_COMPANY = A.ID_COMPANY " +
                "		AND R.COD_ASISTENTE = A.COD_ASISTENTE " +
                "	) " +
                "	LEFT JOIN SERVICIO_TIPO ST ON ( " +
                "		R.ID_COMPANY = ST.ID_COMPANY " +
                "		AND R.COD_SERVICIO_TIPO = ST.COD_SERVICIO_TIPO " +
                "	) " +
                // Nos unimos al subconjunto de ENRUTA para saber que rutas sí están incluidas en Volcán y cuáles no.
                "	LEFT JOIN ( " +
                "		SELECT " +
                "			DISTINCT ER.ID_COMPANY, " +
                "			ER.COD_SERV_RUTA " +
                "		FROM " +
                "			ENRUTA_RUTAS ER " +
                "		WHERE " +
                "			ER.ID_COMPANY = @ID_COMPANY " +
                "	) AS ENRUTA ON ( " +
                "		R.ID_COMPANY = ENRUTA.ID_COMPANY " +
                "		AND R.COD_SERV_RUTA = ENRUTA.COD_SERV_RUTA " +
                "	) " +
                "WHERE " +
                "	R.ID_COMPANY = @ID_COMPANY " +
                "{FILTROS} " +
                "ORDER BY " +
                "	[KEY] ASC, " +
                "	COD_SERVICIO_ESTADO ASC ";

            // Montamos la lista de parámetros para el almacen de datos.	
            ListaParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            // Montamos los filtros que nos viene el el diccionario.
            string SQLFiltros = string.Empty;
            // Only the presence of NO_CADUCADA matters, not its value; it drops routes whose
            // FECHA_FIN is before today.
            if (Filtros.ContainsKey("NO_CADUCADA"))
            {
                SQLFiltros += " AND R.FECHA_FIN >= CONVERT(DATE, GETDATE()) ";
            }
            if (Filtros.ContainsKey("COD_SERV_RUTA"))
            {
                ListaParam.Add("COD_SERV_RUTA", SqlDbType.Int, Convert.ToInt32(Filtros["COD_SERV_RUTA"]));
                SQLFiltros += " AND R.COD_SERV_RUTA = @COD_SERV_RUTA ";
            }
            // COD_SERV_RUTA_INI and COD_SERV_RUTA_FIN are inclusive bounds and can be given
            // together or alone.
            if (Filtros.ContainsKey("COD_SERV_RUTA_INI"))
            {
                ListaParam.Add("COD_SERV_RUTA_INI", SqlDbType.Int, Convert.ToInt32(Filtros["COD_SERV_RUTA_INI"]));
                SQLFiltros += " AND R.COD_SERV_RUTA >= @COD_SERV_RUTA_INI ";
            }
            if (Filtros.ContainsKey("COD_SERV_RUTA_FIN"))
            {
                ListaParam.Add("COD_SERV_RUTA_FIN", SqlDbType.Int, Convert.ToInt32(Filtros["COD_SERV_RUTA_FIN"]));
                SQLFiltros += " AND R.COD_SERV_RUTA <= @COD_SERV_RUTA_FIN ";
            }
            if (Filtros.ContainsKey("COD_CLIENTE"))
            {
                ListaParam.Add("COD_CLIENTE", SqlDbType.Int, Convert.ToInt32(Filtros["COD_CLIENTE"]));
                SQLFiltros += " AND CLI.COD_CLIENTE = @COD_CLIENTE ";
            }
            if (Filtros.ContainsKey("CLIENTE_NOMBRE"))
            {
                ListaParam.Add("CLIENTE_NOMBRE", SqlDbType.NVarChar, Convert.ToString(Filtros["CLIENTE_NOMBRE"]));
                // The text filters match a substring anywhere and ignore case and accents, because
                // Latin1_General_CI_AI is forced on both sides. For example, 'avila' matches
                // 'ÁVILA NORTE'.
                SQLFiltros += " AND CLI.NOMBRE COLLATE Latin1_General_CI_AI LIKE '%'+@CLIENTE_NOMBRE+'%' COLLATE Latin1_General_CI_AI ";
            }
            if (Filtros.ContainsKey("REFERENCIA"))
            {
                ListaParam.Add("REFERENCIA", SqlDbType.NVarChar, Convert.ToString(Filtros["REFERENCIA"]));
                SQLFiltros += " AND R.REFERENCIA COLLATE Latin1_General_CI_AI LIKE '%'+@REFERENCIA+'%' COLLATE Latin1_General_CI_AI ";
            }
            if (Filtros.ContainsKey("DESCRIPCION"))
            {
                ListaParam.Add("DESCRIPCION", SqlDbType.NVarChar, Convert.ToString(Filtros["DESCRIPCION"]));
                SQLFiltros += " AND R.DESCRIPCION COLLATE Latin1_General_CI_AI LIKE '%'+@DESCRIPCION+'%' COLLATE Latin1_General_CI_AI ";
            }
            // Each weekday key compares the route's flag to the given boolean. Passing false
            // therefore keeps only routes that do not run that day, instead of leaving the day
            // unfiltered.
            if (Filtros.ContainsKey("LUNES"))
            {
                ListaParam.Add("LUNES", SqlDbType.Bit, Convert.ToBoolean(Filtros["LUNES"]));
                SQLFiltros += " AND R.LUNES = @LUNES ";
            }
            if (Filtros.ContainsKey("MARTES"))
            {
                ListaParam.Add("MARTES", SqlDbType.Bit, Convert.ToBoolean(Filtros["MARTES"]));
                SQLFiltros += " AND R.MARTES = @MARTES ";
            }
            if (Filtros.ContainsKey("MIERCOLES"))
            {
                ListaParam.Add("MIERCOLES", SqlDbType.Bit, Convert.ToBoolean(Filtros["MIERCOLES"]));
                SQLFiltros += " AND R.MIERCOLES = @MIERCOLES ";
            }
            if (Filtros.ContainsKey("JUEVES"))
            {
                ListaParam.Add("JUEVES", SqlDbType.Bit, Convert.ToBoolean(Filtros["JUEVES"]));
                SQLFiltros += " AND R.JUEVES = @JUEVES ";
            }
            if (Filtros.ContainsKey("VIERNES"))
            {
                ListaParam.Add("VIERNES", SqlDbType.Bit, Convert.ToBoolean(Filtros["VIERNES"]));
                SQLFiltros += " AND R.VIERNES = @VIERNES ";
            }
            if (Filtros.ContainsKey("SABADO"))
            {
                ListaParam.Add("SABADO", SqlDbType.Bit, Convert.ToBoolean(Filtros["SABADO"]));
                SQLFiltros += " AND R.SABADO = @SABADO ";
            }
            if (Filtros.ContainsKey("DOMINGO"))
            {
                ListaParam.Add("DOMINGO", SqlDbType.Bit, Convert.ToBoolean(Filtros["DOMINGO"]));
                SQLFiltros += " AND R.DOMINGO = @DOMINGO ";
            }
            // ACTIVA 1 keeps routes whose PERIODICIDAD is not 'C' and whose date range contains
            // today. Any other value keeps routes with PERIODICIDAD 'C', or whose range starts
            // after now, or whose range ended before now.
            if (Filtros.ContainsKey("ACTIVA"))
            {
                int activa = Convert.ToInt32(Filtros["ACTIVA"]);
                if (activa == 1)
                {
                    SQLFiltros += " AND ( (R.PERIODICIDAD != 'C') AND (R.FECHA_INICIO <= CONVERT(DATE, GETDATE())  AND CONVERT(DATE, GETDATE()) <= R.FECHA_FIN) ) ";
                }
                else
                {
                    SQLFiltros += " AND ( (R.PERIODICIDAD = 'C') OR (GETDATE() < R.FECHA_INICIO) OR (R.FECHA_FIN < GETDATE()) ) ";
                }
            }
            // true keeps routes tied to a regular line, meaning a code above 0; false keeps routes
            // whose code is null or zero.
            if (Filtros.ContainsKey("ES_LINEA"))
            {
                bool esLinea = Convert.ToBoolean(Filtros["ES_LINEA"]);
                if (esLinea)
                {
                    SQLFiltros += " AND (R.COD_SERV_RUTA_LINEA_REGULAR > 0)";
                }
                else
                {
                    SQLFiltros += " AND ( (R.COD_SERV_RUTA_LINEA_REGULAR IS NULL) OR (R.COD_SERV_RUTA_LINEA_REGULAR = 0) ) ";
                }
            }
            // Keeps routes not marked 'C' (a null PERIODICIDAD is allowed) that end on or after
            // the day of FECHA; CONVERT to DATE drops its time part.
            if (Filtros.ContainsKey("FECHA"))
            {
                ListaParam.Add("FECHA", SqlDbType.DateTime, Convert.ToDateTime(Filtros["FECHA"]));
                SQLFiltros += " AND (R.PERIODICIDAD != 'C' OR R.PERIODICIDAD IS NULL) AND R.FECHA_FIN >= CONVERT(DATE, @FECHA) ";
            }
            if (Filtros.ContainsKey("COD_EMPRESA"))
            {
                ListaParam.Add("COD_EMPRESA", SqlDbType.Int, Convert.ToInt32(Filtros["COD_EMPRESA"]));
                SQLFiltros += " AND R.COD_EMPRESA = @COD_EMPRESA ";
            }
            // Depends on the LEFT JOIN to SERV_RUTA_BLOQUE_DETALLE. A value of 1 keeps routes with
            // a joined block code above 0. Other values keep rows whose joined block code is null,
            // which includes routes with no block detail row at all.
            if (Filtros.ContainsKey("ASIGNADO_A_BLOQUE"))
            {
                int asignado = Convert.ToInt32(Filtros["ASIGNADO_A_BLOQUE"]);
                if (asignado == 1)
                    SQLFiltros += " AND BD.COD_SERV_RUTA_BLOQUE > 0 ";
                else
                    SQLFiltros += " AND BD.COD_SERV_RUTA_BLOQUE IS NULL ";
            }
            // Only 1 and 0 add a clause, and 0 also accepts a null flag; any other number leaves
            // visibility unfiltered.
            if (Filtros.ContainsKey("VISIBLE_APP_ASISTENCIA"))
            {
                int visible = Convert.ToInt32(Filtros["VISIBLE_APP_ASISTENCIA"]);
                if (visible == 1)
                    SQLFiltros += " AND R.VISIBLE_EN_APP_SCHOOLS = 1 ";
                else if (visible == 0)
                    SQLFiltros += " AND (R.VISIBLE_EN_APP_SCHOOLS = 0 OR R.VISIBLE_EN_APP_SCHOOLS IS NULL) ";
            }
            // The {NOT} placeholder is emptied for 1, keeping routes present in ENRUTA_RUTAS for
            // the company. Any other value inserts NOT and keeps only routes absent from it.
            if (Filtros.ContainsKey("VISIBLE_VOLCANO_EN_RUTA"))
            {
                int visible = Convert.ToInt32(Filtros["VISIBLE_VOLCANO_EN_RUTA"]);
                string str = 
                    " AND R.COD_SERV_RUTA {NOT} IN ( " +
                    "	    SELECT " +
                    "		    DISTINCT ER.COD_SERV_RUTA " +
                    "	    FROM " +
                    "		    ENRUTA_RUTAS ER " +
                    "	    WHERE " +
                    "		    ER.ID_COMPANY = @ID_COMPANY ) ";
                if (visible == 1)
                    str = str.Replace("{NOT}", string.Empty);
                else
                    str = str.Replace("{NOT}", "NOT");
                SQLFiltros += str;
            }
            // The year filters in two places. It narrows the holiday LEFT JOIN to rows of that
            // year, so any joined F row has ANY_CALENDARIO equal to it and fails the <> test. The
            // WHERE clause therefore keeps only routes with no holiday row for that year.
            if (Filtros.ContainsKey("ANY_CALENDARIO"))
            {
                ListaParam.Add("ANY_CALENDARIO", SqlDbType.NVarChar, Convert.ToInt32(Filtros["ANY_CALENDARIO"]));
                SQLFiltros += " AND (F.COD_FESTIVO IS NULL OR F.ANY_CALENDARIO <> @ANY_CALENDARIO) ";
                SQLSentencia = SQLSentencia.Replace("{JOIN_CALENDARIO}", " AND F.ANY_CALENDARIO = @ANY_CALENDARIO ");
            }
            else
            {
                // The placeholder must be replaced in both branches; otherwise the literal
                // {JOIN_CALENDARIO} text would reach the SQL.
                SQLSentencia = SQLSentencia.Replace("{JOIN_CALENDARIO}", string.Empty);
            }
            if (Filtros.ContainsKey("NOMBRE_CONDUCTOR"))
            {
                ListaParam.Add("NOMBRE_CONDUCTOR", SqlDbType.NVarChar, Convert.ToString(Filtros["NOMBRE_CONDUCTOR"]));
                SQLFiltros += " AND C.NOMBRE COLLATE Latin1_General_CI_AI LIKE '%'+@NOMBRE_CONDUCTOR+'%' COLLATE Latin1_General_CI_AI ";
            }
            if (Filtros.ContainsKey("MATRICULA"))
            {
                ListaParam.Add("MATRICULA", SqlDbType.NVarChar, Convert.ToString(Filtros["MATRICULA"]));
                SQLFiltros += " AND V.MATRICULA COLLATE Latin1_General_CI_AI LIKE '%'+@MATRICULA+'%' COLLATE Latin1_General_CI_AI ";
            }
            if (Filtros.ContainsKey("COD_SERV_AGREGACION"))
            {
                ListaParam.Add("COD_SERV_AGREGACION", SqlDbType.Int, Convert.ToInt32(Filtros["COD_SERV_AGREGACION"]));
                SQLFiltros += " AND R.COD_SERV_AGREGACION = @COD_SERV_AGREGACION ";
            }
            // FECHA_INI keeps routes starting on or before it, and FECHA_FIN keeps routes ending
            // on or after it. Together they keep routes whose range covers the whole interval, not
            // merely overlaps it. Both values are passed on without conversion.
            if (Filtros.ContainsKey("FECHA_INI"))
            {
                ListaParam.Add("FECHA_INI", SqlDbType.DateTime, Filtros["FECHA_INI"]);
                SQLFiltros += " AND R.FECHA_INICIO <= @FECHA_INI ";
            }
            if (Filtros.ContainsKey("FECHA_FIN"))
            {
                ListaParam.Add("FECHA_FIN", SqlDbType.DateTime, Filtros["FECHA_FIN"]);
                SQLFiltros += " AND R.FECHA_FIN >= @FECHA_FIN ";
            }
            if (Filtros.ContainsKey("COD_SERV_RUTA_LINEA_REGULAR"))
            {
                ListaParam.Add("COD_SERV_RUTA_LINEA_REGULAR", SqlDbType.Int, Convert.ToInt32(Filtros["COD_SERV_RUTA_LINEA_REGULAR"]));
                SQLFiltros += " AND R.COD_SERV_RUTA_LINEA_REGULAR = @COD_SERV_RUTA_LINEA_REGULAR ";
            }
            // COD_SERVICIO_TIPO is sent as text, unlike the other codes.
            if (Filtros.ContainsKey("COD_SERVICIO_TIPO"))
            {
                ListaParam.Add("COD_SERVICIO_TIPO", SqlDbType.NVarChar, Convert.ToString(Filtros["COD_SERVICIO_TIPO"]));
                SQLFiltros += " AND R.COD_SERVICIO_TIPO = @COD_SERVICIO_TIPO ";
            }
            if (Filtros.ContainsKey("COD_BASE"))
            {
                ListaParam.Add("COD_BASE", SqlDbType.Int, Convert.ToInt32(Filtros["COD_BASE"]));
                SQLFiltros += " AND R.COD_BASE = @COD_BASE ";
            }
            if (Filtros.ContainsKey("COD_SERV_RUTA_IN"))
            {
                string str = Convert.ToString(Filtros["COD_SERV_RUTA_IN"]);
                SQLFiltros += " AND R.COD_SERV_RUTA IN (" + str + ") ";
            }

            // Montamos la sentencia SQL con sus filtros.
            SQLSentencia = SQLSentencia.Replace("{FILTROS}", SQLFiltros);

            // Lanzamos la consulta.
            DataTable Resultado = InterfaceSQL.EjecutarConsultaSQL(SQLSentencia, ListaParam, TRANS);

            // From here on the image building matches ConsultaGridEstados_Dietario. The block and
            // holiday joins can repeat a route's state rows, but the distinct KEY list and the
            // color check still yield one image per route and one stripe per color.
            DataTable Duplicados = new DataView(Resultado).ToTable(true, new string[] { "KEY" });
            foreach (DataRow R in Duplicados.Rows)
            {
                string Key = Convert.ToString(R["KEY"]);
                // Collects every row of the current route, including copies repeated by the
                // one-to-many joins.
                DataRow[] Detalles = Resultado.Select("KEY = '" + Key + "'");

                List<Color> Colores = new List<Color>();
                foreach (DataRow D in Detalles)
                {
                    if (D["COLOR"] != DBNull.Value && Convert.ToString(D["COLOR"]).Length > 0)
                    {
                        Color Color = Color.FromArgb(Convert.ToInt32(D["COLOR"]));
                        // Skipping colors already present absorbs the duplicate rows from the
                        // joins as well as states sharing a color.
                        if (!Colores.Contains(Color))
                            Colores.Add(Color);
                    }
                }

                // Each bitmap is handed to the caller through the dictionary and not disposed
                // here.
                Image Imagen = new Bitmap(RecImage.Width, RecImage.Height);
                Graphics graph = Graphics.FromImage(Imagen);
                graph.Clear(Color.Transparent);
                int Separacion = 2;
                // For example, width 30 with 4 colors gives 7 px slots at x 0, 7, 14 and 21, each
                // filled 5 px wide, leaving 2 px unused at the right.
                int AnchoRectangulo = Colores.Count > 0 ? Imagen.Width / Colores.Count : 0;
                for (int i = 0; i < Colores.Count; i++)
                {
                    Brush cBrush = new SolidBrush(Colores[i]);
                    graph.FillRectangle(cBrush, AnchoRectangulo * i, 0, AnchoRectangulo - Separacion, Imagen.Height);
                }
                graph.Save();
                // Disposing the Graphics frees the drawing surface; the bitmap stays valid for the
                // result.
                graph.Dispose();

                // Keys are unique because they come from the distinct KEY table.
                result.Add(Key, Imagen);
            }
            return result;
        }

    }
}
