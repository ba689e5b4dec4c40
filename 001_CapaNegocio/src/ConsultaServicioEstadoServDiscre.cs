/*
 * Reads the link table SERVICIO_ESTADO_SERV_DISCRE, which ties state codes to records identified
 * by the pair COD_SERV_DISCRE and SERIE_FACT, and every query is limited to Globals.ID_COMPANY.
 * Each query method puts named parameters into a ListaParamsProc, builds a SQL string that refers
 * to them, and passes both to InterfaceSQL.EjecutarConsultaSQL to get a DataTable back. Most
 * methods catch a failure and rethrow a new Exception whose message starts with the type name kept
 * in _sOrigenError. CargarFicha builds its object from ConsultaFicha, and Existe runs the same key
 * filter on its own. The two ConsultaGridEstados methods choose records in different ways, then
 * share a second stage: they group rows by a "COD-SERIE" key and paint each group's state colours
 * as side-by-side stripes in a transparent bitmap, one image per key.
 */
using System;
using System.Data;
using System.Collections.Generic;

using Newtonsoft.Json;
using Newtonsoft.Json.Converters;


using System.Drawing;

namespace Capa_Negocio
{
    public class ConsultaServicioEstadoServDiscre
    {
        /// <summary>
        /// Prefix for rethrown error messages, set by Init to the runtime type name, for example
        /// "Capa_Negocio.ConsultaServicioEstadoServDiscre". It is joined to the inner message with
        /// no separator, so the text reads "...ServDiscre" followed straight by the database error.
        /// </summary>
        string _sOrigenError;



        /// <summary>
        /// The only state this object holds is the error prefix. The company id is read from
        /// Globals on every call, so a change there applies to the next query.
        /// </summary>
        public ConsultaServicioEstadoServDiscre()
        {
            Init();
        }

        /// <summary>
        /// Runs from the constructor, so the prefix is in place before any query can fail. For a
        /// subclass, GetType gives the subclass name, not this class name.
        /// </summary>
        private void Init()
        {
            _sOrigenError = this.GetType().ToString();
        }

        /// <summary>
        /// Returns every link row, all columns, for the current company, with no filter on record
        /// or state. The parameter is added before the try, so only building and running the query
        /// are covered by the wrapping catch.
        /// </summary>
        public DataTable ConsultaGrid()
        {
            DataTable odtData;
            ListaParamsProc parameters = new ListaParamsProc();
            parameters.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);


            try
            {
                string sConsSQL = " ";

                sConsSQL = sConsSQL + " SELECT * FROM SERVICIO_ESTADO_SERV_DISCRE WHERE ID_COMPANY=@ID_COMPANY";


                odtData = InterfaceSQL.EjecutarConsultaSQL(sConsSQL, parameters);
            }
            catch (Exception ex)
            {
                // The original exception is not kept as the inner exception; only its message text
                // survives, after the prefix.
                throw new Exception(_sOrigenError + ex.Message);
            }

            return odtData;
        }



