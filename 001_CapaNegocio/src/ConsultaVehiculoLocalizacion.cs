/*
 * Reads vehicle location records from VEHICULO_LOCALIZACION through InterfaceSQL, scoping each
 * query by company and, for the location table, sending it on Globals.sqlConnGPS. ConsultaGrid
 * returns a filtered, sorted, paged listing, while ConsultaFicha, CargarFicha and Existe look up a
 * single fix by vehicle code and exact timestamp. The latest-position methods work in two steps:
 * they query the location table first, then collect the vehicle codes (and, in one case, user
 * codes) they found and run a second query on the vehicle or driver tables through the
 * InterfaceSQL overload that names no connection. They then merge both results row by row into a
 * new DataTable that carries a five-minute ACTIVO flag. Odometer readings are fetched from the API
 * class and unpacked from its JSON reply into a tuple.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Security.Cryptography;

namespace Capa_Negocio
{
    public class ConsultaVehiculoLocalizacion
    {
		#region Variables Internas...
		/// <summary>
		/// Holds the runtime type name; ConsultaGrid, ConsultaFicha, Existe and RecuperaId prefix
		/// it to the message of any exception they rethrow, so the caller can tell which class
		/// failed.
		/// </summary>
		string _sOrigenError;
		#endregion	
		#region Constructor...
		public ConsultaVehiculoLocalizacion()
        {
            Init();
        }
        
        private void Init()
        {
			_sOrigenError = this.GetType().ToString();
		}
		#endregion	
        #region ConsultaGrid...
		/// <summary>
		/// Recognised Filtros keys are COD_VEHICULO, ORIGEN, FECHA_INI and FECHA_FIN, and any other
		/// key is ignored. OFFSET and NUMREGISTROS go to OFFSET/FETCH, so OFFSET 40 with
		/// NUMREGISTROS 20 returns rows 41 to 60 of the sorted set. A null Filtros fails inside the
		/// try and surfaces as a wrapped Exception.
		/// </summary>
		public DataTable ConsultaGrid(Dictionary<string, object> Filtros, string ORDER, string ORDERDIR, int OFFSET, int NUMREGISTROS)
        {
            DataTable dt=new DataTable();
            ListaParamsProc sqlParametros = new ListaParamsProc();

            sqlParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            sqlParametros.Add("NUMREGISTROS", SqlDbType.Int, NUMREGISTROS);
            sqlParametros.Add("OFFSET", SqlDbType.Int, OFFSET);

            string cQuery = string.Empty;
            
            try
            {
                // The {FILTRO}, {ORDER} and {ORDERDIR} placeholders are replaced as plain text
                // further down. ORDER BY must always be present because SQL Server accepts
                // OFFSET/FETCH only after one.
                cQuery += " SELECT * FROM VEHICULO_LOCALIZACION WHERE ID_COMPANY = @ID_COMPANY {FILTRO} ORDER BY {ORDER} {ORDERDIR} OFFSET @OFFSET ROWS FETCH NEXT @NUMREGISTROS ROWS ONLY";

                // Each filter appends its own " AND ..." clause with a bound parameter, so when
                // the string stays empty only the company condition applies.
                string cFiltro=string.Empty;
                if (Filtros.ContainsKey("COD_VEHICULO"))
                {
                    sqlParametros.Add("COD_VEHICULO", SqlDbType.Int, Convert.ToInt32(Filtros["COD_VEHICULO"]));
                    cFiltro += " AND COD_VEHICULO = @COD_VEHICULO";
                }
                if (Filtros.ContainsKey("ORIGEN"))
                {
                    sqlParametros.Add("ORIGEN", SqlDbType.VarChar, Convert.ToString(Filtros["ORIGEN"]));
                    cFiltro += " AND ORIGEN = @ORIGEN";
                }
                // FECHA_INI and FECHA_FIN are both inclusive bounds on FECHA_HORA, so passing the
                // same value for both returns only fixes stamped at exactly that moment.
                if (Filtros.ContainsKey("FECHA_INI"))
                {
                    sqlParametros.Add("FECHA_INI", SqlDbType.DateTime, Convert.ToDateTime(Filtros["FECHA_INI"]));
                    cFiltro += " AND FECHA_HORA >= @FECHA_INI ";
                }
                if (Filtros.ContainsKey("FECHA_FIN"))
                {
                    sqlParametros.Add("FECHA_FIN", SqlDbType.DateTime, Convert.ToDateTime(Filtros["FECHA_FIN"]));
                    cFiltro += " AND FECHA_HORA <= @FECHA_FIN ";
                }
                
                cQuery=cQuery.Replace("{FILTRO}",cFiltro);

                // Only the three whitelisted column names can reach the SQL text; any other ORDER,
                // including null, sorts by FECHA_HORA. ORDERDIR becomes "DESC" only for a
                // case-insensitive "desc" and becomes "ASC" otherwise, so "down", an empty value
                // or null all give "ASC".
                string columnaOrder = "FECHA_HORA";
                if (ORDERDIR==string.Empty) ORDERDIR="ASC";
                ORDERDIR = string.Equals(ORDERDIR, "DESC", StringComparison.OrdinalIgnoreCase) ? "DESC" : "ASC";
                if (ORDER=="COD_VEHICULO") columnaOrder="COD_VEHICULO";
                else if (ORDER=="FECHA_HORA") columnaOrder="FECHA_HORA";
                else if (ORDER=="ORIGEN") columnaOrder="ORIGEN";

                cQuery=cQuery.Replace("{ORDER}", columnaOrder);
                cQuery=cQuery.Replace("{ORDERDIR}", ORDERDIR);

                dt = InterfaceSQL.EjecutarConsultaSQL(cQuery, sqlParametros,null, Globals.sqlConnGPS, false);
            }
			catch (Exception e) { throw (new Exception(_sOrigenError + e.Message)); }
			return dt;
		}
		#endregion
		#region ConsultaFicha...
		/// <summary>
		/// Matches the timestamp exactly, so a value off by any fraction of a second returns an
		/// empty table.
		/// </summary>
		public DataTable ConsultaFicha(int COD_VEHICULO,DateTime FECHA_HORA)
        {
            DataTable dt=new DataTable();
            ListaParamsProc sqlParametros = new ListaParamsProc();
            try
            {
				sqlParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
				sqlParametros.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);
				sqlParametros.Add("FECHA_HORA", SqlDbType.DateTime, FECHA_HORA);
				dt = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM VEHICULO_LOCALIZACION WHERE ID_COMPANY=@ID_COMPANY AND COD_VEHICULO=@COD_VEHICULO AND FECHA_HORA=@FECHA_HORA;", sqlParametros, null, Globals.sqlConnGPS, false);
            }
			catch (Exception e) { throw (new Exception(_sOrigenError + e.Message)); }
			return dt;
		}
		#endregion
		#region CargarFicha...
		/// <summary>
		/// Each returned row is passed to LlenaDatos in turn. When there are no rows, the caller
		/// gets a fresh VehiculoLocalizacion with its default values, and when there are several,
		/// the last row's values are the ones kept.
		/// </summary>
		public VehiculoLocalizacion CargarFicha(int COD_VEHICULO,DateTime FECHA_HORA)
        {
			VehiculoLocalizacion localizacion= new VehiculoLocalizacion();

            foreach (DataRow dr in this.ConsultaFicha(COD_VEHICULO,FECHA_HORA).Rows)
            {
                localizacion.LlenaDatos(dr);
            }
            return localizacion;
        }
		#endregion
		#region Existe...
		/// <summary>
		/// Takes the company as an argument instead of reading Globals.ID_COMPANY, and returns true
		/// as soon as at least one matching row exists.
		/// </summary>
		public bool Existe(int ID_COMPANY,int COD_VEHICULO,DateTime FECHA_HORA)
        {
			string cQuery;
            DataTable dt;
            ListaParamsProc sqlParametros = new ListaParamsProc();

            cQuery = "SELECT ID_COMPANY FROM VEHICULO_LOCALIZACION WHERE ID_COMPANY=@ID_COMPANY AND COD_VEHICULO=@COD_VEHICULO AND FECHA_HORA=@FECHA_HORA;";
			sqlParametros.Add("ID_COMPANY", SqlDbType.Int, ID_COMPANY);
			sqlParametros.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);
			sqlParametros.Add("FECHA_HORA", SqlDbType.DateTime, FECHA_HORA);
            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(cQuery, sqlParametros, null, Globals.sqlConnGPS, false);
            }
			catch (Exception e) { throw (new Exception(_sOrigenError + e.Message)); }
            if (dt.Rows.Count == 0) return (false);
            return (true);
        }
		#endregion
		#region RecuperaId...
		/// <summary>
		/// An aggregate without GROUP BY yields exactly one row, so the loop runs once. MAX over no
		/// rows gives NULL, which ToString turns into an empty string, and that case returns 0.
		/// </summary>
		public int RecuperaId()
        {

            string cQuery;
            DataTable dt;
            ListaParamsProc sqlParametros = new ListaParamsProc();

			sqlParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			cQuery = "SELECT MAX(ID_COMPANY) AS MAX_REG FROM VEHICULO_LOCALIZACION WHERE ID_COMPANY=@ID_COMPANY";
            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(cQuery, sqlParametros, null, Globals.sqlConnGPS, false);
            }
			catch (Exception e) { throw (new Exception(_sOrigenError + e.Message)); }
            foreach (DataRow dr in dt.Rows)
            {
                string valor = dr["MAX_REG"].ToString();
                if (valor == string.Empty) return (0);
                return (Convert.ToInt32(valor));
            }
			return(0);
        }
		#endregion
		#region ObtenerUltimaPosicion...
		public DataTable ObtenerUltimaPosicion(DateTime Dia)
        {
            string cQuery;
            DataTable dtFecha;
            ListaParamsProc sqlParametros = new ListaParamsProc();

            // The subquery finds each vehicle's newest FECHA_HORA, and the join brings back that
            // fix's coordinates and origin. If two fixes share the newest timestamp, both rows
            // come back.
            cQuery="SELECT VL.COD_VEHICULO, VL.FECHA_HORA, VL.LONGITUD, VL.LATITUD, VL.ORIGEN "+
                "FROM VEHICULO_LOCALIZACION VL JOIN ( "+
	            "SELECT COD_VEHICULO, MAX(FECHA_HORA) AS FECHA_HORA "+
	            "FROM VEHICULO_LOCALIZACION "+
	            "WHERE ID_COMPANY = @ID_COMPANY "+
	            "AND FECHA_HORA >= @DIA "+
	            "GROUP BY COD_VEHICULO "+
                ") AS SUB ON VL.COD_VEHICULO = SUB.COD_VEHICULO AND VL.FECHA_HORA = SUB.FECHA_HORA "+
                "WHERE VL.ID_COMPANY = @ID_COMPANY";

            sqlParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            sqlParametros.Add("DIA", SqlDbType.Date, Dia.AddHours(-24));

            DataTable dtLocalizacion = new DataTable();

            // A failed query is swallowed and leaves an empty table, which makes the method return
            // an empty result.
            try
            {
                dtLocalizacion = InterfaceSQL.EjecutarConsultaSQL(cQuery, sqlParametros,null, Globals.sqlConnGPS,false);
            }
            catch(Exception){ }

            // Builds the literal IN list from the codes found, so rows for vehicles 7 and 12 give
            // "7,12" once the trailing comma is trimmed.
            string cListaCodigo = string.Empty;
            foreach (DataRow dr in dtLocalizacion.Rows)
            {
                cListaCodigo += Convert.ToString(dr["COD_VEHICULO"]) + ",";
            }
            if (cListaCodigo.Length > 0) cListaCodigo = cListaCodigo.TrimEnd(',');
            
            // Only vehicles with TIPO 'P' and ESTADO 'A' are returned here, so located vehicles
            // that fail these conditions drop out of the final table.
            cQuery="SELECT V.COD_VEHICULO, V.MATRICULA, VT.DESCRIPCION AS VEHICULO_TIPO FROM VEHICULO V "+
                "LEFT JOIN VEHICULO_TIPO VT ON (V.ID_COMPANY=VT.ID_COMPANY AND V.COD_VEHICULO_TIPO=VT.COD_VEHICULO_TIPO) "+
                "WHERE V.ID_COMPANY = @ID_COMPANY AND V.COD_VEHICULO IN ("+cListaCodigo+") AND V.TIPO = 'P' AND V.ESTADO = 'A'";

            DataTable dtDatosVehiculo=new DataTable();
            // The vehicle query runs only when at least one code was found, because "IN ()" is not
            // valid SQL. It uses the overload without Globals.sqlConnGPS.
            if (cListaCodigo.Length!=0) {
                try
                {
                    dtDatosVehiculo = InterfaceSQL.EjecutarConsultaSQL(cQuery, sqlParametros);
                }
                catch(Exception){ }
            }

            DataTable dtDatos=new DataTable();
            dtDatos.Columns.Add("COD_VEHICULO", typeof(int));
            dtDatos.Columns.Add("MATRICULA", typeof(string));
            dtDatos.Columns.Add("FECHA_HORA", typeof(DateTime));
            dtDatos.Columns.Add("LONGITUD", typeof(string));
            dtDatos.Columns.Add("LATITUD", typeof(string));
            dtDatos.Columns.Add("ORIGEN", typeof(string));
            dtDatos.Columns.Add("VEHICULO_TIPO", typeof(string));
            dtDatos.Columns.Add("ACTIVO", typeof(bool));

            // The loop walks the vehicle rows, not the location rows, so the output holds only
            // vehicles that the second query returned. Their fix is looked up by code, and the
            // first match is taken.
            foreach (DataRow muestra in dtDatosVehiculo.Rows)
            {
                DataRow rowN = dtDatos.NewRow();

                int codVehiculo=Convert.ToInt32(muestra["COD_VEHICULO"]);
                DataRow rowLocalizacion=dtLocalizacion.Select("COD_VEHICULO = "+codVehiculo)[0];

                rowN["COD_VEHICULO"] = codVehiculo;
                rowN["MATRICULA"] = muestra["MATRICULA"];
                rowN["FECHA_HORA"] = rowLocalizacion["FECHA_HORA"];
                rowN["LONGITUD"] = rowLocalizacion["LONGITUD"];
                rowN["LATITUD"] = rowLocalizacion["LATITUD"];
                rowN["ORIGEN"] = rowLocalizacion["ORIGEN"];
                rowN["VEHICULO_TIPO"] = muestra["VEHICULO_TIPO"];
                DateTime fechaLocalizacion=Convert.ToDateTime(rowN["FECHA_HORA"]);
                DateTime ahora = DateTime.Now;
                // ACTIVO is true when the fix is at most five minutes older than the local clock,
                // so a fix at 10:00 counts as active at 10:04 but not at 10:06. A fix stamped in
                // the future gives negative minutes and also counts as active.
                rowN["ACTIVO"] = ((ahora-fechaLocalizacion).TotalMinutes <= 5 )? true : false;

                dtDatos.Rows.Add(rowN);

            }
            return dtDatos;
        }
		#endregion
		#region ObtenerUltimaPosicionDelVehiculo...
		/// <summary>
		/// Picks the newest row by FECHA_HORA_SERVIDOR rather than FECHA_HORA and returns zero or
		/// one row. Unlike the other lookups, its exceptions reach the caller unwrapped.
		/// </summary>
		public DataTable ObtenerUltimaPosicionDelVehiculo(int CodVehiculo)
        {
            string cQuery="SELECT TOP 1 * FROM VEHICULO_LOCALIZACION WHERE ID_COMPANY = @ID_COMPANY AND COD_VEHICULO = @COD_VEHICULO ORDER BY FECHA_HORA_SERVIDOR DESC";

            ListaParamsProc sqlParametros = new ListaParamsProc();
            sqlParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            sqlParametros.Add("COD_VEHICULO", SqlDbType.Int, CodVehiculo);

            return InterfaceSQL.EjecutarConsultaSQL(cQuery, sqlParametros, null, Globals.sqlConnGPS);
        }
		#endregion
		#region ObtenerRecorridoVehiculo...
		/// <summary>
		/// BETWEEN includes both Inicio and Fin. Points come back in ascending time order, and any
		/// query error yields an empty table.
		/// </summary>
		public DataTable ObtenerRecorridoVehiculo(int CodVehiculo, DateTime Inicio, DateTime Fin)
        {
            string cQuery = "SELECT LONGITUD, LATITUD, FECHA_HORA FROM VEHICULO_LOCALIZACION WHERE ID_COMPANY=@ID_COMPANY AND COD_VEHICULO=@COD_VEHICULO AND FECHA_HORA BETWEEN @INICIO AND @FIN ORDER BY FECHA_HORA ASC";
            
            ListaParamsProc sqlParametros = new ListaParamsProc();
            sqlParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            sqlParametros.Add("COD_VEHICULO", SqlDbType.Int, CodVehiculo);
            sqlParametros.Add("INICIO", SqlDbType.DateTime, Inicio);
            sqlParametros.Add("FIN", SqlDbType.DateTime, Fin);

            DataTable dt = new DataTable();
            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(cQuery, sqlParametros, null, Globals.sqlConnGPS, false);
            }
            catch (Exception) { }
            return dt;
        }
		#endregion
		#region ObtenerUltimaLocalizacion...
		/// <summary>
		/// campo names the grouping column for "latest fix per ..." and is placed directly into the
		/// SQL text. The query runs only when campo is "COD_VEHICULO" or "USUARIO". With any other
		/// value, dtLocalizacion stays empty, and the result is an empty table that still has the
		/// column layout.
		/// </summary>
		public DataTable ObtenerUltimaLocalizacion(string campo)
        {
            string cQuery;
            DateTime diaHora= DateTime.Now;
            // Only fixes from the last 30 days, counted from the local clock, are considered.
            diaHora=diaHora.AddDays(-30);
            // Datos de última localización
            cQuery="SELECT VL.* FROM VEHICULO_LOCALIZACION VL JOIN ( "+
	            "SELECT "+campo+", MAX(FECHA_HORA) AS FECHA_HORA "+
	            "FROM VEHICULO_LOCALIZACION "+
	            "WHERE ID_COMPANY = @ID_COMPANY "+
	            "AND FECHA_HORA >= @DIA_HORA "+
	            "GROUP BY "+campo+") AS SUB ON VL."+campo+" = SUB."+campo+" AND VL.FECHA_HORA = SUB.FECHA_HORA "+
                "WHERE VL.ID_COMPANY = @ID_COMPANY;";

            ListaParamsProc sqlParametros = new ListaParamsProc();
            sqlParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            sqlParametros.Add("DIA_HORA", SqlDbType.DateTime, diaHora);
            DataTable dtLocalizacion = new DataTable();
            if (campo=="COD_VEHICULO" || campo=="USUARIO") dtLocalizacion = InterfaceSQL.EjecutarConsultaSQL(cQuery, sqlParametros,null, Globals.sqlConnGPS,false);

            // Datos de vehiculos
            DataTable dtDatosVehiculo=new DataTable();
            List<string> listaVehiculos=new List<string>();
            // When grouping by USUARIO, the same vehicle code can appear more than once; repeated
            // values in the IN list do not change the vehicle query's result.
            foreach (DataRow dr in dtLocalizacion.Rows) listaVehiculos.Add(Convert.ToString(dr["COD_VEHICULO"]));
            if (listaVehiculos.Count>0) {
                    cQuery="SELECT V.COD_VEHICULO, V.MATRICULA, VT.DESCRIPCION AS VEHICULO_TIPO FROM VEHICULO V "+
                    "LEFT JOIN VEHICULO_TIPO VT ON (V.ID_COMPANY=VT.ID_COMPANY AND V.COD_VEHICULO_TIPO=VT.COD_VEHICULO_TIPO) "+
                    "WHERE V.ID_COMPANY = @ID_COMPANY AND V.COD_VEHICULO IN ("+string.Join(",",listaVehiculos)+");";

                    sqlParametros = new ListaParamsProc();
                    sqlParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                    // Unlike ObtenerUltimaPosicion, this vehicle query has no TIPO or ESTADO
                    // condition, so any vehicle of the company that is still in the table keeps
                    // its plate and type.
                    dtDatosVehiculo=InterfaceSQL.EjecutarConsultaSQL(cQuery, sqlParametros);
            }
            
            // Datos de usuarios /conductores
            DataTable dtDatosUsuario=new DataTable();
            List<string> listaUsuarios=new List<string>();
            List<string> valoresUsuarios=new List<string>();
            // Blank user codes are skipped, and each remaining code gets its own parameter name
            // taken from the list's current size. Users "A", "" and "B" therefore become @USR0="A"
            // and @USR1="B", keeping names and values aligned.
            foreach (DataRow dr in dtLocalizacion.Rows) {
                string codigoUsuario=Convert.ToString(dr["USUARIO"]).Trim();
                if (codigoUsuario !=string.Empty) {
                    listaUsuarios.Add("@USR"+listaUsuarios.Count);
                    valoresUsuarios.Add(codigoUsuario);
                }
            }
            if (listaUsuarios.Count>0) {
                cQuery="SELECT C.COD_CONDUCTOR, C.NOMBRE, C.USR_MARCAJE FROM CONDUCTOR C "+
                    "WHERE C.ID_COMPANY = @ID_COMPANY AND C.USR_MARCAJE IN ("+string.Join(",",listaUsuarios)+") AND C.TIPO = 'P' AND C.ESTADO = 'A';";

                sqlParametros = new ListaParamsProc();
                sqlParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                // The index j matches the numbering used when the names were built, so USRj is
                // bound to valoresUsuarios[j].
                for (int j=0;j<valoresUsuarios.Count;j++) sqlParametros.Add("USR"+j, SqlDbType.VarChar, valoresUsuarios[j]);
                dtDatosUsuario=InterfaceSQL.EjecutarConsultaSQL(cQuery, sqlParametros);
            }

            DataTable dtDatos=new DataTable();
            dtDatos.Columns.Add("COD_VEHICULO", typeof(int));
            dtDatos.Columns.Add("MATRICULA", typeof(string));
            dtDatos.Columns.Add("COD_CONDUCTOR", typeof(int));
            dtDatos.Columns.Add("NOMBRE_CONDUCTOR", typeof(string));
            dtDatos.Columns.Add("FECHA_HORA", typeof(DateTime));
            dtDatos.Columns.Add("LONGITUD", typeof(string));
            dtDatos.Columns.Add("LATITUD", typeof(string));
            dtDatos.Columns.Add("ORIGEN", typeof(string));
            dtDatos.Columns.Add("VEHICULO_TIPO", typeof(string));
            dtDatos.Columns.Add("ACTIVO", typeof(int));

            // Each location row produces at most one output row. The vehicle data and the driver
            // data are looked up separately, and either can be missing.
            for (int i=0;i<dtLocalizacion.Rows.Count;i++){
                string matricula=string.Empty;
                string nombreConductor=string.Empty;
                string tipoVehiculo=string.Empty;
                int codConductor=0;
                int codVehiculo=Convert.ToInt32(dtLocalizacion.Rows[i]["COD_VEHICULO"]);
                string codUsuario=Convert.ToString(dtLocalizacion.Rows[i]["USUARIO"]);
                
                DataRow []fVehiculo=dtDatosVehiculo.Select("COD_VEHICULO = "+codVehiculo);
                if (fVehiculo.Length>0) {
                    matricula=Convert.ToString(fVehiculo[0]["MATRICULA"]);
                    tipoVehiculo=Convert.ToString(fVehiculo[0]["VEHICULO_TIPO"]);
                } else {
                    // When a location's vehicle is absent from the vehicle query, this text is
                    // shown for both plate and type instead of leaving them blank.
                    matricula="Vehiculo ya no disponible";
                    tipoVehiculo="Vehiculo ya no disponible";
                }

                if (listaUsuarios.Count>0) {
                    // Single quotes are doubled so that the DataTable.Select filter expression
                    // still parses when a user code contains one. Only the first matching driver
                    // is used, and codConductor stays 0 when none matches.
                    DataRow []fUsuario=dtDatosUsuario.Select("USR_MARCAJE = '"+codUsuario.Replace("'","''")+"'");
                    if (fUsuario.Length>0) {
                        nombreConductor=Convert.ToString(fUsuario[0]["NOMBRE"]);
                        codConductor=Convert.ToInt32(fUsuario[0]["COD_CONDUCTOR"]);
                    }
                }

                DataRow rowN = dtDatos.NewRow();

                rowN["MATRICULA"]=matricula;
                rowN["NOMBRE_CONDUCTOR"]=nombreConductor;
                rowN["COD_VEHICULO"]=dtLocalizacion.Rows[i]["COD_VEHICULO"];
                rowN["LONGITUD"]=dtLocalizacion.Rows[i]["LONGITUD"];
                rowN["LATITUD"]=dtLocalizacion.Rows[i]["LATITUD"];
                rowN["ORIGEN"]=dtLocalizacion.Rows[i]["ORIGEN"];
                rowN["FECHA_HORA"]=dtLocalizacion.Rows[i]["FECHA_HORA"];
                rowN["VEHICULO_TIPO"]=tipoVehiculo;
                rowN["COD_CONDUCTOR"]=codConductor;
                DateTime fechaLocalizacion=Convert.ToDateTime(rowN["FECHA_HORA"]);
                DateTime ahora = DateTime.Now;
                // Uses the same five-minute rule as ObtenerUltimaPosicion, measured against the
                // local clock.
                rowN["ACTIVO"] = ((ahora-fechaLocalizacion).TotalMinutes <= 5 )? true : false;

                // Grouping by COD_VEHICULO keeps every row, while grouping by USUARIO keeps only
                // rows whose driver was resolved.
                if (campo=="COD_VEHICULO") dtDatos.Rows.Add(rowN);
                if (campo=="USUARIO") {
                    // quitamos los vehiculos que no están asignados a ningún conductor
                    if (codConductor>0) dtDatos.Rows.Add(rowN);
                }
                    
            }

            return dtDatos;
        }
		#endregion
		#region ObtenerVehiculos...
		/// <summary>
		/// Returns active 'P' vehicles that have at least one fix on the calendar day of Dia. Their
		/// type is formatted as "code - description", so type 3 "Van" becomes "3 - Van".
		/// </summary>
		public DataTable ObtenerVehiculos(DateTime Dia)
        {
            ListaParamsProc sqlParametros = new ListaParamsProc();
            sqlParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            sqlParametros.Add("FECHA", SqlDbType.Date, Dia);

            string cQuery= "SELECT DISTINCT VL.COD_VEHICULO FROM VEHICULO_LOCALIZACION VL "+
                "WHERE VL.ID_COMPANY = @ID_COMPANY "+
                "AND CAST(VL.FECHA_HORA AS DATE) = @FECHA ";
            // This first query is not wrapped, so its errors reach the caller, whereas errors from
            // the vehicle query below are swallowed.
            DataTable dtLocalizacion = InterfaceSQL.EjecutarConsultaSQL(cQuery, sqlParametros, null, Globals.sqlConnGPS, false);

            string cListacodigos = "";
            foreach (DataRow dr in dtLocalizacion.Rows)
            {
                cListacodigos += dr["COD_VEHICULO"].ToString() + ",";
            }
            if (cListacodigos.Length > 0) cListacodigos = cListacodigos.Substring(0, cListacodigos.Length - 1);

            cQuery = "SELECT DISTINCT V.COD_VEHICULO, V.MATRICULA, CONCAT(VT.COD_VEHICULO_TIPO, ' - ', VT.DESCRIPCION) AS VEHICULO_TIPO FROM VEHICULO V "+
                "LEFT JOIN VEHICULO_TIPO VT ON (V.ID_COMPANY=VT.ID_COMPANY AND V.COD_VEHICULO_TIPO=VT.COD_VEHICULO_TIPO) "+
                "WHERE V.ID_COMPANY = @ID_COMPANY AND V.TIPO = 'P' AND V.ESTADO='A' AND {FILTRO} ";

            if (dtLocalizacion.Rows.Count > 0)
            {
                cQuery = cQuery.Replace("{FILTRO}", "V.COD_VEHICULO IN (" + cListacodigos + ") ");
            }
            else
            {
                // "1=0" keeps the SQL valid when no vehicle moved that day and returns an empty
                // table that still has its columns.
                cQuery = cQuery.Replace("{FILTRO}", "1=0");
            }

            DataTable datosVehiculo = new DataTable();
            try
            {
                datosVehiculo = InterfaceSQL.EjecutarConsultaSQL(cQuery, sqlParametros);
            }
            catch (Exception) { }
            
            return datosVehiculo; 
        }
		#endregion
		#region ObtenerKilometrajesVehiculoDeProveedor...
		/// <summary>
		/// On an "ok" reply, returns the odometer readings rounded to whole kilometres, the times
		/// of those readings, and the sent and received payload texts. On any other reply,
		/// Recepcion carries the service's message; on an exception it carries a fixed text. In
		/// both failure cases every other field is zero, MinValue or empty.
		/// </summary>
		public (int KmInicio, int KmFin, DateTime, DateTime, string Envio, string Recepcion) ObtenerKilometrajesVehiculoDeProveedor(int codVehiculo, DateTime fechaIni, DateTime fechaFin)
        {
            try
            {
                API api = new API();
                Newtonsoft.Json.Linq.JObject jRespuesta=api.ObtenerKilometrosVehiculoProveedorLocalizacion(codVehiculo, fechaIni, fechaFin);
                
                if (Convert.ToString(jRespuesta["estado"])=="ok") {
                    
                    string envioWS=Convert.ToString(jRespuesta["ENVIO_WS"]);
                    string recepcionWS=Convert.ToString(jRespuesta["RECEPCION_WS"]);
                    
                    // The resultado field is read as a string and parsed again as its own JSON
                    // object.
                    Newtonsoft.Json.Linq.JObject jResultado=Newtonsoft.Json.Linq.JObject.Parse(Convert.ToString(jRespuesta["resultado"]));
                    decimal kmIni=Convert.ToDecimal(jResultado["KMS_INI"]);
                    decimal kmFin=Convert.ToDecimal(jResultado["KMS_FIN"]);
                    // Math.Round on decimal rounds halves to the even neighbour, so 100.5 gives
                    // 100 and 101.5 gives 102.
                    int kmInicioRedondeo=Convert.ToInt32(Math.Round(kmIni));
                    int kmFinalRedondeo=Convert.ToInt32(Math.Round(kmFin));
                    // An empty timestamp becomes DateTime.MinValue, so callers must treat MinValue
                    // as meaning no reading.
                    DateTime dHoraOdometroIni=(Convert.ToString(jResultado["KMS_INI_DATETIME"])==string.Empty) ? DateTime.MinValue : Convert.ToDateTime(jResultado["KMS_INI_DATETIME"]);
                    DateTime dHoraOdometroFin=(Convert.ToString(jResultado["KMS_FIN_DATETIME"])==string.Empty) ? DateTime.MinValue : Convert.ToDateTime(jResultado["KMS_FIN_DATETIME"]);
                    return(kmInicioRedondeo,kmFinalRedondeo,dHoraOdometroIni,dHoraOdometroFin,envioWS,recepcionWS);
                } else {
                    string mensaje=Convert.ToString(jRespuesta["mensaje"]);
                    return(0,0,DateTime.MinValue,DateTime.MinValue,string.Empty,mensaje);
                }

            }
            catch (Exception){
                return(0,0,DateTime.MinValue,DateTime.MinValue,string.Empty,"Error al recuperar kilometrajes");  
            }
        }
		#endregion
	}
}
