/*
 * Reads service data for the current company, mostly from the view V_SERV_UNIFICADA, whose TIPO
 * column the code tests against 'DISCRE'. Results come back as DataTables or as VServUnificada
 * objects for grids, record forms, charts, settlements and workday reports. Each query method
 * builds a SQL string and a ListaParamsProc of named parameters, then passes both to
 * InterfaceSQL.EjecutarConsultaSQL; optional filters are appended as SQL fragments or substituted
 * into placeholders such as {FILTROS}, each paired with its parameter. Most queries read
 * Globals.ID_COMPANY, and several read Globals.SerieFact_Activa, so those must be set before
 * calling. The workday methods expand each departure–arrival span into one row per day and then
 * drop duplicate rows in memory.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Capa_Negocio
{
    /// <summary>
    /// Holds no state apart from the error-origin prefix; company and invoice-series scoping is
    /// read from Globals at the moment of each call.
    /// </summary>
    public class ConsultaVServUnificada
    {
        // Origen de los errores capturados en esta clase
        string _sOrigenError;
        public ConsultaVServUnificada()
        {
            // Init runs inside the constructor so the error prefix is ready before any query can
            // fail.
            Init();
        }
        void Init()
        {
            // Stores the runtime type's full name, which the wrapping catch blocks put directly in
            // front of the original message with no separator; an instance of a derived class
            // would report that derived type's name.
            _sOrigenError = this.GetType().ToString();
        }
        /// <summary>
        /// Generar la consulta por defecto del grid
        /// </summary>
        /// <returns></returns>
        public DataTable ConsultaGrid()
        {
            DataTable dt;
            // Left empty because the grid query takes no parameters; the whole view is read with
            // no company condition.
            ListaParamsProc lp = new ListaParamsProc();

            // Any error from the data layer is rethrown as a plain Exception whose text is the
            // class name followed by the original message; only that message text is carried over.
            try
            {
                // Consultar datos
                dt = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM V_SERV_UNIFICADA", lp);
            }
            catch (Exception ex)
            {
                // Lanzar exception manejado en la capa negocio
                throw new Exception(_sOrigenError + ex.Message);
            }
            return dt;
        }

        /// <summary>
        /// Consulta para cargar los datos de un registro concreto en la ficha del mantenimiento 
        /// </summary>
        /// <param name="TIPO"></param>
        /// <param name="ID_SERVICIO"></param>
        /// <returns></returns>
        public DataTable ConsultaFicha(string TIPO, int ID_SERVICIO)
        {
            DataTable dt;
            ListaParamsProc lp = new ListaParamsProc();
            // Both key values are bound as parameters, TIPO as VarChar and ID_SERVICIO as Int, so
            // the row is located by the pair and neither value is written into the SQL text.
            try
            {
                // Añadir parámetros
                lp.Add("TIPO", SqlDbType.VarChar, TIPO);
                lp.Add("ID_SERVICIO", SqlDbType.Int, ID_SERVICIO);

                // Consultar datos
                dt = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM V_SERV_UNIFICADA WHERE TIPO=@TIPO AND ID_SERVICIO=@ID_SERVICIO;", lp);
            }
            catch (Exception ex)
            {
                // Lanzar exception manejado en la capa negocio
                throw new Exception(_sOrigenError + ex.Message);
            }
            return dt;
        }

        /// <summary>
        /// Carga los registros en la tabla
        /// </summary>
        /// <returns></returns>
        public List<VServUnificada> CargarGrid()
        {
            VServUnificada vsu;
            List<VServUnificada> lsu = new List<VServUnificada>();
            // ConsultaGrid runs once, and each returned row becomes its own VServUnificada filled
            // by LlenaDatos, so the list has one item per view row and an empty view yields an
            // empty list; exceptions from ConsultaGrid pass through unchanged.
            foreach (DataRow dr in ConsultaGrid().Rows)
            {
                vsu = new VServUnificada();
                vsu.LlenaDatos(dr);
                lsu.Add(vsu);
            }
            return lsu;
        }

        /// <summary>
        /// Carga los datos de un registro concreto en la ficha del mantenimiento
        /// </summary>
        /// <param name="TIPO"></param>
        /// <param name="ID_SERVICIO"></param>
        /// <returns></returns>
        public VServUnificada CargarFicha(string TIPO, int ID_SERVICIO)
        {
            // The object is created before the query runs, so when no row matches the caller still
            // receives a VServUnificada that LlenaDatos never filled; Existe is the method that
            // reports whether the record is there.
            VServUnificada vsu = new VServUnificada();
            // Cargar el valor del registro en concreto 
            foreach (DataRow dr in this.ConsultaFicha(TIPO, ID_SERVICIO).Rows)
            {
                // If several rows match, LlenaDatos runs once for each in turn and the values of
                // the last row are the ones left on the object.
                vsu.LlenaDatos(dr);
            }
            return vsu;
        }

        /// <summary>
        /// Comprueba si existe el registro que deseamos grabar o modificar
        /// </summary>
        /// <param name="TIPO"></param>
        /// <param name="ID_SERVICIO"></param>
        /// <returns></returns>
        public bool Existe(string TIPO, int ID_SERVICIO)
        {
            string sSQL;
            DataTable dt;
            ListaParamsProc lp = new ListaParamsProc();

            // Only TIPO is selected because the method needs to know whether a row exists, not
            // what it contains.
            sSQL = "SELECT TIPO FROM V_SERV_UNIFICADA WHERE TIPO=@TIPO AND ID_SERVICIO=@ID_SERVICIO;";

            // Parámetros
            lp.Add("TIPO", SqlDbType.VarChar, TIPO);
            lp.Add("ID_SERVICIO", SqlDbType.Int, ID_SERVICIO);
            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(sSQL, lp);
            }
            catch (Exception ex)
            {
                // Lanzar exception manejado en la capa negocio
                throw new Exception(_sOrigenError + ex.Message);
            }
            // One matching row or many both give true; only an empty result gives false.
            if (dt.Rows.Count == 0) return false;
            return true;
        }

        public DataTable ConsultaServiciosUltimoAnyo(int? COD_CLIENTE, int? COD_PROVEEDOR, int? COD_CONDUCTOR, int? COD_VEHICULO, string Tipo)
        {
            // Starts with no columns; the first Merge copies the schema of the first monthly
            // result, and each later Merge appends its rows because no primary key is defined on
            // the table.
            DataTable dtFinal = new DataTable();
            // A failure in any of the twelve monthly queries stops the loop and is rethrown with
            // the class-name prefix, so the caller never receives a partial series.
            try
            {
                // Siempre muestra el ultimo año completo, devolvemos un DataTable para pintar la gráfica siempre con los 12 valores
                for (int i = 12; i >= 1; i--)
                {
                    // i runs from 12 down to 1, so the months are the twelve before the current
                    // one, oldest first, and the current month is excluded: if the current month
                    // is 3 of year Y, i = 12 gives 3/Y-1 and i = 1 gives 2/Y. Only Month and Year
                    // are read, so the day clamping done by AddMonths has no effect.
                    DateTime Fecha = DateTime.Now.AddMonths(-i);
                    int Mes = Fecha.Month;
                    int Ano = Fecha.Year;

                    // A fresh parameter list per month, because each pass runs its own query with
                    // its own MES and ANO values.
                    ListaParamsProc lp = new ListaParamsProc();
                    lp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

                    // TIPO is always bound, but its condition is appended further down only when
                    // Tipo differs from the empty string, so passing the empty string counts
                    // services of every type.
                    lp.Add("TIPO", SqlDbType.VarChar, Tipo);

                    lp.Add("MES", SqlDbType.Int, Mes);
                    lp.Add("ANO", SqlDbType.Int, Ano);
                    // The WHERE fixes one month and year, so the GROUP BY yields at most one row
                    // holding that month's count. COL is the chart caption built in SQL as MES, a
                    // slash, then ANO; for example MES 3 gives '3/' followed by the year.
                    string sSQL = @" SELECT YEAR(FECHA_SALIDA) AS ANO, MONTH(FECHA_SALIDA) AS MES, COUNT(*) NUM , CONCAT(@MES, CONCAT('/', @ANO)) AS COL 
 FROM V_SERV_UNIFICADA  
 WHERE ID_COMPANY = @ID_COMPANY AND MONTH(FECHA_SALIDA)=@MES AND YEAR(FECHA_SALIDA)=@ANO ";

                    // Each optional code adds its AND condition and its parameter together; adding
                    // only one of the pair would leave either an undeclared @variable in the SQL
                    // or a parameter that nothing reads.
                    if (COD_CLIENTE.HasValue)
                    {
                        sSQL += " AND COD_CLIENTE=@COD_CLIENTE";
                        lp.Add("COD_CLIENTE", SqlDbType.Int, COD_CLIENTE.Value);
                    }

                    if (COD_PROVEEDOR.HasValue)
                    {
                        sSQL += " AND COD_PROVEEDOR=@COD_PROVEEDOR";
                        lp.Add("COD_PROVEEDOR", SqlDbType.Int, COD_PROVEEDOR.Value);
                    }

                    if (COD_CONDUCTOR.HasValue)
                    {
                        // The driver filter checks COD_CONDUCTOR_1 only, so services where that
                        // driver is in the second slot are not counted by this method.
                        sSQL += " AND COD_CONDUCTOR_1=@COD_CONDUCTOR";
                        lp.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR.Value);
                    }

                    if (COD_VEHICULO.HasValue)
                    {
                        sSQL += " AND COD_VEHICULO=@COD_VEHICULO";
                        lp.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO.Value);
                    }

                    if(Tipo != "") sSQL += " AND TIPO=@TIPO";

                    // Appended last because GROUP BY and ORDER BY must come after every WHERE
                    // condition.
                    sSQL += @"  GROUP BY YEAR(FECHA_SALIDA), MONTH(FECHA_SALIDA)   ORDER BY ANO ASC, MES ASC";

                    DataTable dt = InterfaceSQL.EjecutarConsultaSQL(sSQL, lp);

                    // A month without services returns no rows, so a filler row with NUM 0 and the
                    // same 'MES/ANO' caption is added; this way the chart always receives twelve
                    // points. NewRow works because dt already has the columns the query returned.
                    if (dt.Rows.Count == 0)
                    {
                        DataRow dr = dt.NewRow();
                        dr["ANO"] = Ano;
                        dr["MES"] = Mes;
                        dr["NUM"] = 0;
                        dr["COL"] = Mes.ToString() + "/" + Ano.ToString();
                        dt.Rows.Add(dr);
                    }

                    // Rows build up in loop order, so dtFinal ends up oldest month first; the SQL
                    // ORDER BY only sorts the single row of each month.
                    dtFinal.Merge(dt);
                }
                
            }
            catch (Exception ex)
            {
                // Lanzar exception manejado en la capa negocio
                throw new Exception(_sOrigenError + ex.Message);
            }
            return dtFinal;
        }

        public DataTable ConsultaLiquidacionColaborador(int? CodColaborador, DateTime? FechaSalida, DateTime? FechaLlegada, bool SoloDiscrecional)
        {
            DataTable dt;
            ListaParamsProc lp = new ListaParamsProc();
            // Base query: services of the current company and active invoice series whose vehicle
            // type differs from the bound value, with COD_FACTURA_PRO null or empty and ESTADO
            // null or other than 'A'. COD_ is an empty constant column. The string ends with a
            // newline, so the optional conditions below can be appended directly.
            string strSQL =
@"SELECT 
	'' AS COD_,
	V.COD_SERV,
	V.COD_SERV_RUTA,
	V.SERIE_FACT,
	V.TIPO,
	V.FECHA_SALIDA,
	V.HORA_SALIDA,
	V.NOMBRE_CLIENTE,
	V.DESCRIPCION,
	V.NUM_PLAZAS,
	V.COD_VEHICULO,
	V.MATRICULA,
	V.TIPO_VEHICULO_DESCRIPCION,
	V.COD_FACTURA,
	V.COD_PROVEEDOR,
	VE.TIPO,
	V.TOTAL_BASE_CLIENTE,
	V.TOTAL_IVA_CLIENTE,
	V.TOTAL_CLIENTE,
	V.TOTAL_IMPORTE_CLIENTE,
	V.TOTAL_IMPORTE_COLABORADOR,
	V.DESCRIPCION_SERVICIO_TIPO,
	V.COD_EXPEDIENTE,
	V.REFERENCIA
FROM
	V_SERV_UNIFICADA V 
	JOIN VEHICULO VE ON 
	(
		V.ID_COMPANY = VE.ID_COMPANY
		AND V.COD_VEHICULO = VE.COD_VEHICULO
	)
WHERE
	V.ID_COMPANY = @ID_COMPANY
	AND V.SERIE_FACT = @SERIE_FACT
	AND VE.TIPO <> @TIPO_VEHICULO
	AND 
	(
		COD_FACTURA_PRO IS NULL
		OR COD_FACTURA_PRO = ''
	)
	AND 
	(
		V.ESTADO IS NULL
		OR V.ESTADO <> 'A'
	)
";
            // Failures here are rethrown with only the original message and no class-name prefix,
            // unlike the grid and record queries.
            try
            {
                // Parámetros
                lp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                // 'P' is bound as TIPO_VEHICULO and then excluded by VE.TIPO <> @TIPO_VEHICULO, so
                // only vehicles of other types are listed.
                lp.Add("TIPO_VEHICULO", SqlDbType.VarChar, "P");
                lp.Add("SERIE_FACT", SqlDbType.VarChar, Globals.SerieFact_Activa);

                // Without a collaborator code, rows of every provider are returned.
                if (CodColaborador.HasValue)
                {
                    lp.Add("COD_PROVEEDOR", SqlDbType.Int, CodColaborador);
                    strSQL += " AND V.COD_PROVEEDOR = @COD_PROVEEDOR ";
                }
                // A null date and DateTime.MinValue both mean no lower bound; any other value
                // limits FECHA_SALIDA from below, inclusive.
                if (FechaSalida != null && FechaSalida != DateTime.MinValue)
                {
                    lp.Add("FECHA_SALIDA", SqlDbType.Date, FechaSalida);
                    strSQL += " AND FECHA_SALIDA >= @FECHA_SALIDA ";
                }
                // FechaLlegada limits the departure date, not the arrival date, so a service that
                // leaves on the last day of the range is included even if it arrives later.
                if (FechaLlegada != null && FechaLlegada != DateTime.MinValue)
                {
                    lp.Add("FECHA_LLEGADA", SqlDbType.Date, FechaLlegada);
                    strSQL += " AND FECHA_SALIDA <= @FECHA_LLEGADA ";
                }
                // Keeps discretionary services only. The base string's trailing newline, or the
                // previous fragment's trailing space, keeps the SQL keywords apart.
                if (SoloDiscrecional) strSQL += "AND V.TIPO = 'DISCRE' ";

                // HORA_SALIDA is cast to TIME so that services on the same date sort by time of
                // day.
                strSQL += " ORDER BY FECHA_SALIDA ASC, CAST(HORA_SALIDA AS TIME) ASC ";

                // Consultar datos
                dt = InterfaceSQL.EjecutarConsultaSQL(strSQL, lp);
                
            }
            catch (Exception ex)
            {
                // Lanzar exception manejado en la capa negocio
                throw new Exception(ex.Message);
            }
            return dt;
        }
        public DataTable ConsultaLiquidacionColaboradorBeneficio(DateTime FechaIni, DateTime FechaFin)
        {
            DataTable dt;
            ListaParamsProc lp = new ListaParamsProc();
            // Per provider name, sums the client and collaborator amounts and returns their
            // difference and a margin percentage. PORCENTAJE is 100 minus the collaborator share:
            // client 1000 and collaborator 800 give 100 - (800*100)/1000 = 20, with DIFERENCIA
            // 200. A zero client total yields 0 so there is no division. Providers are reached
            // through the vehicle's COD_PROVEEDOR and limited to COD_PROVEEDOR_GRUPO 1, vehicles
            // not of type 'P' and non-negative client amounts.
            string strSQL = @"SELECT 
	C.NOMBRE,
	SUM(V.TOTAL_IMPORTE_CLIENTE) AS TOTAL_CLIENTE,
	SUM(V.TOTAL_IMPORTE_COLABORADOR) AS TOTAL_COLABORADOR,
	(
		SUM(V.TOTAL_IMPORTE_CLIENTE) - SUM(V.TOTAL_IMPORTE_COLABORADOR)
	) AS DIFERENCIA,
	(
		CASE
			WHEN SUM(V.TOTAL_IMPORTE_CLIENTE) = 0 THEN 0
			ELSE(
				100 - (
					(SUM(V.TOTAL_IMPORTE_COLABORADOR) * 100) / SUM(V.TOTAL_IMPORTE_CLIENTE)
				)
			)
		END
	) AS PORCENTAJE
FROM
	V_SERV_UNIFICADA V 
	JOIN VEHICULO A ON 
	(
		V.ID_COMPANY = A.ID_COMPANY
		AND V.COD_VEHICULO = A.COD_VEHICULO
	) 
	JOIN PROVEEDOR C ON
	(
		A.ID_COMPANY = C.ID_COMPANY
		AND A.COD_PROVEEDOR = C.COD_PROVEEDOR
	) 
WHERE
	V.ID_COMPANY = @ID_COMPANY
	AND A.TIPO <> 'P'
	AND V.FECHA_SALIDA >= CAST(@FECHA_INI AS date)
	AND V.FECHA_SALIDA <= CAST(@FECHA_FIN AS date)
	AND C.COD_PROVEEDOR_GRUPO = 1
	AND V.TOTAL_IMPORTE_CLIENTE >= 0
GROUP BY 
	C.NOMBRE
ORDER BY 
	C.NOMBRE ASC
";

            try
            {
                // Parámetros
                lp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                // Both dates are inclusive and compared as dates, so a one-day range passes the
                // same value twice. Unlike the other settlement queries, no invoice-series
                // condition applies here.
                lp.Add("FECHA_INI", SqlDbType.Date, FechaIni);
                lp.Add("FECHA_FIN", SqlDbType.Date, FechaFin);

                dt = InterfaceSQL.EjecutarConsultaSQL(strSQL, lp);

            }
            catch (Exception ex)
            {
                // Rethrows carrying only the original message.
                throw new Exception(ex.Message);
            }
            return dt;
        }
        public DataTable ConsultaLiquidacionColaboradorTotales(int? CodColaborador, DateTime? FechaSalida, DateTime? FechaLlegada ,bool SoloDiscrecional)
        {
            DataTable dt;
            ListaParamsProc lp = new ListaParamsProc();
            // The same conditions as ConsultaLiquidacionColaborador, reduced to one row with the
            // record count and the two amount sums. When nothing matches, that row has
            // NUM_REGISTROS 0 and null sums, as SQL aggregates without GROUP BY always return one
            // row.
            string strSQL =
@"SELECT 
	COUNT(*) AS NUM_REGISTROS,
	SUM(TOTAL_IMPORTE_CLIENTE) AS SUMA_TOTAL_CLIENTE,
	SUM(TOTAL_IMPORTE_COLABORADOR) AS SUMA_TOTAL_COLABORADOR
FROM
	V_SERV_UNIFICADA V 
	JOIN VEHICULO VE ON 
	(
		V.ID_COMPANY = VE.ID_COMPANY
		AND V.COD_VEHICULO = VE.COD_VEHICULO
	)
WHERE
	V.ID_COMPANY = @ID_COMPANY
	AND VE.TIPO <> @TIPO_VEHICULO
	AND 
	(
		COD_FACTURA_PRO IS NULL
		OR COD_FACTURA_PRO = ''
	)
	AND V.SERIE_FACT = @SERIE_FACT
	AND 
	(
		V.ESTADO IS NULL
		OR V.ESTADO <> 'A'
	)
";
            try
            {
                // Parámetros
                lp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                lp.Add("TIPO_VEHICULO", SqlDbType.VarChar, "P");
                lp.Add("SERIE_FACT", SqlDbType.VarChar, Globals.SerieFact_Activa);

                if (CodColaborador.HasValue)
                {
                    lp.Add("COD_PROVEEDOR", SqlDbType.Int, CodColaborador);
                    // Fragments are appended right after the base string's closing newline, so
                    // each one starts with AND and ends with a space that separates it from the
                    // next.
                    strSQL += "AND V.COD_PROVEEDOR=@COD_PROVEEDOR ";
                }
                // Only null disables this bound; DateTime.MinValue is sent as a real date, whereas
                // ConsultaLiquidacionColaborador also treats MinValue as no bound. Both methods
                // match only when the arguments avoid MinValue.
                if (FechaSalida != null)
                {
                    lp.Add("FECHA_SALIDA", SqlDbType.Date, FechaSalida);
                    strSQL += "AND FECHA_SALIDA >= @FECHA_SALIDA ";
                }
                // As in the detail query, the upper bound is applied to FECHA_SALIDA.
                if (FechaLlegada != null)
                {
                    lp.Add("FECHA_LLEGADA", SqlDbType.Date, FechaLlegada);
                    strSQL += "AND FECHA_SALIDA <= @FECHA_LLEGADA ";
                }
                if (SoloDiscrecional) strSQL += "AND V.TIPO='DISCRE' ";

                // Consultar datos
                dt = InterfaceSQL.EjecutarConsultaSQL(strSQL, lp);

            }
            catch (Exception ex)
            {
                // Lanzar exception manejado en la capa negocio
                throw new Exception(ex.Message);
            }
            return dt;
        }

        public DataTable ConsultaLiquidacionColaboradorColaboradoresQueHanHechoServiciosEnElPeriodo(DateTime FechaIni, DateTime FechaFin)
        {
            // Created up front so that when the query fails, the empty catch below returns an
            // empty table with no columns instead of null.
            DataTable dt = new DataTable();
            ListaParamsProc lp = new ListaParamsProc();
            
            // Lists the providers that own the vehicles used in the period, with the service count
            // of each. It uses the same vehicle-type, COD_FACTURA_PRO and active-series conditions
            // as the settlement queries, without the ESTADO test. PROVEEDOR is LEFT JOINed, so
            // services whose vehicle has no matching provider are grouped together under a null
            // code and name. OPTION(RECOMPILE) makes SQL Server build a new plan for each run.
            string strSQL =
@"SELECT 
	P.COD_PROVEEDOR,
	P.NOMBRE,
	COUNT(*) AS NUM_SERVICIOS
FROM
	V_SERV_UNIFICADA V 
	JOIN VEHICULO VE ON 
	(
		V.ID_COMPANY = VE.ID_COMPANY
		AND V.COD_VEHICULO = VE.COD_VEHICULO
	)
	LEFT JOIN PROVEEDOR P ON 
	(
		VE.ID_COMPANY = P.ID_COMPANY
		AND VE.COD_PROVEEDOR = P.COD_PROVEEDOR
	)
WHERE
	V.ID_COMPANY = @ID_COMPANY
	AND VE.TIPO <> @TIPO_VEHICULO
	AND 
	(
		V.COD_FACTURA_PRO IS NULL
		OR COD_FACTURA_PRO = ''
	)
	AND V.FECHA_SALIDA >= @FECHA_INI
	AND V.FECHA_SALIDA <= @FECHA_FIN
	AND V.SERIE_FACT = @SERIE_FACT
GROUP BY
	P.COD_PROVEEDOR,
	P.NOMBRE
ORDER BY
	P.NOMBRE ASC option(recompile)
";
            try
            {
                // Parámetros
                lp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                lp.Add("TIPO_VEHICULO", SqlDbType.VarChar, "P");
                lp.Add("FECHA_INI", SqlDbType.Date, FechaIni);
                lp.Add("FECHA_FIN", SqlDbType.Date, FechaFin);
                lp.Add("SERIE_FACT", SqlDbType.VarChar, Globals.SerieFact_Activa);

                // Consultar datos
                dt = InterfaceSQL.EjecutarConsultaSQL(strSQL, lp);
            }
            catch (Exception)
            { }
            return dt;
        }

        public DataTable ConsultaLiquidacionComisionistaComisionistasQueHanHechoServiciosEnElPeriodo(DateTime FechaIni, DateTime FechaFin)
        {
            // The empty catch below returns this empty table whenever the query throws.
            DataTable dt = new DataTable();
            ListaParamsProc lp = new ListaParamsProc();
            // Counts discretionary services per commission agent. The join to SERV_DISCRE requires
            // TIPO 'DISCRE' and a matching code and invoice series, and it skips SERV_DISCRE rows
            // in state 'A' while keeping null states. The inner join to COMISIONISTA leaves out
            // services that have no agent.
            string strSQL =
@"SELECT 
	C.COD_COMISIONISTA,
	C.NOMBRE,
	COUNT(*) AS NUM_SERVICIOS
FROM
	V_SERV_UNIFICADA V
	JOIN SERV_DISCRE S ON 
	(
		V.ID_COMPANY = S.ID_COMPANY
		AND V.COD_SERV = S.COD_SERV_DISCRE
		AND V.SERIE_FACT = S.SERIE_FACT
		AND V.TIPO = 'DISCRE'
		AND 
		(
			S.ESTADO <> 'A'
			OR S.ESTADO IS NULL
		)
	) 
	JOIN COMISIONISTA C ON
	(
		S.ID_COMPANY = C.ID_COMPANY
		AND S.COD_COMISIONISTA = C.COD_COMISIONISTA
	)
WHERE
	V.ID_COMPANY = @ID_COMPANY
	AND V.FECHA_SALIDA >= @FECHA_INI
	AND V.FECHA_SALIDA <= @FECHA_FIN
	AND V.SERIE_FACT = @SERIE_FACT
GROUP BY
	C.COD_COMISIONISTA,
	C.NOMBRE
ORDER BY
	C.NOMBRE ASC
";
            try
            {
                // Parámetros
                lp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                lp.Add("FECHA_INI", SqlDbType.Date, FechaIni);
                lp.Add("FECHA_FIN", SqlDbType.Date, FechaFin);
                lp.Add("SERIE_FACT", SqlDbType.VarChar, Globals.SerieFact_Activa);

                // Consultar datos
                dt = InterfaceSQL.EjecutarConsultaSQL(strSQL, lp);
            }
            catch (Exception)
            { }
            return dt;
        }
        public DataTable ConductoresDiasTrabajados(DateTime FechaIni, DateTime FechaFin)
        {
            DataTable dt = new DataTable();
            // A service can have two drivers, so the view is read once per driver slot and the
            // halves are stacked with UNION ALL, giving one row per driver and span. A span is
            // kept when it overlaps the range: it departs on or before FECHA_FIN and arrives on or
            // after FECHA_INI. The GROUP BY over all four columns removes repeated driver/span
            // pairs before the rows reach C#.
            string strSQL =
@"SELECT 
	* 
FROM 
	( 
		SELECT 
			COD_CONDUCTOR_1 as COD_CONDUCTOR, 
			NOMBRE_CONDUCTOR as NOMBRE, 
			FECHA_SALIDA, 
			FECHA_LLEGADA 
		FROM 
			V_SERV_UNIFICADA 
		WHERE 
			ID_COMPANY = @ID_COMPANY 
			AND COD_CONDUCTOR_1 IS NOT NULL 
			AND FECHA_SALIDA <= @FECHA_FIN 
			AND FECHA_LLEGADA >= @FECHA_INI 
        UNION ALL
        SELECT 
			COD_CONDUCTOR_2 as COD_CONDUCTOR, 
			NOMBRE_CONDUCTOR_2 as NOMBRE, 
			FECHA_SALIDA, 
			FECHA_LLEGADA 
		FROM 
			V_SERV_UNIFICADA 
		WHERE 
			ID_COMPANY = @ID_COMPANY 
			AND COD_CONDUCTOR_2 IS NOT NULL 
			AND FECHA_SALIDA <= @FECHA_FIN 
			AND FECHA_LLEGADA >= @FECHA_INI 
	) as SUBQUERY
GROUP BY 
	COD_CONDUCTOR, 
	NOMBRE, 
	FECHA_SALIDA, 
	FECHA_LLEGADA
ORDER BY 
	COD_CONDUCTOR, 
	FECHA_SALIDA, 
	FECHA_LLEGADA 
  option(recompile)
";
            ListaParamsProc lp = new ListaParamsProc();

            // Parámetros
            lp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lp.Add("FECHA_INI", SqlDbType.Date, FechaIni);
            lp.Add("FECHA_FIN", SqlDbType.Date, FechaFin);

            try
            {
                // Consultar datos
                dt = InterfaceSQL.EjecutarConsultaSQL(strSQL, lp);
            }
            catch (Exception)
            { }

            // The result has one row per driver and calendar day worked.
            DataTable Resultado = new DataTable();
            Resultado.Columns.Add("COD_CONDUCTOR", typeof(int));
            Resultado.Columns.Add("NOMBRE", typeof(string));
            Resultado.Columns.Add("FECHA", typeof(DateTime));

            // If the query failed, dt is still the empty table from the top of the method, so the
            // loop does nothing and only the empty three-column schema is returned.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DateTime FECHA_SALIDA = Convert.ToDateTime(dt.Rows[i]["FECHA_SALIDA"]);
                DateTime FECHA_LLEGADA = Convert.ToDateTime(dt.Rows[i]["FECHA_LLEGADA"]);

                // Expands each span day by day with both ends included: departure on day 10 and
                // arrival on day 12 give rows for days 10, 11 and 12. Days are not trimmed to
                // FechaIni..FechaFin, so a span that sticks out of the range also adds the days
                // outside it. An arrival earlier than the departure adds no rows.
                for (DateTime fecha = FECHA_SALIDA; fecha <= FECHA_LLEGADA; fecha = fecha.AddDays(1))
                {
                    DataRow dr = Resultado.NewRow();
                    dr["COD_CONDUCTOR"] = dt.Rows[i]["COD_CONDUCTOR"];
                    dr["NOMBRE"] = dt.Rows[i]["NOMBRE"];
                    dr["FECHA"] = fecha;
                    Resultado.Rows.Add(dr);
                }
            }

            // ToTable(true) keeps one row per distinct combination of all columns, so a driver
            // with two services on the same day appears once for that day.
            DataTable distinctValues = Resultado.DefaultView.ToTable(true);

            return distinctValues;
        }

        public DataTable ConductoresDiasTrabajados_ExcelIncidenciasDietas(DateTime FechaIni, DateTime FechaFin)
        {
            DataTable dt;
            // Uses the same two-slot driver union as ConductoresDiasTrabajados, but keeps a
            // service only when its departure date falls inside the range; BETWEEN includes both
            // ends. A service that started before FechaIni is therefore left out even if it runs
            // into the range. Rows are returned as spans, not expanded into days, and are ordered
            // by driver name first.
            string strSQL =
@"SELECT 
	* 
FROM 
	( 
		SELECT 
			COD_CONDUCTOR_1 as COD_CONDUCTOR, 
			NOMBRE_CONDUCTOR as NOMBRE, 
			FECHA_SALIDA, 
			FECHA_LLEGADA 
		FROM 
			V_SERV_UNIFICADA 
		WHERE 
			ID_COMPANY = @ID_COMPANY 
			AND COD_CONDUCTOR_1 IS NOT NULL 
			AND FECHA_SALIDA BETWEEN @FECHA_INI AND @FECHA_FIN
        UNION ALL
        SELECT 
			COD_CONDUCTOR_2 as COD_CONDUCTOR, 
			NOMBRE_CONDUCTOR_2 as NOMBRE, 
			FECHA_SALIDA, 
			FECHA_LLEGADA 
		FROM 
			V_SERV_UNIFICADA 
		WHERE 
			ID_COMPANY = @ID_COMPANY 
			AND COD_CONDUCTOR_2 IS NOT NULL 
			AND FECHA_SALIDA BETWEEN @FECHA_INI AND @FECHA_FIN 
	) as SUBQUERY
GROUP BY 
	COD_CONDUCTOR, 
	NOMBRE, 
	FECHA_SALIDA, 
	FECHA_LLEGADA
ORDER BY 
	NOMBRE ASC,
	COD_CONDUCTOR, 
	FECHA_SALIDA, 
	FECHA_LLEGADA 
  option(recompile)
";
            ListaParamsProc lp = new ListaParamsProc();

            try
            {
                // Parámetros
                lp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                lp.Add("FECHA_INI", SqlDbType.Date, FechaIni);
                lp.Add("FECHA_FIN", SqlDbType.Date, FechaFin);

                dt = InterfaceSQL.EjecutarConsultaSQL(strSQL, lp);
            }
            catch (Exception ex)
            {
                // The caller receives the same exception object, with its type and message
                // unchanged.
                throw ex;
            }

            return dt;
        }

        public DataTable ConductoresDiasTrabajadosMes(int ANO, int MES)
        {
            // Turns a year and month into the first and last day of that month, for example days 1
            // to 29 for month 2 of a leap year; a month outside 1..12 makes the DateTime
            // constructor throw ArgumentOutOfRangeException.
            DateTime Fecha = new DateTime(ANO, MES, 1);
            DateTime UltimoDiaMes = new DateTime(ANO, MES, DateTime.DaysInMonth(ANO, MES));

            // The DateTime overload moves the start back another 15 days, so for a month the
            // search actually begins 15 days before day 1.
            return ConductoresDiasTrabajadosMes(Fecha, UltimoDiaMes);
        }

        public DataTable ConductoresDiasTrabajadosMes(DateTime FechaIni, DateTime FechaFin)
        {
            // Moving the lower bound 15 days earlier also returns services that ended up to 15
            // days before FechaIni. Their days show up in the result, because the expansion below
            // does not trim to the requested range.
            FechaIni = FechaIni.AddDays(-15);

            DataTable dt = new DataTable();
            // Like ConductoresDiasTrabajados but without names; the expanded result holds only
            // driver code and day.
            string strSQL =
@"SELECT * 
FROM 
( 
	SELECT COD_CONDUCTOR_1 AS COD_CONDUCTOR, FECHA_SALIDA, FECHA_LLEGADA
	FROM V_SERV_UNIFICADA
	WHERE ID_COMPANY=@ID_COMPANY
	AND COD_CONDUCTOR_1 IS NOT NULL
	AND FECHA_SALIDA <= @FECHA_FIN
	AND FECHA_LLEGADA >= @FECHA_INI
	UNION ALL
	SELECT COD_CONDUCTOR_2 AS COD_CONDUCTOR, FECHA_SALIDA, FECHA_LLEGADA
	FROM V_SERV_UNIFICADA
	WHERE ID_COMPANY=@ID_COMPANY
	AND COD_CONDUCTOR_2 IS NOT NULL
	AND FECHA_SALIDA <= @FECHA_FIN
	AND FECHA_LLEGADA >= @FECHA_INI
) AS SUBQUERY 
GROUP BY COD_CONDUCTOR, FECHA_SALIDA, FECHA_LLEGADA 
ORDER BY COD_CONDUCTOR, FECHA_SALIDA, FECHA_LLEGADA
option(recompile)";
            ListaParamsProc lp = new ListaParamsProc();

            // Parámetros
            lp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lp.Add("FECHA_INI", SqlDbType.Date, FechaIni);
            lp.Add("FECHA_FIN", SqlDbType.Date, FechaFin);

            try
            {
                // Consultar datos
                dt = InterfaceSQL.EjecutarConsultaSQL(strSQL, lp);
            }
            catch (Exception)
            { }

            DataTable Resultado = new DataTable();
            Resultado.Columns.Add("COD_CONDUCTOR", typeof(int));
            Resultado.Columns.Add("FECHA", typeof(DateTime));

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DateTime FECHA_SALIDA = Convert.ToDateTime(dt.Rows[i]["FECHA_SALIDA"]);
                DateTime FECHA_LLEGADA = Convert.ToDateTime(dt.Rows[i]["FECHA_LLEGADA"]);

                for (DateTime fecha = FECHA_SALIDA; fecha <= FECHA_LLEGADA; fecha = fecha.AddDays(1))
                {
                    DataRow dr = Resultado.NewRow();
                    dr["COD_CONDUCTOR"] = dt.Rows[i]["COD_CONDUCTOR"];
                    dr["FECHA"] = fecha;
                    Resultado.Rows.Add(dr);
                }
            }

            DataTable distinctValues = Resultado.DefaultView.ToTable(true);

            return distinctValues;
        }

        public DataTable ConductoresPorNombreDiasTrabajadosMes(int ANO, int MES)
        {
            DateTime Fecha = new DateTime(ANO, MES, 1);
            DateTime UltimoDiaMes = new DateTime(ANO, MES, DateTime.DaysInMonth(ANO, MES));

            // Here the 15-day widening happens in the month overload, not in the date-range
            // overload, so calling the DateTime overload directly uses the range exactly as given,
            // unlike ConductoresDiasTrabajadosMes.
            Fecha = Fecha.AddDays(-15);

            return ConductoresPorNombreDiasTrabajadosMes(Fecha, UltimoDiaMes);
        }

        public DataTable ConductoresPorNombreDiasTrabajadosMes(DateTime FechaIni, DateTime FechaFin)
        {
            DataTable dt = new DataTable();
            // The driver name takes part in grouping and ordering of the raw spans, while the
            // expanded result below has only driver code and day columns, and ToTable(true) merges
            // days per code.
            string strSQL =
@"SELECT * 
FROM 
( 
	SELECT COD_CONDUCTOR_1 AS COD_CONDUCTOR, NOMBRE_CONDUCTOR, FECHA_SALIDA, FECHA_LLEGADA
	FROM V_SERV_UNIFICADA
	WHERE ID_COMPANY=@ID_COMPANY
	AND COD_CONDUCTOR_1 IS NOT NULL
	AND FECHA_SALIDA <= @FECHA_FIN
	AND FECHA_LLEGADA >= @FECHA_INI
	UNION ALL
	SELECT COD_CONDUCTOR_2 AS COD_CONDUCTOR,  NOMBRE_CONDUCTOR_2, FECHA_SALIDA, FECHA_LLEGADA
	FROM V_SERV_UNIFICADA
	WHERE ID_COMPANY=@ID_COMPANY
	AND COD_CONDUCTOR_2 IS NOT NULL
	AND FECHA_SALIDA <= @FECHA_FIN
	AND FECHA_LLEGADA >= @FECHA_INI
) AS SUBQUERY 
GROUP BY NOMBRE_CONDUCTOR, COD_CONDUCTOR, FECHA_SALIDA, FECHA_LLEGADA 
ORDER BY NOMBRE_CONDUCTOR, COD_CONDUCTOR, FECHA_SALIDA, FECHA_LLEGADA 
option(recompile)";
            ListaParamsProc lp = new ListaParamsProc();

            // Parámetros
            lp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lp.Add("FECHA_INI", SqlDbType.Date, FechaIni);
            lp.Add("FECHA_FIN", SqlDbType.Date, FechaFin);

            try
            {
                // Consultar datos
                dt = InterfaceSQL.EjecutarConsultaSQL(strSQL, lp);
            }
            catch (Exception)
            { }

            DataTable Resultado = new DataTable();
            Resultado.Columns.Add("COD_CONDUCTOR", typeof(int));
            Resultado.Columns.Add("FECHA", typeof(DateTime));

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DateTime FECHA_SALIDA = Convert.ToDateTime(dt.Rows[i]["FECHA_SALIDA"]);
                DateTime FECHA_LLEGADA = Convert.ToDateTime(dt.Rows[i]["FECHA_LLEGADA"]);

                for (DateTime fecha = FECHA_SALIDA; fecha <= FECHA_LLEGADA; fecha = fecha.AddDays(1))
                {
                    DataRow dr = Resultado.NewRow();
                    dr["COD_CONDUCTOR"] = dt.Rows[i]["COD_CONDUCTOR"];
                    dr["FECHA"] = fecha;
                    Resultado.Rows.Add(dr);
                }
            }

            DataTable distinctValues = Resultado.DefaultView.ToTable(true);

            return distinctValues;
        }

        public DataTable VehiculosDiasTrabajadosMes(int ANO, int MES)
        {
            DataTable dt = new DataTable();
            // A service counts for the month when it departs or arrives in that month, checked
            // with YEAR and MONTH on each date; it also needs a positive vehicle code and ESTADO
            // other than 'A'.
            string strSQL =
@"SELECT COD_VEHICULO, FECHA_SALIDA, FECHA_LLEGADA FROM V_SERV_UNIFICADA WHERE ID_COMPANY=@ID_COMPANY AND ESTADO <> 'A' AND COD_VEHICULO > 0
AND
(
  (YEAR(FECHA_SALIDA) = @ANO AND MONTH(FECHA_SALIDA) = @MES)
  OR
  (YEAR(FECHA_LLEGADA) = @ANO AND MONTH(FECHA_LLEGADA) = @MES)
) 
GROUP BY COD_VEHICULO, FECHA_SALIDA, FECHA_LLEGADA 
ORDER BY COD_VEHICULO, FECHA_SALIDA, FECHA_LLEGADA;";
            ListaParamsProc lp = new ListaParamsProc();

            // Parámetros
            lp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lp.Add("MES", SqlDbType.Int, MES);
            lp.Add("ANO", SqlDbType.Int, ANO);

            try
            {
                // Consultar datos
                dt = InterfaceSQL.EjecutarConsultaSQL(strSQL, lp);
            }
            catch (Exception)
            { }

            DataTable Resultado = new DataTable();
            Resultado.Columns.Add("COD_VEHICULO", typeof(int));
            Resultado.Columns.Add("FECHA", typeof(DateTime));

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DateTime FECHA_SALIDA = Convert.ToDateTime(dt.Rows[i]["FECHA_SALIDA"]);
                DateTime FECHA_LLEGADA = Convert.ToDateTime(dt.Rows[i]["FECHA_LLEGADA"]);

                // Each span is expanded into one row per day, inclusive, so a service that crosses
                // a month boundary also adds days of the neighbouring month; nothing trims them to
                // ANO/MES.
                for (DateTime fecha = FECHA_SALIDA; fecha <= FECHA_LLEGADA; fecha = fecha.AddDays(1))
                {
                    DataRow dr = Resultado.NewRow();
                    dr["COD_VEHICULO"] = dt.Rows[i]["COD_VEHICULO"];
                    dr["FECHA"] = fecha;
                    Resultado.Rows.Add(dr);
                }
            }

            // Merges repeated vehicle/day rows, so a vehicle with several services on one day
            // appears once for that day.
            DataTable distinctValues = Resultado.DefaultView.ToTable(true);

            return distinctValues;
        }

        public DataTable VehiculosPorMatriculaDiasTrabajadosMes(int ANO, int MES)
        {
            DataTable dt = new DataTable();
            // Same as VehiculosDiasTrabajadosMes except that ESTADO is not checked and MATRICULA
            // is read and used for grouping and ordering; the expanded result still carries only
            // vehicle code and day.
            string strSQL =
@"SELECT COD_VEHICULO, MATRICULA, FECHA_SALIDA, FECHA_LLEGADA FROM V_SERV_UNIFICADA WHERE ID_COMPANY=@ID_COMPANY AND COD_VEHICULO > 0
AND
(
  (YEAR(FECHA_SALIDA) = @ANO AND MONTH(FECHA_SALIDA) = @MES)
  OR
  (YEAR(FECHA_LLEGADA) = @ANO AND MONTH(FECHA_LLEGADA) = @MES)
) 
GROUP BY MATRICULA, COD_VEHICULO, FECHA_SALIDA, FECHA_LLEGADA 
ORDER BY MATRICULA, COD_VEHICULO, FECHA_SALIDA, FECHA_LLEGADA;";
            ListaParamsProc lp = new ListaParamsProc();

            // Parámetros
            lp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lp.Add("MES", SqlDbType.Int, MES);
            lp.Add("ANO", SqlDbType.Int, ANO);

            try
            {
                // Consultar datos
                dt = InterfaceSQL.EjecutarConsultaSQL(strSQL, lp);
            }
            catch (Exception)
            { }

            DataTable Resultado = new DataTable();
            Resultado.Columns.Add("COD_VEHICULO", typeof(int));
            Resultado.Columns.Add("FECHA", typeof(DateTime));

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DateTime FECHA_SALIDA = Convert.ToDateTime(dt.Rows[i]["FECHA_SALIDA"]);
                DateTime FECHA_LLEGADA = Convert.ToDateTime(dt.Rows[i]["FECHA_LLEGADA"]);

                for (DateTime fecha = FECHA_SALIDA; fecha <= FECHA_LLEGADA; fecha = fecha.AddDays(1))
                {
                    DataRow dr = Resultado.NewRow();
                    dr["COD_VEHICULO"] = dt.Rows[i]["COD_VEHICULO"];
                    dr["FECHA"] = fecha;
                    Resultado.Rows.Add(dr);
                }
            }

            DataTable distinctValues = Resultado.DefaultView.ToTable(true);

            return distinctValues;
        }

        public DataTable AsistentesDiasTrabajadosMes(int ANO, int MES)
        {
            DataTable dt = new DataTable();
            // Spans of services with a positive assistant code that overlap the window, grouped so
            // repeated spans are read once.
            string strSQL =
@"SELECT COD_ASISTENTE, FECHA_SALIDA, FECHA_LLEGADA FROM V_SERV_UNIFICADA WHERE ID_COMPANY=@ID_COMPANY AND COD_ASISTENTE > 0 AND FECHA_SALIDA <= @FECHA_FIN AND FECHA_LLEGADA >= @FECHA_INI GROUP BY COD_ASISTENTE, FECHA_SALIDA, FECHA_LLEGADA ORDER BY COD_ASISTENTE, FECHA_SALIDA, FECHA_LLEGADA;";
            ListaParamsProc lp = new ListaParamsProc();

            // Parámetros
            lp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            // The window runs from day 1 to the last day of ANO/MES, for example 1 to 30 in a
            // 30-day month, before its start is pulled back 15 days.
            DateTime FechaIni = new DateTime(ANO, MES, 1);
            DateTime FechaFin = new DateTime(ANO, MES, DateTime.DaysInMonth(ANO, MES));

            FechaIni = FechaIni.AddDays(-15);  //para abarcar mes anterior también

            lp.Add("FECHA_INI", SqlDbType.Date, FechaIni);
            lp.Add("FECHA_FIN", SqlDbType.Date, FechaFin);

            try
            {
                // Consultar datos
                dt = InterfaceSQL.EjecutarConsultaSQL(strSQL, lp);
            }
            catch (Exception)
            { }

            DataTable Resultado = new DataTable();
            Resultado.Columns.Add("COD_ASISTENTE", typeof(int));
            Resultado.Columns.Add("FECHA", typeof(DateTime));

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DateTime FECHA_SALIDA = Convert.ToDateTime(dt.Rows[i]["FECHA_SALIDA"]);
                DateTime FECHA_LLEGADA = Convert.ToDateTime(dt.Rows[i]["FECHA_LLEGADA"]);

                for (DateTime fecha = FECHA_SALIDA; fecha <= FECHA_LLEGADA; fecha = fecha.AddDays(1))
                {
                    DataRow dr = Resultado.NewRow();
                    dr["COD_ASISTENTE"] = dt.Rows[i]["COD_ASISTENTE"];
                    dr["FECHA"] = fecha;
                    Resultado.Rows.Add(dr);
                }
            }

            DataTable distinctValues = Resultado.DefaultView.ToTable(true);

            return distinctValues;
        }

        public DataTable ConsultaServiciosDelConductorEnElDia(int CodConductor, DateTime Dia)
        {
            ListaParamsProc lp = new ListaParamsProc();
            lp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lp.Add("COD_CONDUCTOR", SqlDbType.Int, CodConductor);
            lp.Add("DIA", SqlDbType.Date, Dia);

            DataTable dt = new DataTable();

            // Returns services where the driver is in either slot and whose departure–arrival
            // dates contain Dia, so a multi-day service appears on each of its days. Style 108
            // reads HORA_SALIDA as hh:mi:ss, which sorts the list by time of day.
            string strSQL = @"SELECT
	TIPO,
	COD_SERV,
	COD_SERV_RUTA,
	SERIE_FACT,
	FECHA_SALIDA,
	HORA_SALIDA,
	FECHA_LLEGADA,
	HORA_LLEGADA,
	DESCRIPCION,
	NOMBRE_CLIENTE,
	MATRICULA
FROM V_SERV_UNIFICADA
WHERE ID_COMPANY = @ID_COMPANY
	AND (COD_CONDUCTOR_1 = @COD_CONDUCTOR OR COD_CONDUCTOR_2 = @COD_CONDUCTOR)
	AND FECHA_SALIDA <= @DIA AND FECHA_LLEGADA >= @DIA
ORDER BY CONVERT(TIME, HORA_SALIDA, 108) ASC";
            try
            {
                // Consultar datos
                dt = InterfaceSQL.EjecutarConsultaSQL(strSQL, lp);
            }
            catch (Exception)
            { }
            return dt;
        }

        public DataTable ConsultaServiciosConVehiculosTomTom(DateTime Dia)
        {
            // Services departing exactly on Dia whose vehicle has an entry in VEHICULO_COD_TOMTOM.
            // Both joins are inner, so services without a vehicle or without a code are absent,
            // and a vehicle with several codes yields one row per code. Rows in state 'A' are
            // excluded; null states are kept.
            string strSQL = @"SELECT 
VT.COD_TOMTOM,
S.TIPO,
S.COD_SERV,
S.SERIE_FACT,
S.COD_SERV_RUTA,
S.FECHA_SALIDA,
S.HORA_SALIDA,
S.DESCRIPCION,
S.COD_VEHICULO,
S.MATRICULA,
S.COD_CONDUCTOR_1,
S.NOMBRE_CONDUCTOR,
S.NUM_PLAZAS,
S.NOMBRE_CLIENTE
FROM V_SERV_UNIFICADA S 
JOIN VEHICULO V ON (S.ID_COMPANY=V.ID_COMPANY AND S.COD_VEHICULO=V.COD_VEHICULO)
JOIN VEHICULO_COD_TOMTOM VT ON (V.ID_COMPANY=VT.ID_COMPANY AND V.COD_VEHICULO=VT.COD_VEHICULO)
WHERE S.ID_COMPANY = @ID_COMPANY
AND S.FECHA_SALIDA = @DIA
AND (S.ESTADO IS NULL OR S.ESTADO <> 'A')";
            ListaParamsProc lp = new ListaParamsProc();

            // Parámetros
            lp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lp.Add("DIA", SqlDbType.Date, Dia);

            DataTable dt = new DataTable();

            try
            {
                // Consultar datos
                dt = InterfaceSQL.EjecutarConsultaSQL(strSQL, lp);
            }
            catch (Exception)
            { }
            return dt;
        }

        public DataTable ConsultaListadoConductoresPrimerServicio(DateTime Dia)
        {
            // The procedure receives its arguments by position, company first, then the day bound
            // as FECHA_SALIDA; the listing itself is computed inside the database.
            string strSQL = @"EXEC STORED_LISTADO_CONDUCTORES_PRIMER_SERVICIO @ID_COMPANY, @FECHA_SALIDA";
            ListaParamsProc lp = new ListaParamsProc();

            // Parámetros
            lp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lp.Add("FECHA_SALIDA", SqlDbType.Date, Dia);

            DataTable dt = new DataTable();

            try
            {
                // Consultar datos
                dt = InterfaceSQL.EjecutarConsultaSQL(strSQL, lp);
            }
            catch (Exception)
            { }
            return dt;
        }

        public DataTable ConsultaListadoVehiculoPrimerServicio(DateTime Dia)
        {
            // Same positional call pattern as the driver listing, using the vehicle procedure.
            string strSQL = @"EXEC STORED_LISTADO_VEHICULOS_PRIMER_SERVICIO @ID_COMPANY, @FECHA_SALIDA";
            ListaParamsProc lp = new ListaParamsProc();

            // Parámetros
            lp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lp.Add("FECHA_SALIDA", SqlDbType.Date, Dia);

            DataTable dt = new DataTable();

            try
            {
                // Consultar datos
                dt = InterfaceSQL.EjecutarConsultaSQL(strSQL, lp);
            }
            catch (Exception)
            { }
            return dt;
        }

        public DataTable ConsultaCierreServiciosMasivo(DateTime fechaIni, DateTime fechaFin, bool verDiscre, bool verRutas, bool verLineas, int codLinea)
        {
            DataTable dt;
            ListaParamsProc lp = new ListaParamsProc();

            // The statement is an outer SELECT over a derived table of up to three blocks
            // (discretionary services, plain routes and regular lines), each switched on by its
            // flag. Because the blocks are combined with UNION ALL, they must return the same
            // columns in the same order; CAST(NULL AS ...) and '' keep the list aligned where a
            // source has no value.
            string strSQL = "SELECT * FROM ( ";

            if (verDiscre)
            {
                // Discretionary block: SERV_DISCRE rows whose arrival date is in the range and
                // whose state is not 'A'. Closing data comes through a LEFT JOIN, so services not
                // yet closed still appear with null closing columns. KILOMETROS_CONDUCTOR is end
                // minus start odometer, e.g. 12500 - 12380 = 120. INCIDENCIAS is a correlated
                // count of the service's incidents, and both flag columns are fixed at 0.
                strSQL +=
                @"    SELECT S.COD_SERV_DISCRE AS COD_SERVICIO, S.SERIE_FACT, 'DISCRE' AS TIPO, 
    S.COD_SERV_DISCRE AS CODIGO_DISPLAY, 
    S.FECHA_SALIDA, S.FECHA_LLEGADA, S.DESCRIPCION, CLI.NOMBRE AS NOMBRE_CLIENTE, 
    CONCAT(V.COD_VEHICULO, ' - ', V.MATRICULA) AS MATRICULA, 
    CONCAT(C.COD_CONDUCTOR, ' - ', C.NOMBRE) AS CONDUCTOR, 
    
    S.FECHA_HORA_SALIDA_HACIA_SERVICIO as HORA_DECAMINO_CLIENTE,

    S.HORA_PRESENTACION AS HORA_PRESENTA_CLIENTE, S.HORA_SALIDA AS HORA_SALIDA_CLIENTE, S.HORA_LLEGADA AS HORA_LLEGADA_CLIENTE, 
    CAST(NULL AS DATETIME) AS DURACION_CLIENTE, 
    SC.FECHA_INI AS FECHA_SALIDA_CONDUCTOR, SC.FECHA_FIN AS FECHA_LLEGADA_CONDUCTOR, 
    SC.HORA_PRESENTA AS HORA_PRESENTA_CONDUCTOR, SC.HORA_SALIDA AS HORA_SALIDA_CONDUCTOR,SC.HORA_LLEGADA AS HORA_LLEGADA_CONDUCTOR, 
    CAST(NULL AS DATETIME) AS DURACION_CONDUCTOR, 
    SC.KMS_INICIO,SC.KMS_FIN,SC.KMS_INICIO_PROVEEDOR_GPS,SC.KMS_FIN_PROVEEDOR_GPS,SC.KMS_TRACKING, 
    (SC.KMS_FIN - SC.KMS_INICIO) AS KILOMETROS_CONDUCTOR, S.KMS, 
    SC.KMS_TRACKING AS KILOMETROS_CALCULADOS, 
    CAST(NULL AS DECIMAL) AS DIFERENCIA_KILOMETROS, '' AS DIFERENCIA_DURACION, SC.BLOQUEADO, V.COD_VEHICULO, SC.NOTAS, 
    SC.NO_SHOW, S.NUM_PLAZAS as PLAZAS_CLIENTE, SC.NUM_PLAZAS as PLAZAS_CONDUCTOR, 
    0 as VISIBLE_VOLCANO_ENRUTA, 
    0 as RECORRIDO_GUARDADO, 
    (
        SELECT COUNT(*)
        FROM SERV_DISCRE_INCIDENCIA SDI
        WHERE S.ID_COMPANY = SDI.ID_COMPANY
        AND S.COD_SERV_DISCRE = SDI.COD_SERV_DISCRE
        AND S.SERIE_FACT = SDI.SERIE_FACT
    ) AS INCIDENCIAS
    FROM SERV_DISCRE S 
    JOIN CLIENTE CLI ON 
        (S.ID_COMPANY = CLI.ID_COMPANY AND S.COD_CLIENTE = CLI.COD_CLIENTE)
    LEFT JOIN CONDUCTOR C ON 
        (S.ID_COMPANY = C.ID_COMPANY AND S.COD_CONDUCTOR_1 = C.COD_CONDUCTOR)
    LEFT JOIN VEHICULO V ON 
        (S.ID_COMPANY = V.ID_COMPANY AND S.COD_VEHICULO = V.COD_VEHICULO)
    LEFT JOIN SERV_DISCRE_CIERRE SC ON 
        (S.ID_COMPANY= SC.ID_COMPANY AND S.COD_SERV_DISCRE= SC.COD_SERV_DISCRE AND S.SERIE_FACT = SC.SERIE_FACT) 
    WHERE S.ID_COMPANY = @ID_COMPANY 
    AND S.FECHA_LLEGADA >= @FECHA_INI 
    AND S.FECHA_LLEGADA <= @FECHA_FIN 
    AND S.ESTADO <> 'A' ";
            }
            if (verRutas)
            {
                // UNION ALL is written only when an earlier block exists, so the derived table
                // never starts with it.
                if (verDiscre) strSQL += " UNION ALL ";

                // Route block: SERV_REITERACION rows whose route has no
                // COD_SERV_RUTA_LINEA_REGULAR. SERIE_FACT and NO_SHOW are typed nulls because this
                // source has no such value. The ENRUTA and RECORRIDO flags are 1 when the route
                // appears in ENRUTA_RUTAS or SERV_RUTA_RECORRIDO; those subqueries use DISTINCT,
                // so a route with many entries still matches once and does not multiply the row.
                strSQL +=
                @"    SELECT S.COD_SERV_REITERACION AS COD_SERVICIO, NULL AS SERIE_FACT, 'RUTA' AS TIPO, 
    S.COD_SERV_RUTA AS CODIGO_DISPLAY, 
    S.FECHA_SALIDA, S.FECHA_LLEGADA, R.DESCRIPCION, CLI.NOMBRE AS NOMBRE_CLIENTE, 
    CONCAT(V.COD_VEHICULO, ' - ', V.MATRICULA) AS MATRICULA, 
    CONCAT(C.COD_CONDUCTOR, ' - ', C.NOMBRE) AS CONDUCTOR, 
    
    S.FECHA_HORA_SALIDA_HACIA_SERVICIO as HORA_DECAMINO_CLIENTE,
    
    S.HORA_PRESENTA AS HORA_PRESENTA_CLIENTE, S.HORA_SALIDA AS HORA_SALIDA_CLIENTE, S.HORA_LLEGADA AS HORA_LLEGADA_CLIENTE, 
    CAST(NULL AS DATETIME) AS DURACION_CLIENTE, 
    SC.FECHA_INI AS FECHA_SALIDA_CONDUCTOR, SC.FECHA_FIN AS FECHA_LLEGADA_CONDUCTOR, 
    SC.HORA_PRESENTA AS HORA_PRESENTA_CONDUCTOR, SC.HORA_SALIDA AS HORA_SALIDA_CONDUCTOR,SC.HORA_LLEGADA AS HORA_LLEGADA_CONDUCTOR, 
    CAST(NULL AS DATETIME) AS DURACION_CONDUCTOR, 
    SC.KMS_INICIO,SC.KMS_FIN,SC.KMS_INICIO_PROVEEDOR_GPS,SC.KMS_FIN_PROVEEDOR_GPS,SC.KMS_TRACKING, 
    (SC.KMS_FIN - SC.KMS_INICIO) AS KILOMETROS_CONDUCTOR, R.KMS, 
    SC.KMS_TRACKING AS KILOMETROS_CALCULADOS, 
    CAST(NULL AS DECIMAL) AS DIFERENCIA_KILOMETROS, '' AS DIFERENCIA_DURACION, SC.BLOQUEADO, V.COD_VEHICULO, SC.NOTAS, 
    CAST(NULL AS BIT) AS NO_SHOW, R.NUM_PLAZAS as PLAZAS_CLIENTE, SC.NUM_PLAZAS as PLAZAS_CONDUCTOR,
    CASE WHEN ENRUTA.COD_SERV_RUTA IS NOT NULL THEN 1 ELSE 0 END as VISIBLE_VOLCANO_ENRUTA,
    CASE WHEN RECORRIDO.COD_SERV_RUTA IS NOT NULL THEN 1 ELSE 0 END as RECORRIDO_GUARDADO,
    (
        SELECT COUNT(*)
        FROM SERV_REITERACION_INCI SDI
        WHERE S.ID_COMPANY = SDI.ID_COMPANY
        AND S.COD_SERV_REITERACION = SDI.COD_SERV_REITERACION
    ) AS INCIDENCIAS
    FROM SERV_REITERACION S 
    JOIN SERV_RUTA R ON 
        (S.ID_COMPANY = R.ID_COMPANY AND S.COD_SERV_RUTA = R.COD_SERV_RUTA)
    JOIN CLIENTE CLI ON 
        (R.ID_COMPANY= CLI.ID_COMPANY AND R.COD_CLIENTE= CLI.COD_CLIENTE)
    LEFT JOIN CONDUCTOR C ON 
        (S.ID_COMPANY = C.ID_COMPANY AND S.COD_CONDUCTOR = C.COD_CONDUCTOR)
    LEFT JOIN VEHICULO V ON 
        (S.ID_COMPANY = V.ID_COMPANY AND S.COD_VEHICULO = V.COD_VEHICULO)
    LEFT JOIN SERV_REITERACION_CIERRE SC ON 
        (S.ID_COMPANY= SC.ID_COMPANY AND S.COD_SERV_REITERACION= SC.COD_SERV_REITERACION)
	 LEFT JOIN (
		 SELECT 
			 DISTINCT ER.ID_COMPANY,
			 ER.COD_SERV_RUTA
		 FROM
			 ENRUTA_RUTAS ER
		 WHERE
			 ER.ID_COMPANY = @ID_COMPANY
	 ) as ENRUTA ON (
		 S.ID_COMPANY = ENRUTA.ID_COMPANY
		 AND S.COD_SERV_RUTA = ENRUTA.COD_SERV_RUTA
	 )
    LEFT JOIN (
        SELECT
            DISTINCT SRR.ID_COMPANY,
            SRR.COD_SERV_RUTA
        FROM
            SERV_RUTA_RECORRIDO SRR
        WHERE
            SRR.ID_COMPANY = @ID_COMPANY
     ) AS RECORRIDO ON (
        S.ID_COMPANY = RECORRIDO.ID_COMPANY
        AND S.COD_SERV_RUTA = RECORRIDO.COD_SERV_RUTA
    )
    WHERE S.ID_COMPANY = @ID_COMPANY 
    AND S.FECHA_LLEGADA >= @FECHA_INI 
    AND S.FECHA_LLEGADA <= @FECHA_FIN 
    AND R.COD_SERV_RUTA_LINEA_REGULAR IS NULL";
            }
            if (verLineas)
            {
                if (verDiscre || verRutas) strSQL += " UNION ALL ";

                // Line block: the same shape as the route block, but it keeps only routes that
                // belong to a regular line and labels them 'LINEA'.
                strSQL +=
                @"    SELECT S.COD_SERV_REITERACION AS COD_SERVICIO, NULL AS SERIE_FACT, 'LINEA' AS TIPO, 
    S.COD_SERV_RUTA AS CODIGO_DISPLAY, 
    S.FECHA_SALIDA, S.FECHA_LLEGADA, R.DESCRIPCION, CLI.NOMBRE AS NOMBRE_CLIENTE, 
    CONCAT(V.COD_VEHICULO, ' - ', V.MATRICULA) AS MATRICULA, 
    CONCAT(C.COD_CONDUCTOR, ' - ', C.NOMBRE) AS CONDUCTOR, 
    
    S.FECHA_HORA_SALIDA_HACIA_SERVICIO as HORA_DECAMINO_CLIENTE,
    
    S.HORA_PRESENTA AS HORA_PRESENTA_CLIENTE, S.HORA_SALIDA AS HORA_SALIDA_CLIENTE, S.HORA_LLEGADA AS HORA_LLEGADA_CLIENTE, 
     CAST(NULL AS DATETIME) AS DURACION_CLIENTE, 
    SC.FECHA_INI AS FECHA_SALIDA_CONDUCTOR, SC.FECHA_FIN AS FECHA_LLEGADA_CONDUCTOR, 
    SC.HORA_PRESENTA AS HORA_PRESENTA_CONDUCTOR, SC.HORA_SALIDA AS HORA_SALIDA_CONDUCTOR,SC.HORA_LLEGADA AS HORA_LLEGADA_CONDUCTOR, 
    CAST(NULL AS DATETIME) AS DURACION_CONDUCTOR, 
    SC.KMS_INICIO,SC.KMS_FIN,SC.KMS_INICIO_PROVEEDOR_GPS,SC.KMS_FIN_PROVEEDOR_GPS,SC.KMS_TRACKING, 
    (SC.KMS_FIN - SC.KMS_INICIO) AS KILOMETROS_CONDUCTOR, R.KMS, 
    SC.KMS_TRACKING AS KILOMETROS_CALCULADOS,  
    CAST(NULL AS DECIMAL) AS DIFERENCIA_KILOMETROS, '' AS DIFERENCIA_DURACION, SC.BLOQUEADO, V.COD_VEHICULO, SC.NOTAS, 
    CAST(NULL AS BIT) AS NO_SHOW, R.NUM_PLAZAS as PLAZAS_CLIENTE, SC.NUM_PLAZAS as PLAZAS_CONDUCTOR,
    CASE WHEN ENRUTA.COD_SERV_RUTA IS NOT NULL THEN 1 ELSE 0 END as VISIBLE_VOLCANO_ENRUTA,
    CASE WHEN RECORRIDO.COD_SERV_RUTA IS NOT NULL THEN 1 ELSE 0 END as RECORRIDO_GUARDADO,
    (
        SELECT COUNT(*)
        FROM SERV_REITERACION_INCI SDI
        WHERE S.ID_COMPANY = SDI.ID_COMPANY
        AND S.COD_SERV_REITERACION = SDI.COD_SERV_REITERACION
    ) AS INCIDENCIAS
    FROM SERV_REITERACION S 
    JOIN SERV_RUTA R ON 
        (S.ID_COMPANY = R.ID_COMPANY AND S.COD_SERV_RUTA = R.COD_SERV_RUTA)
    JOIN CLIENTE CLI ON 
        (R.ID_COMPANY= CLI.ID_COMPANY AND R.COD_CLIENTE= CLI.COD_CLIENTE)
    LEFT JOIN CONDUCTOR C ON 
        (S.ID_COMPANY = C.ID_COMPANY AND S.COD_CONDUCTOR = C.COD_CONDUCTOR)
    LEFT JOIN VEHICULO V ON 
        (S.ID_COMPANY = V.ID_COMPANY AND S.COD_VEHICULO = V.COD_VEHICULO)
    LEFT JOIN SERV_REITERACION_CIERRE SC ON 
        (S.ID_COMPANY = SC.ID_COMPANY AND S.COD_SERV_REITERACION = SC.COD_SERV_REITERACION)
	 LEFT JOIN (
		 SELECT 
			 DISTINCT ER.ID_COMPANY,
			 ER.COD_SERV_RUTA
		 FROM
			 ENRUTA_RUTAS ER
		 WHERE
			 ER.ID_COMPANY = @ID_COMPANY
	 ) as ENRUTA ON (
		 S.ID_COMPANY = ENRUTA.ID_COMPANY
		 AND S.COD_SERV_RUTA = ENRUTA.COD_SERV_RUTA
	 )
    LEFT JOIN (
        SELECT
            DISTINCT SRR.ID_COMPANY,
            SRR.COD_SERV_RUTA
        FROM
            SERV_RUTA_RECORRIDO SRR
        WHERE
            SRR.ID_COMPANY = @ID_COMPANY
     ) AS RECORRIDO ON (
        S.ID_COMPANY = RECORRIDO.ID_COMPANY
        AND S.COD_SERV_RUTA = RECORRIDO.COD_SERV_RUTA
    )
    WHERE S.ID_COMPANY = @ID_COMPANY 
    AND S.FECHA_LLEGADA >= @FECHA_INI 
    AND S.FECHA_LLEGADA <= @FECHA_FIN 
    AND R.COD_SERV_RUTA_LINEA_REGULAR IS NOT NULL ";

                // A positive codLinea narrows the block to that one line, with the int written
                // straight into the SQL text; zero or a negative value shows every line.
                if (codLinea > 0)
                    strSQL += "AND R.COD_SERV_RUTA_LINEA_REGULAR = " + codLinea;
            }

            // Closes the derived table and orders only by the client departure time cast to TIME,
            // so rows from different days interleave by time of day.
            strSQL += ") SUBQUERY " +
                "ORDER BY CONVERT(TIME,HORA_SALIDA_CLIENTE) ASC option(recompile)";

            // When every flag is off, only the wrapper text would remain, so the statement is
            // cleared before the call.
            if (!verDiscre && !verRutas && !verLineas) strSQL = string.Empty;

            try
            {
                // Parámetros
                lp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                lp.Add("SERIE_FACT", SqlDbType.VarChar, Globals.SerieFact_Activa);
                // One pair of date parameters serves every enabled block, so all three sources are
                // cut by arrival date.
                lp.Add("FECHA_INI", SqlDbType.Date, fechaIni);
                lp.Add("FECHA_FIN", SqlDbType.Date, fechaFin);

                // Consultar datos
                dt = InterfaceSQL.EjecutarConsultaSQL(strSQL, lp);
            }
            catch (Exception ex)
            {
                // Lanzar exception manejado en la capa negocio
                throw new Exception(ex.Message);
            }
            return dt;
        }

        public DataTable ConsultaAnalisisJornadaConductor(DateTime FechaIni, DateTime FechaFin, int CodConductor)
        {
            ListaParamsProc lp = new ListaParamsProc();
            lp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lp.Add("FECHA_INI", SqlDbType.Date, FechaIni);
            lp.Add("FECHA_FIN", SqlDbType.Date, FechaFin);

            // Two SELECTs, one per driver slot, each joined to CONDUCTOR and limited to drivers of
            // type 'P', departures inside the range and state not 'A'. Column names come from the
            // first SELECT, so NOMBRE_CONDUCTOR_2 is returned as NOMBRE_CONDUCTOR, which the ORDER
            // BY then sorts on. The hours are converted to TIME so the sort follows time of day.
            string strSQL =
                @"SELECT V.TIPO, V.COD_SERV, V.SERIE_FACT, V.NOMBRE_CONDUCTOR, V.DESCRIPCION, V.FECHA_SALIDA, V.FECHA_LLEGADA, 
 CONVERT(TIME, V.HORA_SALIDA) AS HORA_SALIDA, CONVERT(TIME, V.HORA_LLEGADA) AS HORA_LLEGADA
 FROM V_SERV_UNIFICADA V
 JOIN CONDUCTOR CON ON (V.ID_COMPANY=CON.ID_COMPANY AND V.COD_CONDUCTOR_1=CON.COD_CONDUCTOR)
 WHERE V.ID_COMPANY = @ID_COMPANY
 AND V.FECHA_SALIDA >= @FECHA_INI
 AND V.FECHA_SALIDA <= @FECHA_FIN
 AND (V.ESTADO IS NULL OR V.ESTADO <> 'A')
 AND CON.TIPO = 'P' 
 {FILTRO}
UNION ALL
SELECT V.TIPO, V.COD_SERV, V.SERIE_FACT, V.NOMBRE_CONDUCTOR_2, V.DESCRIPCION, 
 V.FECHA_SALIDA, V.FECHA_LLEGADA, 
 CONVERT(TIME, V.HORA_SALIDA) AS HORA_SALIDA, CONVERT(TIME, V.HORA_LLEGADA) AS HORA_LLEGADA 
 FROM V_SERV_UNIFICADA V
 JOIN CONDUCTOR CON ON (V.ID_COMPANY=CON.ID_COMPANY AND V.COD_CONDUCTOR_2=CON.COD_CONDUCTOR)
 WHERE V.ID_COMPANY = @ID_COMPANY
 AND V.FECHA_SALIDA >= @FECHA_INI
 AND V.FECHA_SALIDA <= @FECHA_FIN
 AND (V.ESTADO IS NULL OR V.ESTADO <> 'A')
 AND CON.TIPO = 'P'
 {FILTRO}
ORDER BY NOMBRE_CONDUCTOR ASC, FECHA_SALIDA ASC, HORA_SALIDA ASC";

            // -1 means all drivers; any other value, 0 included, filters on that code. Replace
            // changes every {FILTRO}, so both halves get the same condition, and the placeholder
            // is replaced on both paths because it cannot be left in the SQL text.
            if (CodConductor != -1)
            {
                lp.Add("COD_CONDUCTOR", SqlDbType.Int, CodConductor);
                strSQL = strSQL.Replace("{FILTRO}", "AND CON.COD_CONDUCTOR=@COD_CONDUCTOR ");
            }
            else
            {
                strSQL = strSQL.Replace("{FILTRO}", string.Empty);
            }

            DataTable dt = new DataTable();
            try
            {
                // Consultar datos
                dt = InterfaceSQL.EjecutarConsultaSQL(strSQL, lp);
            }
            catch (Exception)
            { }
            return dt;
        }

        public DataTable ConsultaGeoactio(Dictionary<string, object> Filtros)
        {
            // Lists services whose vehicle has GEOACTIO_PUBLICAR = 1, with one branch for
            // discretionary services and one for route repetitions; only the second branch carries
            // line and TAG data, and the first fills those columns with empty strings. {FILTROS}
            // appears in both branches and is replaced in both at once.
            string strSQL =
                @"SELECT 
'DISCRE' TIPO,
S.COD_SERV_DISCRE CODIGO,
S.COD_CONDUCTOR_1 COD_CONDUCTOR,
V.COD_SAE,
V.MATRICULA, 
V.COD_VEHICULO,
S.FECHA_SALIDA, 
S.HORA_SALIDA,
S.FECHA_LLEGADA,
S.HORA_LLEGADA,
'' COD_LINEA_REGULAR,
'' LINEA_REGULAR,
'' AS TAG,
CO.NOMBRE AS NOMBRE_CONDUCTOR, 
CO.TELEFONO_2 AS TELEFONO_CONDUCTOR,
V.NUM_PLAZAS_SENTADAS,
V.NUM_PLAZAS_PIE,
V.NUM_PLAZAS_ADAPTADAS,
V.GEOACTIO_INSTANCIA
FROM SERV_DISCRE S
LEFT JOIN VEHICULO V ON (S.ID_COMPANY= V.ID_COMPANY AND S.COD_VEHICULO= V.COD_VEHICULO)
LEFT JOIN CONDUCTOR CO ON (S.ID_COMPANY= CO.ID_COMPANY AND S.COD_CONDUCTOR_1= CO.COD_CONDUCTOR)
WHERE V.ID_COMPANY = @ID_COMPANY
AND V.GEOACTIO_PUBLICAR = 1
{FILTROS}
UNION ALL
SELECT  
'REITERACION' TIPO,
R.COD_SERV_RUTA CODIGO,
S.COD_CONDUCTOR,
V.COD_SAE,
V.MATRICULA, 
V.COD_VEHICULO,
S.FECHA_SALIDA, 
S.HORA_SALIDA,
S.FECHA_LLEGADA,
S.HORA_LLEGADA,
L.COD_SERV_RUTA_LINEA_REGULAR AS COD_LINEA_REGULAR,
L.DESCRIPCION LINEA_REGULAR,
R.TAG,
CO.NOMBRE AS NOMBRE_CONDUCTOR, 
CO.TELEFONO_2 AS TELEFONO_CONDUCTOR,
V.NUM_PLAZAS_SENTADAS,
V.NUM_PLAZAS_PIE,
V.NUM_PLAZAS_ADAPTADAS,
V.GEOACTIO_INSTANCIA 
FROM SERV_REITERACION S 
LEFT JOIN SERV_RUTA R ON (S.ID_COMPANY = R.ID_COMPANY AND S.COD_SERV_RUTA = R.COD_SERV_RUTA)
LEFT JOIN VEHICULO V ON (S.ID_COMPANY = V.ID_COMPANY AND S.COD_VEHICULO = V.COD_VEHICULO)
LEFT JOIN CONDUCTOR CO ON (S.ID_COMPANY = CO.ID_COMPANY AND S.COD_CONDUCTOR = CO.COD_CONDUCTOR)
LEFT JOIN SERV_RUTA_LINEA_REGULAR L ON(R.ID_COMPANY = L.ID_COMPANY AND R.COD_SERV_RUTA_LINEA_REGULAR = L.COD_SERV_RUTA_LINEA_REGULAR)
WHERE V.ID_COMPANY = @ID_COMPANY
AND V.GEOACTIO_PUBLICAR = 1
{FILTROS} option(recompile)";

            ListaParamsProc lp = new ListaParamsProc();
            lp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            string FILTROS = string.Empty;

            try
            {
                // A null dictionary means no filters. FECHA_SALIDA is the only key read, and its
                // value goes through Convert.ToDateTime, so a DateTime or a parsable string both
                // work; an unparsable value throws and is rethrown with the class prefix.
                if (Filtros != null)
                {
                    if (Filtros.ContainsKey("FECHA_SALIDA"))
                    {
                        lp.Add("FECHA_SALIDA", SqlDbType.Date, Convert.ToDateTime(Filtros["FECHA_SALIDA"]));
                        FILTROS += " AND S.FECHA_SALIDA = @FECHA_SALIDA ";
                    }
                }

                strSQL = strSQL.Replace("{FILTROS}", FILTROS);

                // The result is returned from inside the try, so a failure is rethrown with the
                // prefix instead of turning into an empty table.
                return InterfaceSQL.EjecutarConsultaSQL(strSQL, lp);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
        }

        public DataTable ServiciosActivosAhora()
        {
            // A service counts as active when today lies between its departure and arrival dates
            // and the current time lies between HORA_PRESENTACION and HORA_LLEGADA. Both times are
            // cast to TIME, so only times of day are compared, not full date-times.
            string strSQL = @"SELECT * FROM V_SERV_UNIFICADA WHERE ID_COMPANY = @ID_COMPANY AND FECHA_SALIDA <= @HOY AND FECHA_LLEGADA >= @HOY AND CAST(HORA_PRESENTACION AS TIME) <= CAST(@AHORA AS TIME) AND CAST(HORA_LLEGADA AS TIME) >= CAST(@AHORA AS TIME);";
            ListaParamsProc lp = new ListaParamsProc();

            // Parámetros
            lp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lp.Add("HOY", SqlDbType.Date, DateTime.Today);
            // Bound as a full DateTime but cut to TIME in SQL, so only the current time of day is
            // used.
            lp.Add("AHORA", SqlDbType.DateTime, DateTime.Now);

            DataTable dt = new DataTable();
            
            try
            {
                // Consultar datos
                dt = InterfaceSQL.EjecutarConsultaSQL(strSQL, lp);
            }
            catch (Exception)
            { }
            return dt;
        }

        public DataTable ServiciosPorTipoRutODiscrecional(DateTime Dia)
        {
            // One row per service running on the day, ordered by TIPO and then departure. COD_SERV
            // shows the service code for 'DISCRE' rows and the route code otherwise. HORA_SALIDA
            // becomes five characters of text, e.g. 08:30:00 becomes '08:30'. Vehicle and driver
            // become 'code - name', or NULL when there is no code, because CONCAT turns nulls into
            // empty text and would otherwise produce ' - '.
            string strSQL = @"SELECT TIPO, FECHA_SALIDA, CAST(CAST(HORA_SALIDA AS TIME) AS NVARCHAR(5)) AS HORA_SALIDA, CASE WHEN TIPO = 'DISCRE' THEN COD_SERV ELSE COD_SERV_RUTA END AS COD_SERV, DESCRIPCION, CASE WHEN COD_VEHICULO IS NOT NULL THEN CONCAT(COD_VEHICULO, ' - ', MATRICULA) ELSE NULL END AS MATRICULA, 
 CASE WHEN COD_CONDUCTOR_1 IS NOT NULL THEN CONCAT(COD_CONDUCTOR_1, ' - ', NOMBRE_CONDUCTOR) ELSE NULL END AS CONDUCTOR, 
 NOMBRE_ASISTENTE FROM V_SERV_UNIFICADA V
 WHERE ID_COMPANY = @ID_COMPANY
 AND FECHA_SALIDA <= @DIA_DIETARIO
 AND FECHA_LLEGADA >= @DIA_DIETARIO
 AND (ESTADO IS NULL OR ESTADO <> 'A')
 ORDER BY TIPO, FECHA_SALIDA ASC, CAST(HORA_SALIDA AS TIME) ASC";
            ListaParamsProc lp = new ListaParamsProc();

            // Parámetros
            lp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lp.Add("DIA_DIETARIO", SqlDbType.Date, Dia);

            DataTable dt = new DataTable();

            try
            {
                // Consultar datos
                dt = InterfaceSQL.EjecutarConsultaSQL(strSQL, lp);
            }
            catch (Exception)
            { }
            return dt;
        }

        public DataTable ServiciosPorTipo(DateTime Dia)
        {
            // FECHA_SALIDA_CUSTOM joins the departure date and the presentation time into one
            // DATETIME2, so within each service type the rows sort by the moment the crew must
            // present. FORMAT with 'HH:mm' gives 24-hour time text.
            string strSQL = @"SELECT FORMAT(HORA_PRESENTACION, 'HH:mm') AS HORA_PRESENTACION, CAST((CONCAT(FORMAT(FECHA_SALIDA, 'yyyy-MM-dd'),' ',FORMAT(HORA_PRESENTACION, 'HH:mm'))) AS DATETIME2) AS FECHA_SALIDA_CUSTOM, CASE WHEN TIPO = 'DISCRE' THEN COD_SERV ELSE COD_SERV_RUTA END AS COD_SERV, DESCRIPCION, CONCAT(COD_CLIENTE,' - ', NOMBRE_CLIENTE) AS CLIENTE, CASE WHEN COD_VEHICULO IS NULL THEN NULL ELSE CONCAT(COD_VEHICULO, ' - ', MATRICULA) END AS VEHICULO, 
 CASE WHEN COD_CONDUCTOR_1 IS NULL THEN NULL ELSE CONCAT(COD_CONDUCTOR_1, ' - ', NOMBRE_CONDUCTOR) END AS CONDUCTOR, 
 CASE WHEN COD_ASISTENTE IS NULL THEN NULL ELSE CONCAT(COD_ASISTENTE, ' - ', NOMBRE_ASISTENTE) END AS ASISTENTE, DESCRIPCION_SERVICIO_TIPO, V.NUM_PLAZAS, V.NUM_VUELO, V.DESC_ITINERARIO, V.LUGAR_SALIDA FROM V_SERV_UNIFICADA V
 WHERE V.ID_COMPANY=@ID_COMPANY
 AND V.FECHA_SALIDA<=@DIA_DIETARIO
 AND V.FECHA_LLEGADA>=@DIA_DIETARIO
 ORDER BY DESCRIPCION_SERVICIO_TIPO ASC, [FECHA_SALIDA_CUSTOM] ASC";
            ListaParamsProc lp = new ListaParamsProc();

            // Parámetros
            lp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lp.Add("DIA_DIETARIO", SqlDbType.Date, Dia);

            // There is no try/catch here, so database errors reach the caller unchanged.
            return InterfaceSQL.EjecutarConsultaSQL(strSQL, lp);
        }

        public DataTable ServiciosPorTipoYConductorIncidencia(DateTime Dia)
        {
            // Uses the same day-overlap rule as ServiciosPorTipo, ordered only by the combined
            // presentation time. CONDUCTOR is LEFT JOINed to add the first driver's ALIAS, so
            // services without a driver are kept with a null alias.
            string strSQL = @"SELECT V.TIPO, FORMAT(V.HORA_PRESENTACION, 'HH:mm') AS HORA_PRESENTACION, FORMAT(V.HORA_LLEGADA, 'HH:mm') AS HORA_LLEGADA, CASE WHEN V.TIPO = 'DISCRE' THEN V.COD_SERV ELSE V.COD_SERV_RUTA END AS COD_SERV, V.DESCRIPCION,V.COD_CLIENTE, V.NOMBRE_CLIENTE, V.COD_VEHICULO, V.MATRICULA, V.COD_CONDUCTOR_1, V.NOMBRE_CONDUCTOR, CON.ALIAS, CAST((CONCAT(FORMAT(V.FECHA_SALIDA, 'yyyy-MM-dd'),' ',FORMAT(V.HORA_PRESENTACION, 'HH:mm'))) AS DATETIME2) AS FECHA_SALIDA_CUSTOM FROM V_SERV_UNIFICADA V
 LEFT JOIN CONDUCTOR CON ON (V.ID_COMPANY=CON.ID_COMPANY AND V.COD_CONDUCTOR_1=CON.COD_CONDUCTOR)
 WHERE V.ID_COMPANY=@ID_COMPANY
 AND V.FECHA_SALIDA<=@DIA_DIETARIO
 AND V.FECHA_LLEGADA>=@DIA_DIETARIO
 ORDER BY [FECHA_SALIDA_CUSTOM] ASC";
            ListaParamsProc lp = new ListaParamsProc();

            // Parámetros
            lp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lp.Add("DIA_DIETARIO", SqlDbType.Date, Dia);

            return InterfaceSQL.EjecutarConsultaSQL(strSQL, lp);
        }

        public DataTable ConsultaLiquidacionConductores(DateTime PeriodoIni, DateTime PeriodoFin, int CodConductor, bool MostrarSoloPendienteLiquidar)
        {
            // Services where the driver is in either slot and whose departure date falls in the
            // period, both ends included.
            string strSQL = @"SELECT TIPO, SERIE_FACT, LIQUIDADO_CONDUCTOR, CASE WHEN TIPO = 'DISCRE' THEN COD_SERV ELSE COD_SERV_RUTA END AS COD_SERV,COD_SERV AS CODIGO, FECHA_SALIDA,HORA_SALIDA, NOMBRE_CLIENTE, DESCRIPCION, DESCRIPCION_SERVICIO_TIPO, TIPO_VEHICULO_DESCRIPCION, NUM_PLAZAS, IMPORTE_CONDUCTOR, LARGO_RECORRIDO, COD_SERV_RUTA_LINEA_REGULAR FROM V_SERV_UNIFICADA WHERE ID_COMPANY = @ID_COMPANY AND (COD_CONDUCTOR_1 = @COD_CONDUCTOR OR COD_CONDUCTOR_2 = @COD_CONDUCTOR) AND FECHA_SALIDA >= @PERIODO_INI AND FECHA_SALIDA <= @PERIODO_FIN ";
            // Pending means IMPORTE_CONDUCTOR is set and LIQUIDADO_CONDUCTOR is not 'S'; a null
            // LIQUIDADO_CONDUCTOR counts as pending.
            if (MostrarSoloPendienteLiquidar) strSQL += @"AND (IMPORTE_CONDUCTOR IS NOT NULL AND (LIQUIDADO_CONDUCTOR IS NULL OR LIQUIDADO_CONDUCTOR <> 'S')) ";

            strSQL += @"ORDER BY FECHA_SALIDA ASC, CAST(HORA_SALIDA AS TIME) ASC";

            ListaParamsProc lp = new ListaParamsProc();

            // Parámetros
            lp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lp.Add("PERIODO_INI", SqlDbType.Date, PeriodoIni);
            lp.Add("PERIODO_FIN", SqlDbType.Date, PeriodoFin);
            lp.Add("COD_CONDUCTOR", SqlDbType.Int, CodConductor);

            DataTable dt = new DataTable();

            // On any failure the catch returns whatever dt holds at that moment: the initial empty
            // table if the query threw, or the raw query result if the de-duplication threw.
            try
            {
                // Consultar datos
                dt = InterfaceSQL.EjecutarConsultaSQL(strSQL, lp);

                // Eliminar duplicados
                List<string> lColumns = new List<string>();

                // Every column name is collected so that ToTable(true, ...) compares whole rows;
                // rows identical in all columns collapse into one.
                foreach(DataColumn c in dt.Columns)
                {
                    lColumns.Add(c.ColumnName);
                }

                dt = new DataView(dt).ToTable(true, lColumns.ToArray());
            }
            catch (Exception)
            { }

            return dt;
        }

        public string GetFuec(string Tipo, string PrefijoFuec)
        {
            // The number comes from the database function FN_GET_FUEC, called with the company,
            // the type and the prefix (the two strings bound as NVarChar). The single cell of the
            // single row is returned as a string, and with no catch any error reaches the caller.
            string strSQL = @"SELECT [dbo].[FN_GET_FUEC](@ID_COMPANY,@TIPO,@PREFIJO_FUEC) AS NUM_FUEC";
            ListaParamsProc lp = new ListaParamsProc();

            // Parámetros
            lp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lp.Add("TIPO", SqlDbType.NVarChar, Tipo);
            lp.Add("PREFIJO_FUEC", SqlDbType.NVarChar, PrefijoFuec);

            DataTable dt = InterfaceSQL.EjecutarConsultaSQL(strSQL, lp);
            return Convert.ToString(dt.Rows[0][0]);
        }

        public DataTable ConsultaServiciosPendientesPublicar(DateTime dia)
        {
            // Services departing exactly on the given day whose VISIBLE_PARA_CONDUCTOR is 0 or
            // null; only the columns that identify each service are returned.
            string strSQL = @"SELECT TIPO, COD_SERV, SERIE_FACT, COD_SERV_RUTA FROM V_SERV_UNIFICADA WHERE ID_COMPANY = @ID_COMPANY AND FECHA_SALIDA = @FECHA_SALIDA AND (VISIBLE_PARA_CONDUCTOR = 0 OR VISIBLE_PARA_CONDUCTOR IS NULL)";
            ListaParamsProc lp = new ListaParamsProc();

            // Parámetros
            lp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lp.Add("FECHA_SALIDA", SqlDbType.Date, dia);

            // No try/catch; errors reach the caller unchanged.
            return InterfaceSQL.EjecutarConsultaSQL(strSQL, lp);
        }

        public DataTable ConsultaBackgroundServiciosPorTipoYCliente(System.Data.SqlClient.SqlConnection sqlConn, int CodCliente)
        {
            ListaParamsProc lp = new ListaParamsProc();
            lp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lp.Add("COD_CLIENTE", SqlDbType.Int, CodCliente);
            // Counts a client's services per service type and year, from SERV_DISCRE and from
            // route repetitions joined through SERV_RUTA, over the last four calendar years, then
            // PIVOTs the years into columns. PIVOT needs the column names written into the SQL, so
            // they start as {ANO1}..{ANO4} and are filled in below.
            string strSQL = @"SELECT * FROM ( 
	SELECT ST.DESCRIPCION AS SERVICIO_TIPO, COUNT(*) AS NUM_SERVICIOS, YEAR(SD.FECHA_SALIDA) AS ANO 
	FROM SERVICIO_TIPO ST 
	JOIN SERV_DISCRE SD ON (ST.ID_COMPANY=SD.ID_COMPANY AND ST.COD_SERVICIO_TIPO=SD.COD_SERVICIO_TIPO) 
	WHERE SD.ID_COMPANY = @ID_COMPANY 
	AND SD.COD_CLIENTE = @COD_CLIENTE 
	AND YEAR(SD.FECHA_SALIDA) >= YEAR(GETDATE()) - 3 
	GROUP BY ST.DESCRIPCION, YEAR(SD.FECHA_SALIDA) 
	UNION ALL 
	SELECT ST.DESCRIPCION AS SERVICIO_TIPO, COUNT(*) AS NUM_SERVICIOS, YEAR(SR.FECHA_SALIDA) AS ANO 
	FROM SERVICIO_TIPO ST 
	JOIN SERV_RUTA SRU ON (ST.ID_COMPANY=SRU.ID_COMPANY AND ST.COD_SERVICIO_TIPO=SRU.COD_SERVICIO_TIPO) 
	JOIN SERV_REITERACION SR ON (SRU.ID_COMPANY=SR.ID_COMPANY AND SRU.COD_SERV_RUTA=SR.COD_SERV_RUTA) 
	WHERE SR.ID_COMPANY = @ID_COMPANY 
	AND SRU.COD_CLIENTE = @COD_CLIENTE 
	AND YEAR(SR.FECHA_SALIDA) >= YEAR(GETDATE()) - 3 
	GROUP BY ST.DESCRIPCION, YEAR(SR.FECHA_SALIDA) ) AS SUBQUERY1 PIVOT ( 
	SUM(NUM_SERVICIOS) 
	FOR ANO IN ([{ANO1}], [{ANO2}], [{ANO3}], [{ANO4}]) ) AS P option(recompile)";

            // Fills the four pivot columns with consecutive years from three years back to this
            // one: with current year Y they become [Y-3], [Y-2], [Y-1] and [Y], matching YEAR(...)
            // >= YEAR(GETDATE()) - 3. A type with no services in a year shows null in that column.
            int Ano = DateTime.Today.Year - 3;
            strSQL = strSQL.Replace("{ANO1}", Ano.ToString());
            Ano++;
            strSQL = strSQL.Replace("{ANO2}", Ano.ToString());
            Ano++;
            strSQL = strSQL.Replace("{ANO3}", Ano.ToString());
            Ano++;
            strSQL = strSQL.Replace("{ANO4}", Ano.ToString());

            // Runs on the SqlConnection passed in by the caller, with a null transaction.
            return InterfaceSQL.EjecutarConsultaSQL(strSQL, lp, (System.Data.SqlClient.SqlTransaction)null, sqlConn, false);
        }

        public DataTable ConsultaValoracionDeHoras(DateTime FechaIni, DateTime FechaFin, int CodConductor, bool Discrecionales, bool Reiteracion)
        {
            // Discretionary block: services that depart and arrive entirely inside the range, with
            // vehicle and first driver both of type 'P', plus their closing times from
            // SERV_DISCRE_CIERRE when present. {CONDUCTOR_DISCRE} is where the driver condition
            // goes.
            string strSQL_ValoracionDeHorasDiscrecionales =
            @"SELECT 'DISCRE' AS TIPO, SD.COD_SERV_DISCRE AS CODIGO, SD.COD_SERV_DISCRE AS CODIGO_DISPLAY, SD.SERIE_FACT, SD.FECHA_SALIDA, SD.DESCRIPCION, 
 CONCAT(C.COD_CLIENTE,' - ',C.NOMBRE) AS CLIENTE, CONCAT(V.COD_VEHICULO,' - ',V.MATRICULA) AS VEHICULO, 
 CONCAT(CON.COD_CONDUCTOR,' - ',CON.NOMBRE) AS CONDUCTOR, CON.COD_CONDUCTOR, 
 SD.HORA_SALIDA, SD.FECHA_LLEGADA, SD.HORA_LLEGADA, 
 SDC.FECHA_INI AS CIERRE_FECHA_SALIDA, SDC.HORA_SALIDA AS CIERRE_HORA_SALIDA, 
 SDC.FECHA_FIN AS CIERRE_FECHA_LLEGADA, SDC.HORA_LLEGADA AS CIERRE_HORA_LLEGADA, SD.VALORACION_HORAS 
 FROM SERV_DISCRE SD 
 JOIN CLIENTE C ON (SD.ID_COMPANY=C.ID_COMPANY AND SD.COD_CLIENTE=C.COD_CLIENTE)
 JOIN VEHICULO V ON (SD.ID_COMPANY=V.ID_COMPANY AND SD.COD_VEHICULO=V.COD_VEHICULO) 
 JOIN CONDUCTOR CON ON(SD.ID_COMPANY=CON.ID_COMPANY AND SD.COD_CONDUCTOR_1=CON.COD_CONDUCTOR) 
 LEFT JOIN SERV_DISCRE_CIERRE SDC ON (SD.ID_COMPANY=SDC.ID_COMPANY AND SD.COD_SERV_DISCRE=SDC.COD_SERV_DISCRE AND SD.SERIE_FACT=SDC.SERIE_FACT) 
 WHERE SD.ID_COMPANY = @ID_COMPANY 
 AND SD.FECHA_SALIDA >= @FECHA_INI  
 AND SD.FECHA_LLEGADA <= @FECHA_FIN 
 AND V.TIPO = 'P'
 AND CON.TIPO = 'P'
 {CONDUCTOR_DISCRE} ";

            // Repetition block with the same columns in the same order; description, client and
            // invoice series come from the route, CODIGO is the repetition code and CODIGO_DISPLAY
            // the route code.
            string strSQL_ValoracionDeHorasReiteracion =
            @"SELECT 'REITERACION' AS TIPO, SRE.COD_SERV_REITERACION AS CODIGO, SRU.COD_SERV_RUTA AS CODIGO_DISPLAY, SRU.SERIE_FACT, SRE.FECHA_SALIDA, SRU.DESCRIPCION, 
 CONCAT(C.COD_CLIENTE,' - ', C.NOMBRE) AS CLIENTE, CONCAT(V.COD_VEHICULO,' - ',V.MATRICULA) AS VEHICULO, 
 CONCAT(CON.COD_CONDUCTOR,' - ',CON.NOMBRE) AS CONDUCTOR, CON.COD_CONDUCTOR, 
 SRE.HORA_SALIDA, SRE.FECHA_LLEGADA, SRE.HORA_LLEGADA, 
 SREC.FECHA_INI AS CIERRE_FECHA_SALIDA, SREC.HORA_SALIDA AS CIERRE_HORA_SALIDA, 
 SREC.FECHA_FIN AS CIERRE_FECHA_LLEGADA, SREC.HORA_LLEGADA AS CIERRE_HORA_LLEGADA, SRE.VALORACION_HORAS 
 FROM SERV_REITERACION SRE 
 JOIN SERV_RUTA SRU ON (SRE.ID_COMPANY=SRU.ID_COMPANY AND SRE.COD_SERV_RUTA=SRU.COD_SERV_RUTA)
 JOIN CLIENTE C ON (SRU.ID_COMPANY=C.ID_COMPANY AND SRU.COD_CLIENTE=C.COD_CLIENTE)
 JOIN VEHICULO V ON (SRE.ID_COMPANY=V.ID_COMPANY AND SRE.COD_VEHICULO=V.COD_VEHICULO) 
 JOIN CONDUCTOR CON ON (SRE.ID_COMPANY=CON.ID_COMPANY AND SRE.COD_CONDUCTOR=CON.COD_CONDUCTOR)
 LEFT JOIN SERV_REITERACION_CIERRE SREC ON (SRE.ID_COMPANY=SREC.ID_COMPANY AND SRE.COD_SERV_REITERACION=SREC.COD_SERV_REITERACION) 
 WHERE SRE.ID_COMPANY = @ID_COMPANY 
 AND SRE.FECHA_SALIDA >= @FECHA_INI  
 AND SRE.FECHA_LLEGADA <= @FECHA_FIN 
 AND V.TIPO = 'P'
 AND CON.TIPO = 'P'
 {CONDUCTOR_REITERACION} ";

            // Template for the final statement. The three placeholders are filled according to the
            // two flags, and UNION ALL is written only when both blocks are present.
            string strSQL =
            @"{DISCRECIONALES} {UNION} {REITERACION} ORDER BY FECHA_SALIDA ASC";

            // Comprobamos que tipo de servicio ha selccionado, en caso de que ninguno o todos no hacemos nada
            if (Discrecionales && !Reiteracion)
            {
                // Discrecionales
                strSQL = strSQL.Replace("{DISCRECIONALES}", strSQL_ValoracionDeHorasDiscrecionales).Replace("{UNION}", string.Empty).Replace("{REITERACION}", string.Empty);
            }
            else if (!Discrecionales && Reiteracion)
            {
                // Reiteracion
                strSQL = strSQL.Replace("{DISCRECIONALES}", string.Empty).Replace("{UNION}", string.Empty).Replace("{REITERACION}", strSQL_ValoracionDeHorasReiteracion);
            }
            else if (Discrecionales && Reiteracion)
            {
                // Todos
                strSQL = strSQL.Replace("{DISCRECIONALES}", strSQL_ValoracionDeHorasDiscrecionales).Replace("{UNION}", "UNION ALL").Replace("{REITERACION}", strSQL_ValoracionDeHorasReiteracion);
            }

            // A positive code adds the driver condition to whichever blocks were inserted; zero or
            // a negative value clears both slots. COD_CONDUCTOR is bound in every case, even when
            // no condition reads it.
            if (CodConductor > 0)
            {
                strSQL = strSQL.Replace("{CONDUCTOR_DISCRE}", "AND SD.COD_CONDUCTOR_1 = @COD_CONDUCTOR");
                strSQL = strSQL.Replace("{CONDUCTOR_REITERACION}", "AND SRE.COD_CONDUCTOR = @COD_CONDUCTOR");
            }
            else
            {
                strSQL = strSQL.Replace("{CONDUCTOR_DISCRE}", string.Empty);
                strSQL = strSQL.Replace("{CONDUCTOR_REITERACION}", string.Empty);
            }

            ListaParamsProc lp = new ListaParamsProc();

            // Parámetros
            lp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lp.Add("FECHA_INI", SqlDbType.Date, FechaIni);
            lp.Add("FECHA_FIN", SqlDbType.Date, FechaFin);
            lp.Add("COD_CONDUCTOR", SqlDbType.Int, CodConductor);

            // No try/catch; a failing statement reaches the caller as InterfaceSQL throws it.
            return InterfaceSQL.EjecutarConsultaSQL(strSQL, lp);
        }

        public DataTable ConsultaKilometrajeConductor(DateTime FechaIni, DateTime FechaFin, int CodConductor, bool discrecional, bool reiteracion)
        {

            string strSQL = "";
            if (discrecional)
            {
                // Discretionary block; it opens the outer SELECT * FROM ( that is closed at the
                // end. It reads SERV_DISCRE_CIERRE closings that have a known driver and a closing
                // span overlapping the interval, and computes KM_RECORRIDO as end minus start,
                // e.g. 80450 - 80300 = 150.
                strSQL += @"SELECT * FROM (
	SELECT 'D' AS TIPO_SERVICIO, C.NOMBRE, C.COD_CONDUCTOR AS COD_CONDUCTOR, V.COD_VEHICULO, V.MATRICULA, SD.COD_SERV_DISCRE AS COD_DISCRE, SD.SERIE_FACT, '' AS COD_RUTA, SD.DESCRIPCION, SDC.KMS_INICIO, SDC.KMS_FIN, (SDC.KMS_FIN - SDC.KMS_INICIO) AS KM_RECORRIDO, SDC.FECHA_INI AS FECHA_INI, SDC.FECHA_FIN, SD.HORA_SALIDA AS HORA_SALIDA
	FROM SERV_DISCRE_CIERRE SDC 
	LEFT JOIN SERV_DISCRE SD ON (SD.ID_COMPANY=SDC.ID_COMPANY AND SD.COD_SERV_DISCRE=SDC.COD_SERV_DISCRE AND SDC.SERIE_FACT=SD.SERIE_FACT) 
	LEFT JOIN CONDUCTOR C ON (SD.ID_COMPANY=C.ID_COMPANY AND C.COD_CONDUCTOR=SD.COD_CONDUCTOR_1)
	LEFT JOIN VEHICULO V ON(SD.ID_COMPANY= V.ID_COMPANY AND SD.COD_VEHICULO= V.COD_VEHICULO)
	WHERE SDC.ID_COMPANY = @ID_COMPANY
	AND C.COD_CONDUCTOR IS NOT NULL
	AND SDC.FECHA_INI <= @INTERVALO_FIN
	AND SDC.FECHA_FIN >= @INTERVALO_INI
	{FILTROS} "; // Se utiliza el parámetro FECHA_INI para saber en que día sucadio el servicio en cuestión
            }

            // With both flags the blocks are combined by UNION, which also removes fully identical
            // rows; with only repetitions, the outer SELECT * FROM ( is opened here instead.
            if (discrecional && reiteracion) strSQL += "UNION ";
            else if(!discrecional && reiteracion) strSQL += "SELECT * FROM (   ";

            if (reiteracion)
            {
                // Repetition block in the same column order; COD_DISCRE carries the repetition
                // code, COD_RUTA the route code, and the series column is an empty string.
                strSQL += @"SELECT 'R' AS TIPO_SERVICIO, C.NOMBRE, C.COD_CONDUCTOR AS COD_CONDUCTOR, V.COD_VEHICULO, V.MATRICULA, SR.COD_SERV_REITERACION AS COD_DISCRE, '' AS SERIEFACT, SR.COD_SERV_RUTA AS COD_RUTA, SRU.DESCRIPCION , SRC.KMS_INICIO, SRC.KMS_FIN, (SRC.KMS_FIN - SRC.KMS_INICIO) AS KM_RECORRIDO, SRC.FECHA_INI AS FECHA_INI, SRC.FECHA_FIN, SR.HORA_SALIDA AS HORA_SALIDA
	FROM SERV_REITERACION_CIERRE SRC 
	LEFT JOIN SERV_REITERACION SR ON (SR.ID_COMPANY=SRC.ID_COMPANY AND SR.COD_SERV_REITERACION=SRC.COD_SERV_REITERACION) 
	LEFT JOIN CONDUCTOR C ON (SR.ID_COMPANY=C.ID_COMPANY AND C.COD_CONDUCTOR=SR.COD_CONDUCTOR)
	LEFT JOIN SERV_RUTA SRU ON (SRU.ID_COMPANY=SR.ID_COMPANY AND SRU.COD_SERV_RUTA=SR.COD_SERV_RUTA)
	LEFT JOIN VEHICULO V ON (SR.ID_COMPANY=V.ID_COMPANY AND SR.COD_VEHICULO=V.COD_VEHICULO)
	WHERE SRC.ID_COMPANY = @ID_COMPANY
	AND C.COD_CONDUCTOR IS NOT NULL
	AND SRC.FECHA_INI <= @INTERVALO_FIN
	AND SRC.FECHA_FIN >= @INTERVALO_INI
	{FILTROS2} "; // Se utiliza el parámetro FECHA_INI para saber en que día sucadio el servicio en cuestión
            }

            ListaParamsProc lp = new ListaParamsProc();
            lp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lp.Add("INTERVALO_INI", SqlDbType.Date, FechaIni);
            lp.Add("INTERVALO_FIN", SqlDbType.Date, FechaFin);

            string FILTROS = string.Empty;
            string FILTROS2 = string.Empty;

            // A positive code adds a driver condition to each block through its own placeholder,
            // {FILTROS} or {FILTROS2}. Their names do not collide, because "{FILTROS}" with its
            // closing brace never matches inside "{FILTROS2}", and the Replace calls below also
            // clear any placeholder left unfilled.
            if (CodConductor > 0)
            {
                lp.Add("COD_CONDUCTOR", SqlDbType.Int, CodConductor);
                FILTROS += "AND SD.COD_CONDUCTOR_1 = @COD_CONDUCTOR ";
                FILTROS2 += "AND SR.COD_CONDUCTOR = @COD_CONDUCTOR ";
            }

            strSQL = strSQL.Replace("{FILTROS}", FILTROS);
            strSQL = strSQL.Replace("{FILTROS2}", FILTROS2);
            // Skipped when neither block was added; otherwise the derived table is closed as S and
            // sorted by driver, closing start date and departure hour.
            if(strSQL != "") strSQL += " ) S ORDER BY COD_CONDUCTOR ASC, FECHA_INI ASC, HORA_SALIDA ASC";

            return InterfaceSQL.EjecutarConsultaSQL(strSQL, lp);
        }

        public DataTable ConductoresDiasNoTrabajados(DateTime FechaIni, DateTime FechaFin, int codConductor, int codBase)
        {
            DataTable dt = new DataTable();
            // Driver absences from CONDUCTOR_INCIDENCIA whose FECHA..FECHA_HASTA span overlaps the
            // range, with incident type, driver name and base. LEFT JOINs keep incidents whose
            // type, driver or base row is missing, and the GROUP BY over every selected column
            // collapses identical rows.
            string strSQL =
@"SELECT CI.COD_CONDUCTOR, C.NOMBRE, CIT.DESCRIPCION, CI.FECHA, CI.HORA_INI, CI.FECHA_HASTA, CI.HORA_FIN, C.COD_BASE, B.DESCRIPCION AS NOMBRE_BASE, CI.OBSERVACIONES FROM CONDUCTOR_INCIDENCIA CI LEFT JOIN CONDUCTOR_INCIDENCIA_TIPO CIT ON (CIT.ID_COMPANY=CI.ID_COMPANY AND CIT.COD_CONDUCTOR_INCIDENCIA_TIPO=CI.COD_CONDUCTOR_INCIDENCIA_TIPO) LEFT JOIN CONDUCTOR C ON (C.ID_COMPANY=CI.ID_COMPANY AND C.COD_CONDUCTOR=CI.COD_CONDUCTOR) LEFT JOIN BASE B ON (B.ID_COMPANY=C.ID_COMPANY AND B.COD_BASE=C.COD_BASE) WHERE CI.ID_COMPANY=@ID_COMPANY AND CI.COD_CONDUCTOR IS NOT NULL AND CI.FECHA <= @FECHA_FIN AND CI.FECHA_HASTA >= @FECHA_INI {FILTROS} GROUP BY CI.COD_CONDUCTOR, C.NOMBRE, CI.FECHA, CI.HORA_INI, CI.FECHA_HASTA, CI.HORA_FIN, CIT.DESCRIPCION, C.COD_BASE, B.DESCRIPCION, CI.OBSERVACIONES ORDER BY CI.FECHA ASC, CI.HORA_INI ASC, CI.FECHA_HASTA ASC";
            ListaParamsProc lp = new ListaParamsProc();

            // Parámetros
            lp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lp.Add("FECHA_INI", SqlDbType.Date, FechaIni);
            lp.Add("FECHA_FIN", SqlDbType.Date, FechaFin);

            string FILTROS = string.Empty;

            // The base and driver filters are independent and can both apply; each adds its
            // condition and its parameter together before {FILTROS} is replaced.
            if (codBase > 0)
            {
                lp.Add("COD_BASE", SqlDbType.Int, codBase);
                FILTROS += "AND C.COD_BASE = @COD_BASE ";
            }

            if (codConductor > 0)
            {
                lp.Add("COD_CONDUCTOR", SqlDbType.Int, codConductor);
                FILTROS += "AND C.COD_CONDUCTOR = @COD_CONDUCTOR ";
            }

            strSQL = strSQL.Replace("{FILTROS}", FILTROS);

            try
            {
                // Consultar datos
                dt = InterfaceSQL.EjecutarConsultaSQL(strSQL, lp);
            }
            catch (Exception)
            { }

            return dt;
        }

        public DataTable ConsultaTodosLosServiciosDelDia(DateTime Dia, int CodConductor)
        {
            // Services of the driver, in either slot, whose date span contains Dia; unlike
            // ConsultaLiquidacionConductores, nothing is ordered or de-duplicated.
            string strSQL =
                @"SELECT TIPO, SERIE_FACT, LIQUIDADO_CONDUCTOR, CASE WHEN TIPO = 'DISCRE' THEN COD_SERV ELSE COD_SERV_RUTA END AS COD_SERV,COD_SERV AS CODIGO, FECHA_SALIDA,HORA_SALIDA, NOMBRE_CLIENTE, DESCRIPCION, DESCRIPCION_SERVICIO_TIPO, TIPO_VEHICULO_DESCRIPCION, NUM_PLAZAS, IMPORTE_CONDUCTOR FROM V_SERV_UNIFICADA WHERE ID_COMPANY = @ID_COMPANY AND (COD_CONDUCTOR_1 = @COD_CONDUCTOR OR COD_CONDUCTOR_2 = @COD_CONDUCTOR) AND FECHA_SALIDA <= @DIA AND FECHA_LLEGADA >= @DIA ";
            ListaParamsProc lp = new ListaParamsProc();

            // Parámetros
            lp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lp.Add("COD_CONDUCTOR", SqlDbType.Int, CodConductor);
            lp.Add("DIA", SqlDbType.Date, Dia);

            DataTable dt = new DataTable();

            try
            {
                // Consultar datos
                dt = InterfaceSQL.EjecutarConsultaSQL(strSQL, lp);
            }
            catch (Exception)
            { }

            return dt;
        }

        public DataTable ConsultaTodosLosServiciosDelPeriodo(DateTime FechaIni, DateTime FechaFin, int CodConductor)
        {
            DataTable dt;
            ListaParamsProc lp = new ListaParamsProc();
            // Services of the driver in either slot whose span overlaps the period: departing on
            // or before FECHA_FIN and arriving on or after FECHA_INI.
            string strSQL =
@"SELECT 
	TIPO,
	SERIE_FACT,
	LIQUIDADO_CONDUCTOR,
	CASE
		WHEN TIPO = 'DISCRE' THEN COD_SERV
		ELSE COD_SERV_RUTA
	END as COD_SERV,
	COD_SERV as CODIGO,
	FECHA_SALIDA,
	HORA_SALIDA,
	FECHA_LLEGADA,
	HORA_LLEGADA,
	NOMBRE_CLIENTE,
	DESCRIPCION,
	DESCRIPCION_SERVICIO_TIPO,
	TIPO_VEHICULO_DESCRIPCION,
	NUM_PLAZAS,
	IMPORTE_CONDUCTOR,
	REFERENCIA,
	COD_VEHICULO,
	MATRICULA,
	NOMBRE_CLIENTE
FROM
	V_SERV_UNIFICADA
WHERE
	ID_COMPANY = @ID_COMPANY
	AND 
	(
		COD_CONDUCTOR_1 = @COD_CONDUCTOR
		OR COD_CONDUCTOR_2 = @COD_CONDUCTOR
	)
	AND FECHA_SALIDA <= @FECHA_FIN
	AND FECHA_LLEGADA >= @FECHA_INI
";
            try
            {
                // Parámetros
                lp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                lp.Add("COD_CONDUCTOR", SqlDbType.Int, CodConductor);
                lp.Add("FECHA_INI", SqlDbType.Date, FechaIni);
                lp.Add("FECHA_FIN", SqlDbType.Date, FechaFin);

                // Consultar datos
                dt = InterfaceSQL.EjecutarConsultaSQL(strSQL, lp);
            }
            catch (Exception ex)
            {
                // Lanzar exception manejado en la capa negocio
                throw ex;
            }
            return dt;
        }

        public DataTable ConsultaTodosLosServiciosConCierreDelPeriodo(Dictionary<string, object> Filtros)
        {
            DataTable dt;
            ListaParamsProc lp = new ListaParamsProc();
            // Discretionary part: every SERV_DISCRE service of the company with its closing data,
            // service type and client, all through LEFT JOINs so a missing closing or lookup
            // leaves nulls. COD_SERVICIO_TIPO is uppercased, and {FILTROS} stays in the text until
            // the three parts are combined.
            string strSQL =
            @"SELECT 
	'DISCRECIONAL' as TIPO,
	S.COD_SERV_DISCRE as COD_SERVICIO,
	S.SERIE_FACT,
	NULL as COD_RUTA,
	S.DESCRIPCION,
	UPPER(S.COD_SERVICIO_TIPO) as COD_SERVICIO_TIPO, 
    ST.DESCRIPCION as SERVICIO_TIPO_DESCRIPCION, 
    CLI.COD_CLIENTE, 
    CLI.NOMBRE as CLIENTE,
	S.COD_CONDUCTOR_1 as COD_CONDUCTOR_1,
	S.COD_CONDUCTOR_2 as COD_CONDUCTOR_2,
	S.FECHA_SALIDA as FECHA_SALIDA_SERVICIO,
	S.FECHA_LLEGADA as FECHA_LLEGADA_SERVICIO,
	S.HORA_PRESENTACION as HORA_PRESENTACION_SERVICIO,
	S.HORA_SALIDA as HORA_SALIDA_SERVICIO,
	S.HORA_LLEGADA as HORA_LLEGADA_SERVICIO,
	SC.FECHA_INI as FECHA_SALIDA_CIERRE,
	SC.FECHA_FIN as FECHA_LLEGADA_CIERRE,
	SC.HORA_PRESENTA as HORA_PRESENTACION_CIERRE,
	SC.HORA_SALIDA as HORA_SALIDA_CIERRE,
	SC.HORA_LLEGADA as HORA_LLEGADA_CIERRE
FROM
	SERV_DISCRE S
	LEFT JOIN SERV_DISCRE_CIERRE SC ON 
	(
		S.ID_COMPANY = SC.ID_COMPANY
		AND S.COD_SERV_DISCRE = SC.COD_SERV_DISCRE
		AND S.SERIE_FACT = SC.SERIE_FACT
	)
	LEFT JOIN SERVICIO_TIPO ST ON (
      S.ID_COMPANY = ST.ID_COMPANY
		AND S.COD_SERVICIO_TIPO = ST.COD_SERVICIO_TIPO
	) 
	LEFT JOIN CLIENTE CLI ON (
      S.ID_COMPANY = CLI.ID_COMPANY
		AND S.COD_CLIENTE = CLI.COD_CLIENTE
	)
WHERE
	S.ID_COMPANY = @ID_COMPANY
	{FILTROS}
";
            // Shared template for plain routes and regular lines. {TIPO} is later replaced by a
            // literal TIPO column followed by a comma, and COD_CONDUCTOR_2 is NULL because a
            // repetition has a single COD_CONDUCTOR.
            string strSQL_Rutas =
@"SELECT  {TIPO}  S.COD_SERV_REITERACION as COD_SERVICIO,  NULL as SERIE_FACT,  S.COD_SERV_RUTA as COD_RUTA,  R.DESCRIPCION,
	UPPER(R.COD_SERVICIO_TIPO) as COD_SERVICIO_TIPO, 
    ST.DESCRIPCION as SERVICIO_TIPO_DESCRIPCION, 
    CLI.COD_CLIENTE, 
    CLI.NOMBRE as CLIENTE,
	S.COD_CONDUCTOR as COD_CONDUCTOR_1,
	NULL as COD_CONDUCTOR_2, 
	S.FECHA_SALIDA as FECHA_SALIDA_SERVICIO, 
	S.FECHA_LLEGADA as FECHA_LLEGADA_SERVICIO, 
	S.HORA_PRESENTA as HORA_PRESENTACION_SERVICIO, 
	S.HORA_SALIDA as HORA_SALIDA_SERVICIO, 
	S.HORA_LLEGADA as HORA_LLEGADA_SERVICIO, 
	SC.FECHA_INI as FECHA_SALIDA_CIERRE, 
	SC.FECHA_FIN as FECHA_LLEGADA_CIERRE, 
	SC.HORA_PRESENTA as HORA_PRESENTACION_CIERRE, 
	SC.HORA_SALIDA as HORA_SALIDA_CIERRE, 
	SC.HORA_LLEGADA as HORA_LLEGADA_CIERRE
FROM
	SERV_REITERACION S
	JOIN SERV_RUTA R ON 
	(
		S.ID_COMPANY = R.ID_COMPANY
		AND S.COD_SERV_RUTA = R.COD_SERV_RUTA
	)
	LEFT JOIN SERV_REITERACION_CIERRE SC ON 
	(
		S.ID_COMPANY = SC.ID_COMPANY
		AND S.COD_SERV_REITERACION = SC.COD_SERV_REITERACION
	)
	LEFT JOIN SERVICIO_TIPO ST ON 
	(
		R.ID_COMPANY = ST.ID_COMPANY
		AND R.COD_SERVICIO_TIPO = ST.COD_SERVICIO_TIPO
	) 
	LEFT JOIN CLIENTE CLI ON (
      R.ID_COMPANY = CLI.ID_COMPANY
		AND R.COD_CLIENTE = CLI.COD_CLIENTE
	)
WHERE
	S.ID_COMPANY = @ID_COMPANY
	{FILTROS}
";
            // Filtros must not be null: ContainsKey on null throws, and like any other error it is
            // rethrown carrying only its message.
            try
            {
                //PARA VER OTROS SERVICIOS DE OTROS CONDUCTORES RELACIONADOS CON EL CONDUCTOR DE ALGUN SERVICIO DE GEOACTIO
                if (Filtros.ContainsKey("COD_CONDUCTOR_IN"))
                {
                    // Solo se admiten códigos numéricos en la lista
                    List<string> lCodigos = new List<string>();
                    // Splits the comma-separated list and keeps only entries that parse as int, so
                    // '3, x, 12' becomes '3, 12'; the parsed codes are then written into the SQL
                    // as numbers.
                    foreach (string sCodigo in Convert.ToString(Filtros["COD_CONDUCTOR_IN"]).Split(','))
                    {
                        int iCodigo;
                        if (int.TryParse(sCodigo.Trim(), out iCodigo)) lCodigos.Add(iCodigo.ToString());
                    }
                    // With no valid code the list becomes NULL, and IN (NULL) is never true in
                    // SQL, so every part returns no rows instead of failing on an empty IN ().
                    string strFiltroCodConductor = lCodigos.Count > 0 ? string.Join(", ", lCodigos) : "NULL";
                    // Appended after {FILTROS}, so the date conditions later land ahead of this
                    // one. The discretionary part matches either driver slot; the route template
                    // has only one driver column.
                    strSQL += @" AND (
    S.COD_CONDUCTOR_1 IN ( " + strFiltroCodConductor + @" ) 
    OR S.COD_CONDUCTOR_2 IN ( " + strFiltroCodConductor + @" ) ) ";
                    strSQL_Rutas += @" AND S.COD_CONDUCTOR IN ( " + strFiltroCodConductor + @" ) ";
                }

                // Copied before the line condition is added, so the regular-line query inherits
                // the driver filter but receives IS NOT NULL instead of IS NULL; plain routes are
                // labelled 'RUTA' and regular-line routes 'REGULAR'.
                string strQuery_Reguiares = strSQL_Rutas;
                strSQL_Rutas += @" AND R.COD_SERV_RUTA_LINEA_REGULAR IS NULL ";
                strSQL_Rutas = strSQL_Rutas.Replace("{TIPO}", @" 'RUTA' as TIPO, ");
                strQuery_Reguiares += @" AND R.COD_SERV_RUTA_LINEA_REGULAR IS NOT NULL ";
                strQuery_Reguiares = strQuery_Reguiares.Replace("{TIPO}", @" 'REGULAR' as TIPO, ");


                // The three parts are wrapped in one derived table ordered by departure time of
                // day. Each part still contains {FILTROS}, so the single Replace below inserts the
                // date conditions into all three.
                strSQL = @"SELECT * FROM (  " +
                    strSQL + @" UNION ALL " +
                    strSQL_Rutas + @" UNION ALL " +
                    strQuery_Reguiares + @" ) as SUBQUERY " +
                    "ORDER BY \tCONVERT(TIME, HORA_SALIDA_SERVICIO) ASC option(recompile);";

                // Parámetros
                lp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                lp.Add("SERIE_FACT", SqlDbType.VarChar, Globals.SerieFact_Activa);


                string strFiltros = string.Empty;

                // Both date bounds are optional, inclusive and applied to FECHA_LLEGADA; without
                // either key the result covers every service of the company.
                if (Filtros.ContainsKey("FECHA_INI"))
                {
                    lp.Add("FECHA_INI", SqlDbType.Date, Filtros["FECHA_INI"]);
                    strFiltros += " AND S.FECHA_LLEGADA >= @FECHA_INI ";
                }

                if (Filtros.ContainsKey("FECHA_FIN"))
                {
                    lp.Add("FECHA_FIN", SqlDbType.Date, Filtros["FECHA_FIN"]);
                    strFiltros += " AND S.FECHA_LLEGADA <= @FECHA_FIN ";
                }

                strSQL = strSQL.Replace("{FILTROS}", strFiltros);

                // Consultar datos
                dt = InterfaceSQL.EjecutarConsultaSQL(strSQL, lp);
            }
            catch (Exception ex)
            {
                // Lanzar exception manejado en la capa negocio
                throw new Exception(ex.Message);
            }
            return dt;
        }
    }
}