        /// <summary>
        /// Returns one row per state defined for the company in SERVICIO_ESTADO. NUM counts how
        /// many link rows tie that state to the given record, so a caller can list every state and
        /// mark the ones assigned. Example: the company has states 1, 2 and 3, and record 10/"A" is
        /// linked only to state 2; the result is three rows with NUM 0, 1 and 0, sorted by
        /// DESCRIPCION.
        /// </summary>
        public DataTable ConsultaGrid(int COD_SERV_DISCRE, string SERIE_FACT)
        {
            DataTable odtData;
            ListaParamsProc parameters = new ListaParamsProc();
            parameters.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parameters.Add("COD_SERV_DISCRE", SqlDbType.Int, COD_SERV_DISCRE);
            parameters.Add("SERIE_FACT", SqlDbType.VarChar, SERIE_FACT);

            string sConsSQL = " ";
            sConsSQL += " SELECT SE.COD_SERVICIO_ESTADO, SE.DESCRIPCION, SE.COLOR, ";
            sConsSQL += " ( ";
            // Correlated subquery: it is evaluated for each outer SERVICIO_ESTADO row, so a state
            // with no link for this record still appears, with a count of 0 instead of being
            // dropped as an inner join would do.
            sConsSQL += " 	SELECT COUNT(*) FROM SERVICIO_ESTADO_SERV_DISCRE SESD ";
            sConsSQL += " 	WHERE SESD.ID_COMPANY = @ID_COMPANY ";
            sConsSQL += " 	AND SESD.COD_SERV_DISCRE = @COD_SERV_DISCRE ";
            sConsSQL += " 	AND SESD.SERIE_FACT = @SERIE_FACT ";
            // This line ties the count to the current outer state. Without it, every row would
            // show the total number of links for the record.
            sConsSQL += " 	AND SE.COD_SERVICIO_ESTADO = SESD.COD_SERVICIO_ESTADO ";
            sConsSQL += " ) AS NUM ";
            sConsSQL += " FROM SERVICIO_ESTADO SE ";
            // Here ID_COMPANY is unqualified and refers to SE, the only table in the outer FROM.
            sConsSQL += " WHERE ID_COMPANY = @ID_COMPANY ";
            sConsSQL += " ORDER BY DESCRIPCION ASC ";

            // The SQL text is built outside the try, so only the database call is wrapped with the
            // prefix.
            try
            {
                odtData = InterfaceSQL.EjecutarConsultaSQL(sConsSQL, parameters);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            return odtData;
        }



        /// <summary>
        /// Looks up the link row for the full key: company, state, record code and series. The
        /// result normally has zero or one row. Here the parameters are added inside the try, so a
        /// failure while adding them is also wrapped with the prefix.
        /// </summary>
        public DataTable ConsultaFicha(int COD_SERVICIO_ESTADO, int COD_SERV_DISCRE, string SERIE_FACT)
        {
            DataTable odtData;
            ListaParamsProc parameters = new ListaParamsProc();

            try
            {
                parameters.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                parameters.Add("COD_SERVICIO_ESTADO", SqlDbType.Int, COD_SERVICIO_ESTADO);
                parameters.Add("COD_SERV_DISCRE", SqlDbType.Int, COD_SERV_DISCRE);
                parameters.Add("SERIE_FACT", SqlDbType.VarChar, SERIE_FACT);


                string sConsSQL = " ";

                sConsSQL = sConsSQL + "SELECT * FROM SERVICIO_ESTADO_SERV_DISCRE ";
                sConsSQL = sConsSQL + "WHERE ID_COMPANY=@ID_COMPANY ";
                sConsSQL = sConsSQL + "AND COD_SERVICIO_ESTADO=@COD_SERVICIO_ESTADO ";
                sConsSQL = sConsSQL + "AND COD_SERV_DISCRE=@COD_SERV_DISCRE ";
                sConsSQL = sConsSQL + "AND SERIE_FACT=@SERIE_FACT;";

                odtData = InterfaceSQL.EjecutarConsultaSQL(sConsSQL, parameters);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            return odtData;
        }



        /// <summary>
        /// Calls ConsultaFicha and passes each returned row to LlenaDatos on one and the same
        /// object. With no rows, the caller gets a newly constructed ServicioEstadoServDiscre that
        /// LlenaDatos never touched. If there is more than one row, the last row is applied last.
        /// </summary>
        public ServicioEstadoServDiscre CargarFicha(int COD_SERVICIO_ESTADO, int COD_SERV_DISCRE, string SERIE_FACT)
        {
            ServicioEstadoServDiscre oFila = new ServicioEstadoServDiscre();

            foreach (DataRow odrFila in ConsultaFicha(COD_SERVICIO_ESTADO, COD_SERV_DISCRE, SERIE_FACT).Rows)
            {
                oFila.LlenaDatos(odrFila);
            }

            return oFila;
        }



        /// <summary>
        /// Uses the same four-part key filter as ConsultaFicha but selects only ID_COMPANY, because
        /// only the row count matters.
        /// </summary>
        public bool Existe(int COD_SERVICIO_ESTADO, int COD_SERV_DISCRE, string SERIE_FACT)
        {
            string sConsSQL = "";
            DataTable odtData;
            ListaParamsProc parameters = new ListaParamsProc();

            sConsSQL = "SELECT ID_COMPANY ";
            sConsSQL = sConsSQL + "FROM SERVICIO_ESTADO_SERV_DISCRE ";
            sConsSQL = sConsSQL + "WHERE ID_COMPANY=@ID_COMPANY ";
            sConsSQL = sConsSQL + "AND COD_SERVICIO_ESTADO=@COD_SERVICIO_ESTADO ";
            sConsSQL = sConsSQL + "AND COD_SERV_DISCRE=@COD_SERV_DISCRE ";
            sConsSQL = sConsSQL + "AND SERIE_FACT=@SERIE_FACT;";

            parameters.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parameters.Add("COD_SERVICIO_ESTADO", SqlDbType.Int, COD_SERVICIO_ESTADO);
            parameters.Add("COD_SERV_DISCRE", SqlDbType.Int, COD_SERV_DISCRE);
            parameters.Add("SERIE_FACT", SqlDbType.VarChar, SERIE_FACT);


            try
            {
                odtData = InterfaceSQL.EjecutarConsultaSQL(sConsSQL, parameters);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            // Any row at all means the link exists; zero rows gives false. A database error never
            // reaches here, because it is rethrown above with the prefix.
            if (odtData.Rows.Count == 0) return false;
            return true;
        }



        /// <summary>
        /// Finds every record whose FECHA_SALIDA to FECHA_LLEGADA range includes DiaDietario, with
        /// both ends inclusive, and returns a stripe image per record keyed "COD-SERIE", for
        /// example "125-A". Inner joins mean only records with at least one linked state and a
        /// matching SERVICIO_ESTADO row appear. Unlike the other queries, errors here are not
        /// wrapped and reach the caller unchanged.
        /// </summary>
        public Dictionary<string, Image> ConsultaGridEstados_Dietario(DateTime DiaDietario, Rectangle RecImage)
        {
            Dictionary<string, Image> oDictionary = new Dictionary<string, Image>();

            ListaParamsProc parameters = new ListaParamsProc();
            parameters.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parameters.Add("DIA_DIETARIO", SqlDbType.Date, DiaDietario);

            string sConsSQL = " ";
            sConsSQL += " SELECT ";
            // The key is built in SQL with CONCAT so that it matches, character for character, the
            // dictionary key the caller uses to look up an image.
            sConsSQL += " CONCAT(SD.COD_SERV_DISCRE, '-', SD.SERIE_FACT) AS [KEY], SESD.COD_SERVICIO_ESTADO, SE.COLOR ";
            sConsSQL += " FROM SERVICIO_ESTADO_SERV_DISCRE SESD JOIN SERVICIO_ESTADO SE ON (SESD.ID_COMPANY=SE.ID_COMPANY AND SESD.COD_SERVICIO_ESTADO=SE.COD_SERVICIO_ESTADO) ";
            sConsSQL += " JOIN SERV_DISCRE SD ON (SESD.ID_COMPANY=SD.ID_COMPANY AND SESD.COD_SERV_DISCRE=SD.COD_SERV_DISCRE AND SESD.SERIE_FACT=SD.SERIE_FACT) ";
            sConsSQL += " WHERE SD.ID_COMPANY = @ID_COMPANY ";
            sConsSQL += " AND SD.FECHA_SALIDA <= @DIA_DIETARIO AND SD.FECHA_LLEGADA >= @DIA_DIETARIO ";
            // Sorting by key and then by state code puts each record's states in ascending code
            // order. That is the left-to-right stripe order, provided Select below returns rows in
            // table order.
            sConsSQL += " ORDER BY [KEY] ASC, COD_SERVICIO_ESTADO ASC";

            DataTable dt = InterfaceSQL.EjecutarConsultaSQL(sConsSQL, parameters);
            DataView view = new DataView(dt);

            // ToTable with distinct=true on the KEY column gives exactly one row per record, so
            // each key is handled once.
            DataTable distinctValues = view.ToTable(true, "KEY");

            foreach (DataRow odrKey in distinctValues.Rows)
            {
                string sKey = Convert.ToString(odrKey["KEY"]);
                // Gathers all joined rows for this one key. The key text is placed between single
                // quotes inside the filter expression.
                DataRow[] odrTable = dt.Select("KEY = '" + sKey + "'");


                List<Color> oColors = new List<Color>();
                foreach (DataRow odrColor in odrTable)
                {
                    // A state with a NULL or empty COLOR adds no stripe and does not reduce the
                    // width of the others. A record whose states all lack a colour still gets a
                    // fully transparent image.
                    if (odrColor["COLOR"] != DBNull.Value && Convert.ToString(odrColor["COLOR"]).Length > 0)
                    {
                        // COLOR holds a packed 32-bit ARGB integer, as Color.FromArgb(int)
                        // expects. For example, -65536 (0xFFFF0000) becomes opaque red.
                        oColors.Add(Color.FromArgb(Convert.ToInt32(odrColor["COLOR"])));
                    }
                }


                // Only the width and height of RecImage are used; its X and Y are ignored.
                Image img = new Bitmap(RecImage.Width, RecImage.Height);
                Graphics graph = System.Drawing.Graphics.FromImage(img);
                // Clearing to transparent makes the gaps between stripes, and any unused right
                // edge, show whatever is drawn behind the image.
                graph.Clear(Color.Transparent);

                int iSeparacion = 2;
                // Integer division shares the width equally among the colours. Example: width 50
                // with 3 colours gives 16 per slot. Stripes start at x = 0, 16 and 32 and are each
                // 14 pixels wide, so the right edge from x = 46 to 50 stays transparent. With no
                // colours the value is 0 and the loop never runs.
                int iWidthColor = oColors.Count > 0 ? img.Width / oColors.Count : 0;
                for (int i = 0; i < oColors.Count; i++)
                {
                    System.Drawing.Brush aBrush = new System.Drawing.SolidBrush(oColors[i]);

                    // Each stripe starts at its slot offset and is iSeparacion pixels narrower
                    // than the slot, which leaves a 2-pixel gap after each stripe. Each stripe
                    // fills the full height.
                    graph.FillRectangle(aBrush, iWidthColor * i, 0, iWidthColor - iSeparacion, img.Height);
                }

                // The drawing is already in the bitmap. Disposing the Graphics releases only the
                // drawing surface; the Bitmap stays alive and passes to the dictionary, so the
                // caller owns the images.
                graph.Save();
                graph.Dispose();

                // Add throws on a duplicate key, but the keys come from the distinct table, so
                // each key is added once.
                oDictionary.Add(sKey, img);
            }


            return oDictionary;

        }

        /// <summary>
        /// Returns the same kind of per-record stripe images, but records are chosen by the Filtros
        /// dictionary instead of by a day. Each recognised key in Filtros adds one AND clause, and
        /// usually a parameter; keys it does not recognise are ignored. An empty dictionary selects
        /// every company record that has a linked state. The LEFT JOINs exist so filters can refer
        /// to client, client group, vehicle, driver, totals, expediente, dieta and comisionista
        /// columns without dropping records that lack those rows.
        /// </summary>
        public Dictionary<string, Image> ConsultaGridEstados_DiscreGrid(Dictionary<string, object> Filtros, Rectangle RecImage)
        {
            Dictionary<string, Image> oDictionary = new Dictionary<string, Image>();
            ListaParamsProc parameters = new ListaParamsProc();
            parameters.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            string sConsSQLINCI = " ";
            // Correlated count of incident rows for the outer SD record. It is inserted into the
            // WHERE clause only by the BIncidencias filter.
            sConsSQLINCI += " SELECT COUNT(*) FROM SERV_DISCRE_INCIDENCIA Z WHERE Z.ID_COMPANY = @ID_COMPANY AND Z.COD_SERV_DISCRE = SD.COD_SERV_DISCRE AND Z.SERIE_FACT=SD.SERIE_FACT ";

            string sConsSQL = " ";
            sConsSQL += " SELECT ";
            sConsSQL += " CONCAT(SD.COD_SERV_DISCRE, '-', SD.SERIE_FACT) AS [KEY], SESD.COD_SERVICIO_ESTADO, SE.COLOR ";
            sConsSQL += " FROM SERVICIO_ESTADO_SERV_DISCRE SESD ";
            sConsSQL += " 	JOIN SERVICIO_ESTADO SE ON (SESD.ID_COMPANY=SE.ID_COMPANY AND SESD.COD_SERVICIO_ESTADO=SE.COD_SERVICIO_ESTADO) ";
            sConsSQL += " 	JOIN SERV_DISCRE SD ON (SESD.ID_COMPANY=SD.ID_COMPANY AND SESD.COD_SERV_DISCRE=SD.COD_SERV_DISCRE AND SESD.SERIE_FACT=SD.SERIE_FACT) ";
            sConsSQL += " 	LEFT JOIN CLIENTE C ON (SD.ID_COMPANY = C.ID_COMPANY AND SD.COD_CLIENTE = C.COD_CLIENTE) ";
            sConsSQL += " 	LEFT JOIN CLIENTE_GRUPO CG ON (C.ID_COMPANY = CG.ID_COMPANY AND C.COD_CLIENTE_GRUPO = CG.COD_CLIENTE_GRUPO) ";
            sConsSQL += " 	LEFT JOIN VEHICULO V ON (SD.ID_COMPANY = V.ID_COMPANY AND SD.COD_VEHICULO = V.COD_VEHICULO) ";
            sConsSQL += " 	LEFT JOIN CONDUCTOR CON ON (SD.ID_COMPANY = CON.ID_COMPANY AND SD.COD_CONDUCTOR_1 = CON.COD_CONDUCTOR) ";
            sConsSQL += " 	LEFT JOIN SERV_DISCRE_TOTALES T ON (SD.ID_COMPANY = T.ID_COMPANY AND SD.COD_SERV_DISCRE = T.COD_SERV_DISCRE AND SD.SERIE_FACT=T.SERIE_FACT) ";
            sConsSQL += " 	LEFT JOIN SERV_DISCRE_EXPEDIENTE SDE ON (SD.ID_COMPANY = SDE.ID_COMPANY AND SD.COD_EXPEDIENTE = SDE.COD_EXPEDIENTE) ";
            sConsSQL += " 	LEFT JOIN SERV_DISCRE_DIETA SDD ON (SD.ID_COMPANY=SDD.ID_COMPANY AND SD.COD_SERV_DISCRE=SDD.COD_SERV_DISCRE AND SD.SERIE_FACT=SDD.SERIE_FACT) ";
            sConsSQL += " 	LEFT JOIN COMISIONISTA COM ON (SD.ID_COMPANY = COM.ID_COMPANY AND SD.COD_COMISIONISTA = COM.COD_COMISIONISTA) ";
            sConsSQL += " WHERE SD.ID_COMPANY = @ID_COMPANY ";
            // Placeholder that is replaced at the end of filter building by the accumulated AND
            // clauses. Each clause must start with a space, because the clauses are simply joined
            // together.
            sConsSQL += " {FILTROS} ";
            sConsSQL += " ORDER BY [KEY] ASC, COD_SERVICIO_ESTADO ASC";          
          
            string sWHERE = string.Empty;
            try
            {
                


                // Exact match on series, so "A" does not match "AB".
                if (Filtros.ContainsKey("SerieFact"))
                {
                    parameters.Add("SERIE_FACT", SqlDbType.VarChar, Convert.ToString(Filtros["SerieFact"]));
                    sWHERE += " AND SD.SERIE_FACT = @SERIE_FACT ";
                }

                // PeriodoIni and PeriodoFin both compare FECHA_SALIDA, both bounds are inclusive,
                // and either one may be given alone for an open-ended range.
                if (Filtros.ContainsKey("PeriodoIni"))
                {
                    parameters.Add("PERIODO_INI", SqlDbType.Date, Convert.ToDateTime(Filtros["PeriodoIni"]));
                    sWHERE += " AND SD.FECHA_SALIDA >= @PERIODO_INI ";
                }
                if (Filtros.ContainsKey("PeriodoFin"))
                {
                    parameters.Add("PERIODO_FIN", SqlDbType.Date, Convert.ToDateTime(Filtros["PeriodoFin"]));
                    sWHERE += " AND SD.FECHA_SALIDA <= @PERIODO_FIN ";
                }

                // Exact match on the record code.
                if (Filtros.ContainsKey("Codigo"))
                {
                    parameters.Add("CODIGO", SqlDbType.Int, Convert.ToString(Filtros["Codigo"]));
                    sWHERE += " AND SD.COD_SERV_DISCRE = @CODIGO ";

                }
                if (Filtros.ContainsKey("CodPresupuesto"))
                {
                    parameters.Add("COD_PRESUPUESTO", SqlDbType.Int, Convert.ToString(Filtros["CodPresupuesto"]));
                    sWHERE += " AND SD.COD_PRESUPUESTO = @COD_PRESUPUESTO ";
                }
                if (Filtros.ContainsKey("CodPresupuestoServicio"))
                {
                    parameters.Add("COD_PRESUPUESTO_SERVICIO", SqlDbType.Int, Convert.ToString(Filtros["CodPresupuestoServicio"]));
                    sWHERE += " AND SD.COD_PRESUPUESTO_SERVICIO = @COD_PRESUPUESTO_SERVICIO ";
                }

                // Exact client code match on SD itself, so it works even when no CLIENTE row
                // joins.
                if (Filtros.ContainsKey("CodCliente"))
                {
                    parameters.Add("COD_CLIENTE", SqlDbType.Int, Convert.ToInt32(Filtros["CodCliente"]));
                    sWHERE += " AND SD.COD_CLIENTE = @COD_CLIENTE ";
                }

                // Substring match with wildcards on both sides under Latin1_General_CI_AI, which
                // ignores case and accents. For example, "jose" matches "José Pérez". The same
                // pattern is used by the other text filters below that name this collation.
                if (Filtros.ContainsKey("NombreCliente"))
                {
                    parameters.Add("NOMBRE_CLIENTE", SqlDbType.NVarChar, Convert.ToString(Filtros["NombreCliente"]));
                    sWHERE += " AND C.NOMBRE COLLATE Latin1_General_CI_AI LIKE '%'+@NOMBRE_CLIENTE+'%' COLLATE Latin1_General_CI_AI ";
                }
                // NUM_EXPEDIENTE comes from the left-joined expediente, so records with no
                // expediente are excluded whenever this filter is present.
                if (Filtros.ContainsKey("NumExpediente"))
                {
                    parameters.Add("NUM_EXPEDIENTE", SqlDbType.VarChar, Convert.ToString(Filtros["NumExpediente"]));
                    sWHERE += " AND SDE.NUM_EXPEDIENTE = @NUM_EXPEDIENTE ";
                }

                if (Filtros.ContainsKey("CodExpediente"))
                {
                    parameters.Add("COD_EXPEDIENTE", SqlDbType.Int, Convert.ToInt32(Filtros["CodExpediente"]));
                    sWHERE += " AND SD.COD_EXPEDIENTE = @COD_EXPEDIENTE ";
                }
                if (Filtros.ContainsKey("DescExpediente"))
                {
                    parameters.Add("DESC_EXPEDIENTE", SqlDbType.VarChar, Convert.ToString(Filtros["DescExpediente"]));
                    sWHERE += " AND SDE.DESCRIPCION COLLATE Latin1_General_CI_AI LIKE '%'+@DESC_EXPEDIENTE+'%' COLLATE Latin1_General_CI_AI ";
                }
                if (Filtros.ContainsKey("Referencia"))
                {
                    parameters.Add("REFERENCIA", SqlDbType.VarChar, Convert.ToString(Filtros["Referencia"]));
                    sWHERE += " AND SD.REFERENCIA COLLATE Latin1_General_CI_AI LIKE '%'+@REFERENCIA+'%' COLLATE Latin1_General_CI_AI ";
                }
                if (Filtros.ContainsKey("Grupo"))
                {
                    parameters.Add("NOMBRE_GRUPO", SqlDbType.VarChar, Convert.ToString(Filtros["Grupo"]));
                    sWHERE += " AND SD.NOMBRE_GRUPO COLLATE Latin1_General_CI_AI LIKE '%'+@NOMBRE_GRUPO+'%' COLLATE Latin1_General_CI_AI ";
                }
                // No collation clause here, so the substring match follows the column's default
                // collation.
                if (Filtros.ContainsKey("Vuelo"))
                {
                    parameters.Add("NUM_VUELO", SqlDbType.VarChar, Convert.ToString(Filtros["Vuelo"]));
                    sWHERE += " AND SD.NUM_VUELO LIKE '%'+@NUM_VUELO+'%' ";
                }
                if (Filtros.ContainsKey("Descripcion"))
                {
                    parameters.Add("DESCRIPCION", SqlDbType.VarChar, Convert.ToString(Filtros["Descripcion"]));
                    sWHERE += " AND SD.DESCRIPCION COLLATE Latin1_General_CI_AI LIKE '%'+@DESCRIPCION+'%' COLLATE Latin1_General_CI_AI ";
                }
                if (Filtros.ContainsKey("Responsable"))
                {
                    parameters.Add("GRUPO_RESPONSABLE", SqlDbType.VarChar, Convert.ToString(Filtros["Responsable"]));
                    sWHERE += " AND SD.GRUPO_RESPONSABLE COLLATE Latin1_General_CI_AI LIKE '%'+@GRUPO_RESPONSABLE+'%' COLLATE Latin1_General_CI_AI ";
                }
                if (Filtros.ContainsKey("TipoServicio"))
                {
                    parameters.Add("COD_SERVICIO_TIPO", SqlDbType.VarChar, Convert.ToString(Filtros["TipoServicio"]));
                    sWHERE += " AND SD.COD_SERVICIO_TIPO = @COD_SERVICIO_TIPO ";
                }
                if (Filtros.ContainsKey("CodVehiculoTipo"))
                {
                    parameters.Add("COD_VEHICULO_TIPO", SqlDbType.Int, Convert.ToInt32(Filtros["CodVehiculoTipo"]));
                    sWHERE += " AND SD.COD_VEHICULO_TIPO = @COD_VEHICULO_TIPO ";
                }
                if (Filtros.ContainsKey("CodVehiculo"))
                {
                    parameters.Add("COD_VEHICULO", SqlDbType.Int, Convert.ToInt32(Filtros["CodVehiculo"]));
                    sWHERE += " AND SD.COD_VEHICULO = @COD_VEHICULO ";
                }
                // One driver code matches a record where it appears in either driver slot.
                if (Filtros.ContainsKey("CodConductor"))
                {
                    parameters.Add("COD_CONDUCTOR", SqlDbType.Int, Convert.ToInt32(Filtros["CodConductor"]));
                    sWHERE += " AND (SD.COD_CONDUCTOR_1 = @COD_CONDUCTOR OR SD.COD_CONDUCTOR_2 = @COD_CONDUCTOR) ";
                }
                if (Filtros.ContainsKey("CodClienteGrupo"))
                {
                    parameters.Add("COD_CLIENTE_GRUPO", SqlDbType.Int, Convert.ToInt32(Filtros["CodClienteGrupo"]));
                    sWHERE += " AND C.COD_CLIENTE_GRUPO = @COD_CLIENTE_GRUPO ";
                }
                // When ImporteIni is present, ImporteFin must also be in Filtros. BETWEEN is
                // inclusive at both ends, and records whose joined total is NULL never match.
                if (Filtros.ContainsKey("ImporteIni"))
                {
                    parameters.Add("IMPORTE_INI", SqlDbType.Decimal, Convert.ToDecimal(Filtros["ImporteIni"]));
                    parameters.Add("IMPORTE_FIN", SqlDbType.Decimal, Convert.ToDecimal(Filtros["ImporteFin"]));
                    sWHERE += " AND T.TOTAL BETWEEN @IMPORTE_INI AND @IMPORTE_FIN ";
                }
                // Only the values "S" and "N" add a clause; any other value adds nothing. Both
                // branches treat a NULL invoice code and an empty one the same way.
                if (Filtros.ContainsKey("Facturado"))
                {
                    if (Filtros["Facturado"].ToString() == "S") sWHERE += " AND (SD.COD_FACTURA IS NOT NULL AND SD.COD_FACTURA <> '') ";
                    if (Filtros["Facturado"].ToString() == "N") sWHERE += " AND (SD.COD_FACTURA IS NULL OR SD.COD_FACTURA = '') ";
                }
                if (Filtros.ContainsKey("CodFactura"))
                {
                    parameters.Add("COD_FACTURA", SqlDbType.VarChar, Convert.ToString(Filtros["CodFactura"]));
                    sWHERE += " AND SD.COD_FACTURA LIKE '%'+@COD_FACTURA+'%' ";
                }
                // "S" keeps only state 'C'. "N" keeps every other state, including a NULL ESTADO.
                if (Filtros.ContainsKey("Cerrado"))
                {
                    if (Filtros["Cerrado"].ToString() == "S") sWHERE += " AND SD.ESTADO = 'C'";
                    if (Filtros["Cerrado"].ToString() == "N") sWHERE += " AND (SD.ESTADO <> 'C' OR SD.ESTADO IS NULL) ";
                }
                if (Filtros.ContainsKey("LugarSalida"))
                {
                    parameters.Add("LUGAR_SALIDA", SqlDbType.VarChar, Convert.ToString(Filtros["LugarSalida"]));
                    sWHERE += " AND SD.LUGAR_SALIDA COLLATE Latin1_General_CI_AI LIKE '%'+@LUGAR_SALIDA+'%' COLLATE Latin1_General_CI_AI ";
                }
                if (Filtros.ContainsKey("LugarRegreso"))
                {
                    parameters.Add("LUGAR_LLEGADA", SqlDbType.VarChar, Convert.ToString(Filtros["LugarRegreso"]));
                    sWHERE += " AND SD.LUGAR_LLEGADA COLLATE Latin1_General_CI_AI LIKE '%'+@LUGAR_LLEGADA+'%' COLLATE Latin1_General_CI_AI ";
                }
                if (Filtros.ContainsKey("PoblacionSalida"))
                {
                    parameters.Add("POBLACION_SALIDA", SqlDbType.VarChar, Convert.ToString(Filtros["PoblacionSalida"]));
                    sWHERE += " AND SD.POBLACION_SALIDA COLLATE Latin1_General_CI_AI LIKE '%'+@POBLACION_SALIDA+'%' COLLATE Latin1_General_CI_AI ";
                }
                if (Filtros.ContainsKey("PoblacionRegreso"))
                {
                    parameters.Add("POBLACION_REGRESO", SqlDbType.VarChar, Convert.ToString(Filtros["PoblacionRegreso"]));
                    sWHERE += " AND SD.POBLACION_LLEGADA COLLATE Latin1_General_CI_AI LIKE '%'+@POBLACION_REGRESO+'%' COLLATE Latin1_General_CI_AI ";
                }


                // The flags from here on take 0 or 1. Any other integer adds no clause, so the
                // filter is then switched off.
                if (Filtros.ContainsKey("BAvisoServicio"))
                {
                    //0 = NO //1=SI
                    if (Convert.ToInt32(Filtros["BAvisoServicio"]) == 0) sWHERE += " AND SD.AVISO_SERVICIO = 0 ";
                    else if (Convert.ToInt32(Filtros["BAvisoServicio"]) == 1) sWHERE += " AND SD.AVISO_SERVICIO = 1 ";
                }
                // 0 keeps records with no incident rows and 1 keeps records with at least one,
                // using the correlated count defined earlier.
                if (Filtros.ContainsKey("BIncidencias"))
                {
                    //0 = NO //1=SI
                    if (Convert.ToInt32(Filtros["BIncidencias"]) == 0) sWHERE += " AND (" + sConsSQLINCI + ") = 0 ";
                    else if (Convert.ToInt32(Filtros["BIncidencias"]) == 1) sWHERE += " AND (" + sConsSQLINCI + ") > 0 ";
                }
                // 0 also keeps records with no totals row, since the left join gives a NULL TOTAL.
                if (Filtros.ContainsKey("BImporte"))
                {
                    //0 = NO //1=SI
                    if (Convert.ToInt32(Filtros["BImporte"]) == 0) sWHERE += " AND ( (T.TOTAL = 0) OR (T.TOTAL IS NULL) ) ";
                    else if (Convert.ToInt32(Filtros["BImporte"]) == 1) sWHERE += " AND T.TOTAL > 0 ";
                }
                // 0 excludes cancelled state 'A' but keeps a NULL ESTADO; 1 keeps only 'A'.
                if (Filtros.ContainsKey("BAnulado"))
                {
                    //0 = NO //1=SI
                    if (Convert.ToInt32(Filtros["BAnulado"]) == 0) sWHERE += " AND (SD.ESTADO <> 'A' OR SD.ESTADO IS NULL) ";
                    else if (Convert.ToInt32(Filtros["BAnulado"]) == 1) sWHERE += " AND SD.ESTADO = 'A' ";
                }
                // This clause ends without a trailing space, so every clause appended after it
                // must keep its leading space.
                if (Filtros.ContainsKey("CodComisionista"))
                {
                    parameters.Add("CodComisionista", SqlDbType.Int, Convert.ToInt32(Filtros["CodComisionista"]));
                    sWHERE += " AND SD.COD_COMISIONISTA = @CodComisionista";
                }
                // Only a true value filters. False, or a missing key, leaves comisionista
                // settlement unchecked.
                if (Filtros.ContainsKey("BSoloPendientesLiquidarComisionista"))
                {
                    if (Convert.ToBoolean(Filtros["BSoloPendientesLiquidarComisionista"]))
                    {
                        sWHERE += " AND (SD.LIQUIDADO_COMISIONISTA IS NULL OR SD.LIQUIDADO_COMISIONISTA <> 'S') ";
                    }
                }
                // When true, keeps only records that have a driver amount and are not yet marked
                // 'S' as settled.
                if (Filtros.ContainsKey("BSoloPendientesLiquidarConductor"))
                {
                    if (Convert.ToBoolean(Filtros["BSoloPendientesLiquidarConductor"]))
                    {
                        sWHERE += " AND (SD.IMPORTE_CONDUCTOR IS NOT NULL AND (SD.LIQUIDADO_CONDUCTOR IS NULL OR SD.LIQUIDADO_CONDUCTOR <> 'S')) ";
                    }
                }
                // Only the presence of the key counts; its value is never read. It requires all
                // four tariff references to be set and positive.
                if (Filtros.ContainsKey("TieneTarifa"))
                {
                    sWHERE += " AND (SD.TARIFA_COD_TARIFA IS NOT NULL AND SD.TARIFA_COD_TARIFA > 0) ";
                    sWHERE += " AND (SD.TARIFA_COD_TARIFA_TIPO_SERVICIO IS NOT NULL AND SD.TARIFA_COD_TARIFA_TIPO_SERVICIO > 0)";
                    sWHERE += " AND (SD.TARIFA_COD_TARIFA_SERVICIO IS NOT NULL AND SD.TARIFA_COD_TARIFA_SERVICIO > 0)";
                    sWHERE += " AND (SD.TARIFA_COD_VEHICULO_TIPO IS NOT NULL AND SD.TARIFA_COD_VEHICULO_TIPO > 0) ";
                }
                // The filter applies only when the value is false, keeping records whose dieta row
                // is missing or not marked as mass-assigned. True adds nothing.
                if (Filtros.ContainsKey("HaPasadoElProcesoDeAsignacionMasivaDeDietas"))
                {
                    if (!Convert.ToBoolean(Filtros["HaPasadoElProcesoDeAsignacionMasivaDeDietas"]))
                    {
                        sWHERE += " AND (SDD.ASIGNACION_MASIVA IS NULL OR SDD.ASIGNACION_MASIVA=0) ";
                    }
                }
                // Filters on the client's billing company, so records without a joined client are
                // excluded.
                if (Filtros.ContainsKey("Empresa"))
                {
                    parameters.Add("COD_EMPRESA_FACT", SqlDbType.Int, Convert.ToString(Filtros["Empresa"]));
                    sWHERE += " AND C.COD_EMPRESA_FACT = @COD_EMPRESA_FACT ";
                }
                // The key's presence alone requires a positive comisionista code; the value is
                // ignored.
                if (Filtros.ContainsKey("TieneComisionista"))
                {
                    sWHERE += " AND SD.COD_COMISIONISTA > 0 ";
                }
                // The seat bounds are passed through as given, without conversion, and each is
                // inclusive.
                if (Filtros.ContainsKey("PlazasIni"))
                {
                    parameters.Add("PLAZAS_INI", SqlDbType.Int, Filtros["PlazasIni"]);
                    sWHERE += " AND SD.NUM_PLAZAS >= @PLAZAS_INI ";
                }
                if (Filtros.ContainsKey("PlazasFin"))
                {
                    parameters.Add("PLAZAS_FIN", SqlDbType.Int, Filtros["PlazasFin"]);
                    sWHERE += " AND SD.NUM_PLAZAS <= @PLAZAS_FIN ";
                }
                if (Filtros.ContainsKey("CodAsistente"))
                {
                    parameters.Add("COD_ASISTENTE", SqlDbType.Int, Filtros["CodAsistente"]);
                    sWHERE += " AND SD.COD_ASISTENTE = @COD_ASISTENTE ";
                }

                // 0 keeps records where SERVICIO_INTERNO is not 'S' or is NULL; 1 keeps only 'S'.
                if (Filtros.ContainsKey("BServicioInterno"))
                {
                    if (Convert.ToInt32(Filtros["BServicioInterno"]) == 0) sWHERE += " AND (SD.SERVICIO_INTERNO <> 'S' OR SD.SERVICIO_INTERNO IS NULL) ";
                    else if (Convert.ToInt32(Filtros["BServicioInterno"]) == 1) sWHERE += " AND SD.SERVICIO_INTERNO = 'S' ";
                }

                // The key's presence alone requires both a vehicle and a first driver to be set;
                // the second driver is not checked.
                if (Filtros.ContainsKey("ASIGNADO"))
                {
                    sWHERE += " AND SD.COD_VEHICULO IS NOT NULL AND SD.COD_CONDUCTOR_1 IS NOT NULL ";
                }

                // A DBNull value counts as false. False also matches a NULL LARGO_RECORRIDO, which
                // includes records with no joined expediente. True requires an expediente
                // explicitly marked.
                if (Filtros.ContainsKey("LARGO_RECORRIDO"))
                {
                    bool bLargoRecorrido = Filtros["LARGO_RECORRIDO"] != DBNull.Value && Convert.ToBoolean(Filtros["LARGO_RECORRIDO"]);

                    parameters.Add("LARGO_RECORRIDO", SqlDbType.Int, bLargoRecorrido);
                    if (bLargoRecorrido) sWHERE += " AND SDE.LARGO_RECORRIDO = @LARGO_RECORRIDO ";
                    else sWHERE += " AND (SDE.LARGO_RECORRIDO IS NULL OR SDE.LARGO_RECORRIDO = @LARGO_RECORRIDO) ";
                }

                // Puts the collected clauses into the query. With no recognised filters, sWHERE
                // stays empty and the placeholder becomes an empty string.
                sConsSQL = sConsSQL.Replace("{FILTROS}", sWHERE);
            }
            catch (Exception)
            {
                
            }

            // This call is outside any catch, so database errors reach the caller without the
            // prefix.
            DataTable dt = InterfaceSQL.EjecutarConsultaSQL(sConsSQL, parameters);
            DataView view = new DataView(dt);

            // From here on the method groups and paints exactly as ConsultaGridEstados_Dietario
            // does: one distinct key per record, with its colours in ascending state-code order.
            DataTable distinctValues = view.ToTable(true, "KEY");

            foreach (DataRow odrKey in distinctValues.Rows)
            {
                string sKey = Convert.ToString(odrKey["KEY"]);
                DataRow[] odrTable = dt.Select("KEY = '" + sKey + "'");


                List<Color> oColors = new List<Color>();
                foreach (DataRow odrColor in odrTable)
                {
                    // States with no colour are skipped and take no stripe slot.
                    if (odrColor["COLOR"] != DBNull.Value && Convert.ToString(odrColor["COLOR"]).Length > 0)
                    {
                        oColors.Add(Color.FromArgb(Convert.ToInt32(odrColor["COLOR"])));
                    }
                }


                Image img = new Bitmap(RecImage.Width, RecImage.Height);
                Graphics graph = System.Drawing.Graphics.FromImage(img);
                graph.Clear(Color.Transparent);

                int iSeparacion = 2;
                // The same split as in the daily method: for example, 60 pixels with 4 colours
                // gives slots of 15 and stripes 13 wide.
                int iWidthColor = oColors.Count > 0 ? img.Width / oColors.Count : 0;
                for (int i = 0; i < oColors.Count; i++)
                {
                    System.Drawing.Brush aBrush = new System.Drawing.SolidBrush(oColors[i]);

                    graph.FillRectangle(aBrush, iWidthColor * i, 0, iWidthColor - iSeparacion, img.Height);
                }

                graph.Save();
                graph.Dispose();

                // Each key is added once, because it comes from the distinct table. The caller
                // owns the returned Bitmaps.
                oDictionary.Add(sKey, img);
            }

            // Records that match the filters but have no linked state are absent from the
            // dictionary, not mapped to an empty image.
            return oDictionary;
        }
    }



}
