/*
 * Reads driver incident rows from CONDUCTOR_INCIDENCIA for the company in Globals.ID_COMPANY. Each
 * method builds SQL text, adds typed parameters to a ListaParamsProc and runs it through
 * InterfaceSQL.EjecutarConsultaSQL, which returns a DataTable. Filtered queries start from a
 * template holding a {FILTROS} or {CONDUCTORES} placeholder, append one AND clause per recognised
 * filter key, and then substitute the placeholder. Comma-separated code and column lists from
 * callers are rebuilt by two private helpers, as integer lists or bracketed identifiers, before
 * being spliced into the SQL. CargarGrid and CargarFicha turn rows into ConductorIncidencia
 * objects through LlenaDatos, and several methods rethrow database errors with the type name
 * stored at construction as a message prefix.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Capa_Negocio
{
	/// <summary>
    /// Clase con consultas capa negocio a la tabla "CONDUCTOR_INCIDENCIA"
    /// </summary>
    public class ConsultaConductorIncidencia
    {
        /// <summary>
        /// Full runtime type name, set by Init. It is prefixed to the message of the exceptions
        /// rethrown by the wrapping catch blocks, with no separator between the two.
        /// </summary>
        string _sOrigenError;

        /// <summary>
        /// Constructor
        /// </summary>
        public ConsultaConductorIncidencia()
        {
            Init();
        }

        /// <summary>
        /// Inicializa los valores
        /// </summary>
        private void Init()
        {
            // GetType returns the runtime type, so a derived class would report its own name,
            // namespace included, for example Capa_Negocio.ConsultaConductorIncidencia.
            _sOrigenError = this.GetType().ToString();
        }

        /// <summary>
        /// Devuelve una lista de códigos enteros separados por comas, descartando lo que no sea numérico
        /// </summary>
        private static string ListaCodigosSegura(string sCodigos)
        {
            // Null or empty input becomes the literal NULL, so a caller's "IN (...)" clause reads
            // "IN (NULL)". That matches no rows instead of producing an empty "IN ()".
            if (string.IsNullOrEmpty(sCodigos))
                return "NULL";

            List<string> lista = new List<string>();
            // Each comma-separated piece is trimmed and parsed, and pieces that are not integers
            // are dropped. For example, "12, 007,abc, ,3" yields "12,7,3", because the text is
            // rebuilt from the parsed values.
            foreach (string sCodigo in sCodigos.Split(','))
            {
                int iCodigo;
                if (int.TryParse(sCodigo.Trim(), out iCodigo))
                    lista.Add(iCodigo.ToString());
            }

            // If no piece parsed, for example "abc", the result is NULL, as it is for empty input.
            return lista.Count > 0 ? string.Join(",", lista) : "NULL";
        }

        /// <summary>
        /// Devuelve una lista de nombres de columna separados por comas, cada uno delimitado entre corchetes
        /// </summary>
        private static string ListaColumnasPivot(string sColumnas)
        {
            // Empty input gives an empty string, so nothing is placed between the PIVOT
            // parentheses.
            if (string.IsNullOrEmpty(sColumnas))
                return string.Empty;

            List<string> lista = new List<string>();
            int i = 0;
            // Tokenizer. Each token is either a bracketed name, which may contain commas and
            // escaped brackets, or a bare name that runs to the next comma.
            while (i < sColumnas.Length)
            {
                // Skips whitespace and commas between tokens, so empty entries such as ",," or a
                // trailing comma add nothing to the list.
                while (i < sColumnas.Length && (char.IsWhiteSpace(sColumnas[i]) || sColumnas[i] == ','))
                    i++;
                if (i >= sColumnas.Length)
                    break;

                StringBuilder sb = new StringBuilder();
                // Bracketed token. Its content is read up to the closing ']'. If no ']' follows,
                // the rest of the string is taken, commas included, so "[a,b" becomes one name,
                // "a,b".
                if (sColumnas[i] == '[')
                {
                    i++;
                    while (i < sColumnas.Length)
                    {
                        if (sColumnas[i] == ']')
                        {
                            // A doubled "]]" inside brackets stands for a literal ']'. It is
                            // stored once here and doubled again when the token is emitted.
                            if (i + 1 < sColumnas.Length && sColumnas[i + 1] == ']')
                            {
                                sb.Append(']');
                                i += 2;
                                continue;
                            }
                            i++;
                            break;
                        }
                        sb.Append(sColumnas[i]);
                        i++;
                    }
                    // Any text between the closing bracket and the next comma is discarded. For
                    // example, "[X] junk,Y" gives the tokens X and Y.
                    while (i < sColumnas.Length && sColumnas[i] != ',')
                        i++;
                }
                else
                {
                    // A bare token ends at the next comma or at the end of the string, and
                    // surrounding spaces are trimmed.
                    int iFin = sColumnas.IndexOf(',', i);
                    if (iFin < 0)
                        iFin = sColumnas.Length;
                    sb.Append(sColumnas.Substring(i, iFin - i).Trim());
                    i = iFin;
                }

                // Every ']' in the name is doubled and the name is wrapped in brackets. For
                // example, input "Baja, [Vac]]x], Otro" traces to "[Baja],[Vac]]x],[Otro]".
                lista.Add("[" + sb.ToString().Replace("]", "]]") + "]");
            }

            return string.Join(",", lista);
        }
		
		/// <summary>
        /// Carga en un DataTable los datos de "CONDUCTOR_INCIDENCIA"
        /// </summary>
        /// <returns></returns>
        public DataTable ConsultaGrid()
        {
            DataTable dt;
            ListaParamsProc oLista = new ListaParamsProc();

            // Every query in the class is scoped to the current company through this parameter.
            oLista.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            try
            {
                // SELECT * returns whatever columns the table has, ordered by incident code.
                dt = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM CONDUCTOR_INCIDENCIA WHERE ID_COMPANY=@ID_COMPANY ORDER BY COD_CONDUCTOR_INCIDENCIA", oLista);
            }
            catch (Exception ex)
            {
                // The original exception is not kept as an inner exception. Only its message
                // survives, after the type-name prefix.
                throw new Exception(_sOrigenError + ex.Message);
            }
            return dt;

        }
     
		/// <summary>
        /// Carga en un DataTable los datos de "CONDUCTOR_INCIDENCIA"
        /// </summary>
        /// <returns></returns>
        public DataTable ConsultaGrid(Dictionary<string, object> Filtros)
        {
            DataTable dt;
            ListaParamsProc oLista = new ListaParamsProc();

            oLista.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            string sFiltrosSQL = string.Empty;

			// Returns one row per incident with driver, company and country details for the grid.
			// Because every join is a LEFT JOIN, incidents whose driver or type is missing are
			// still returned, with nulls in those columns.
			string sSql = "SELECT CI.COD_CONDUCTOR, C.NOMBRE AS NOMBRE_CONDUCTOR, C.NIF AS NIF_CONDUCTOR, C.FECHA_NACIMIENTO AS FECHA_NAC_CONDUCTOR,";
			sSql += " C.FECHA_ALTA_EMPRESA, E.COD_EMPRESA, E.NOMBRE AS EMPRESA, E.DOMICILIO AS DIRECCION_EMPRESA, E.COD_POSTAL,";
			sSql += " E.POBLACION AS POBLACION_EMPRESA, P.NOMBRE_ES AS PAIS_EMPRESA, E.TELEFONO_1 AS TELEFONO_EMPRESA, ";
			sSql += " E.FAX AS FAX_EMPRESA, E.EMAIL AS EMAIL_EMPRESA, CI.COD_CONDUCTOR_INCIDENCIA, CI.FECHA, CI.HORA_INI, CI.FECHA_HASTA, CI.HORA_FIN,";
			sSql += " CI.COD_CONDUCTOR_INCIDENCIA_TIPO, ";
			// NUM_MOTIVO is the number of the first OPC_n flag equal to 1, checked in order 1 to
			// 6. For example, OPC_2 = 1 and OPC_4 = 1 gives 2, and no flag set gives 0.
			sSql += " CASE ";
			sSql += "    WHEN CI.OPC_1 = 1 THEN 1 ";
			sSql += "     WHEN CI.OPC_2 = 1 THEN 2 ";
			sSql += "    WHEN CI.OPC_3 = 1 THEN 3 ";
			sSql += "    WHEN CI.OPC_4 = 1 THEN 4 ";
			sSql += "    WHEN CI.OPC_5 = 1 THEN 5 ";
			sSql += "    WHEN CI.OPC_6 = 1 THEN 6 ";
			sSql += "ELSE 0 ";
			sSql += "END AS NUM_MOTIVO, ";
			sSql += "CIT.DESCRIPCION, ";
			sSql += "CI.OPC_1, CI.OPC_1, CI.OPC_2, CI.OPC_3, CI.OPC_4, CI.OPC_5, CI.OPC_6 ";
			sSql += "FROM CONDUCTOR_INCIDENCIA CI ";
			sSql += "LEFT JOIN CONDUCTOR C ON(C.ID_COMPANY = CI.ID_COMPANY AND C.COD_CONDUCTOR = CI.COD_CONDUCTOR) ";
			sSql += "LEFT JOIN CONDUCTOR_INCIDENCIA_TIPO CIT ON(CIT.ID_COMPANY = CI.ID_COMPANY AND CIT.COD_CONDUCTOR_INCIDENCIA_TIPO = CI.COD_CONDUCTOR_INCIDENCIA_TIPO) ";
			// The company is reached through the driver's C.COD_EMPRESA, so it is the driver's
			// company. It is null when the driver row is missing.
			sSql += "LEFT JOIN EMPRESA E ON(E.ID_COMPANY = C.ID_COMPANY AND E.COD_EMPRESA = C.COD_EMPRESA) ";
			sSql += "LEFT JOIN GALLANEX_PAIS P ON(P.COD_PAIS = E.COD_PAIS) ";
			// Every filter clause appended below starts with "AND " and ends with a space. The
			// space keeps the following ORDER BY separated, both when filters are added and when
			// the placeholder becomes empty.
			sSql += "WHERE CI.ID_COMPANY = @ID_COMPANY {FILTROS}";
			sSql += "ORDER BY COD_CONDUCTOR_INCIDENCIA";

            try
            {
				// Each recognised key adds its own parameter and clause. Unknown keys are ignored,
				// and a value that Convert cannot turn into the expected type throws, which is
				// wrapped by the catch below.
				if (Filtros != null && Filtros.ContainsKey("COD_CONDUCTOR"))
				{
					// The test is on C.COD_CONDUCTOR rather than CI, so with this filter,
					// incidents with no matching driver row drop out of the LEFT JOIN result.
					oLista.Add("COD_CONDUCTOR", SqlDbType.Int, Convert.ToInt32(Filtros["COD_CONDUCTOR"]));
					sFiltrosSQL += "AND C.COD_CONDUCTOR = @COD_CONDUCTOR ";
				}


				ConsultaModulosAcceso oConsultaModulosAcceso = new ConsultaModulosAcceso();
				// COD_BASE is honoured only when the company has access to the BASES module.
				// Otherwise the key is ignored and rows from every base are returned.
				if (oConsultaModulosAcceso.TieneAcceso(Modulos.MODULO.BASES, Globals.ID_COMPANY))
				{
					if (Filtros != null && Filtros.ContainsKey("COD_BASE"))
					{
						oLista.Add("COD_BASE", SqlDbType.Int, Convert.ToInt32(Filtros["COD_BASE"]));
						sFiltrosSQL += "AND C.COD_BASE = @COD_BASE ";
					}	
				}

				if (Filtros != null && Filtros.ContainsKey("COD_CONDUCTOR_INCIDENCIA_TIPO"))
				{
					oLista.Add("COD_CONDUCTOR_INCIDENCIA_TIPO", SqlDbType.Int, Convert.ToInt32(Filtros["COD_CONDUCTOR_INCIDENCIA_TIPO"]));
					sFiltrosSQL += "AND CI.COD_CONDUCTOR_INCIDENCIA_TIPO = @COD_CONDUCTOR_INCIDENCIA_TIPO ";
				}

				// FECHA_MIN and FECHA_MAX are both inclusive and compare only the incident start
				// date, passed as SqlDbType.Date.
				if (Filtros != null && Filtros.ContainsKey("FECHA_MIN"))
				{
					oLista.Add("FECHA_MIN", SqlDbType.Date, Convert.ToDateTime(Filtros["FECHA_MIN"]));
					sFiltrosSQL += "AND CI.FECHA >= @FECHA_MIN ";
				}

				if (Filtros != null && Filtros.ContainsKey("FECHA_MAX"))
				{
					oLista.Add("FECHA_MAX", SqlDbType.Date, Convert.ToDateTime(Filtros["FECHA_MAX"]));
					sFiltrosSQL += "AND CI.FECHA <= @FECHA_MAX ";
				}

				if (Filtros != null && Filtros.ContainsKey("MOTIVO"))
				{
					// The value is forced through Convert.ToInt32 and its digits become part of
					// the column name. For example, 3 gives "AND CI.OPC_3 = 1", and a number with
					// no OPC_ column, such as 7, makes the database reject the query.
					string sMotivo = Convert.ToInt32(Filtros["MOTIVO"]).ToString();
					sFiltrosSQL += "AND CI.OPC_" + sMotivo + " = 1 ";
				}

				if (Filtros != null && Filtros.ContainsKey("COD_EMPRESA"))
				{
					oLista.Add("COD_EMPRESA", SqlDbType.Int, Convert.ToInt32(Filtros["COD_EMPRESA"]));
					// Filters on the driver's company, reached through the join on C.COD_EMPRESA.
					sFiltrosSQL += "AND E.COD_EMPRESA = @COD_EMPRESA ";
				}

				// The placeholder is replaced only after every filter is collected. With no
				// filters it is simply removed.
				sSql = sSql.Replace("{FILTROS}", sFiltrosSQL);

				dt = InterfaceSQL.EjecutarConsultaSQL(sSql, oLista);
				

			}
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            return dt;

        }

        /// <summary>
        /// Carga en un DataTable los datos de "CONDUCTOR_INCIDENCIA"
        /// </summary>
        /// <returns></returns>
        public DataTable ConsultaGrid(int codConductor)
        {
            DataTable dt;
            ListaParamsProc oLista = new ListaParamsProc();

            try
            {
                oLista.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                oLista.Add("COD_CONDUCTOR", SqlDbType.Int, codConductor);

                // The inner JOIN keeps only incidents whose type exists for the company. Results
                // are newest first by date, then by start time, and the type text is exposed as
                // INCIDENCIA_TIPO.
                dt = InterfaceSQL.EjecutarConsultaSQL("SELECT I.*, T.DESCRIPCION AS INCIDENCIA_TIPO FROM CONDUCTOR_INCIDENCIA AS I JOIN CONDUCTOR_INCIDENCIA_TIPO AS T ON(I.ID_COMPANY=T.ID_COMPANY AND I.COD_CONDUCTOR_INCIDENCIA_TIPO=T.COD_CONDUCTOR_INCIDENCIA_TIPO) WHERE I.ID_COMPANY=@ID_COMPANY AND T.ID_COMPANY=@ID_COMPANY AND I.COD_CONDUCTOR=@COD_CONDUCTOR ORDER BY I.FECHA DESC, I.HORA_INI DESC", oLista);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            return dt;

        }
        //Función exportacion
        public DataTable ConsultaGridExportar(Dictionary<string, object> Filtros)
        {
            DataTable dt;
            ListaParamsProc oLista = new ListaParamsProc();

            oLista.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            string sFiltrosSQL = string.Empty;
            // Narrower column set for export. CONVERT(TIME(0)) drops fractional seconds from the
            // start and end times.
            string sSql = "SELECT CI.COD_CONDUCTOR, C.NOMBRE AS NOMBRE_CONDUCTOR, E.NOMBRE AS EMPRESA, CI.FECHA, "; 
			sSql += "CONVERT(TIME(0),CI.HORA_INI) AS HORA_INI, CI.FECHA_HASTA, CONVERT(TIME(0),CI.HORA_FIN) AS HORA_FIN, CIT.DESCRIPCION, CI.OBSERVACIONES ";
			sSql += "FROM CONDUCTOR_INCIDENCIA CI ";
			sSql += "LEFT JOIN CONDUCTOR C ON(C.ID_COMPANY = CI.ID_COMPANY AND C.COD_CONDUCTOR = CI.COD_CONDUCTOR) ";
			sSql += "LEFT JOIN CONDUCTOR_INCIDENCIA_TIPO CIT ON(CIT.ID_COMPANY = CI.ID_COMPANY AND CIT.COD_CONDUCTOR_INCIDENCIA_TIPO = CI.COD_CONDUCTOR_INCIDENCIA_TIPO) ";
			sSql += "LEFT JOIN EMPRESA E ON(E.ID_COMPANY = C.ID_COMPANY AND E.COD_EMPRESA = C.COD_EMPRESA) ";
			sSql += "LEFT JOIN GALLANEX_PAIS P ON(P.COD_PAIS = E.COD_PAIS) ";
			sSql += "WHERE CI.ID_COMPANY = @ID_COMPANY {FILTROS}";
			sSql += "ORDER BY COD_CONDUCTOR_INCIDENCIA";

            try
            {
                // These filter keys and clauses mirror ConsultaGrid(Filtros). A key added to one
                // method is not picked up by the other.
                if (Filtros != null && Filtros.ContainsKey("COD_CONDUCTOR"))
                {
                    oLista.Add("COD_CONDUCTOR", SqlDbType.Int, Convert.ToInt32(Filtros["COD_CONDUCTOR"]));
                    sFiltrosSQL += "AND C.COD_CONDUCTOR = @COD_CONDUCTOR ";
                }

                ConsultaModulosAcceso oConsultaModulosAcceso = new ConsultaModulosAcceso();
                // As in ConsultaGrid(Filtros), the COD_BASE filter depends on access to the BASES
                // module.
                if (oConsultaModulosAcceso.TieneAcceso(Modulos.MODULO.BASES, Globals.ID_COMPANY))
				{
					if (Filtros != null && Filtros.ContainsKey("COD_BASE"))
					{
						oLista.Add("COD_BASE", SqlDbType.Int, Convert.ToInt32(Filtros["COD_BASE"]));
						sFiltrosSQL += "AND C.COD_BASE = @COD_BASE ";
					}	
				}

				if (Filtros != null && Filtros.ContainsKey("COD_CONDUCTOR_INCIDENCIA_TIPO"))
				{
					oLista.Add("COD_CONDUCTOR_INCIDENCIA_TIPO", SqlDbType.Int, Convert.ToInt32(Filtros["COD_CONDUCTOR_INCIDENCIA_TIPO"]));
					sFiltrosSQL += "AND CI.COD_CONDUCTOR_INCIDENCIA_TIPO = @COD_CONDUCTOR_INCIDENCIA_TIPO ";
				}

				if (Filtros != null && Filtros.ContainsKey("FECHA_MIN"))
				{
					oLista.Add("FECHA_MIN", SqlDbType.Date, Convert.ToDateTime(Filtros["FECHA_MIN"]));
					sFiltrosSQL += "AND CI.FECHA >= @FECHA_MIN ";
				}

				if (Filtros != null && Filtros.ContainsKey("FECHA_MAX"))
				{
					oLista.Add("FECHA_MAX", SqlDbType.Date, Convert.ToDateTime(Filtros["FECHA_MAX"]));
					sFiltrosSQL += "AND CI.FECHA <= @FECHA_MAX ";
				}

				if (Filtros != null && Filtros.ContainsKey("MOTIVO"))
				{
					string sMotivo = Convert.ToInt32(Filtros["MOTIVO"]).ToString();
					sFiltrosSQL += "AND CI.OPC_" + sMotivo + " = 1 ";
				}

				if (Filtros != null && Filtros.ContainsKey("COD_EMPRESA"))
				{
					oLista.Add("COD_EMPRESA", SqlDbType.Int, Convert.ToInt32(Filtros["COD_EMPRESA"]));
					sFiltrosSQL += "AND E.COD_EMPRESA = @COD_EMPRESA ";
				}

				// Substitution happens after every filter is collected, as in the grid query.
				sSql = sSql.Replace("{FILTROS}", sFiltrosSQL);

				dt = InterfaceSQL.EjecutarConsultaSQL(sSql, oLista);
                
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            return dt;
        }

        /// <summary>
        /// Carga en un DataTable los datos de "CONDUCTOR_INCIDENCIA"
        /// </summary>
        /// <returns></returns>
        public DataTable ConsultaFicha(int codConductor, int codConductorIncidencia)
        {
            DataTable dt;
            ListaParamsProc oLista = new ListaParamsProc();

            try
            {
                oLista.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                oLista.Add("COD_CONDUCTOR_INCIDENCIA", SqlDbType.Int, codConductorIncidencia);
				oLista.Add("COD_CONDUCTOR", SqlDbType.Int, codConductor);

                // The incident code is always paired with the driver code here. This matches
                // RecuperaId, which takes the maximum incident code within one driver.
                dt = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM CONDUCTOR_INCIDENCIA WHERE ID_COMPANY=@ID_COMPANY AND COD_CONDUCTOR_INCIDENCIA=@COD_CONDUCTOR_INCIDENCIA AND COD_CONDUCTOR=@COD_CONDUCTOR", oLista);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            return dt;
        }

        /// <summary>
        /// Carga una lista de CONDUCTOR_INCIDENCIA
        /// </summary>
        /// <returns></returns>
        public List<ConductorIncidencia> CargarGrid()
        {
            ConductorIncidencia oConductorIncidencia;
            List<ConductorIncidencia> lista = new List<ConductorIncidencia>();

            // Uses the unfiltered ConsultaGrid(), so every incident of the company is loaded.
            DataTable dt = ConsultaGrid();
            foreach (DataRow row in dt.Rows)
            {
                oConductorIncidencia = new ConductorIncidencia();
                oConductorIncidencia.LlenaDatos(row);
                lista.Add(oConductorIncidencia);
            }

            return lista;
        }

        /// <summary>
        /// Obtiene los datos de un CONDUCTOR_INCIDENCIA en concreto
        /// </summary> 
        public ConductorIncidencia CargarFicha(int codConductor, int codConductorIncidencia)
        {
            ConductorIncidencia oConductorIncidencia = new ConductorIncidencia();

            DataTable dt = ConsultaFicha(codConductor, codConductorIncidencia);
            // Each row overwrites the same object, so the last row wins. With no row, a blank
            // ConductorIncidencia is returned; Existe is what tells the two cases apart.
            foreach (DataRow row in dt.Rows)
            {
                oConductorIncidencia.LlenaDatos(row);
            }

            return oConductorIncidencia;
        }

        /// <summary>
        /// True si existe, false en caso contrario
        /// </summary>
        public bool Existe(int codConductor, int codConductorIncidencia)
        {
            /*Recuperamos el registro*/
            string sql;
            DataTable dt;
            ListaParamsProc oLista = new ListaParamsProc();

            sql = "SELECT COD_CONDUCTOR_INCIDENCIA FROM CONDUCTOR_INCIDENCIA WHERE ID_COMPANY=@ID_COMPANY AND COD_CONDUCTOR_INCIDENCIA=@COD_CONDUCTOR_INCIDENCIA AND COD_CONDUCTOR=@COD_CONDUCTOR;";

            oLista.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            oLista.Add("COD_CONDUCTOR_INCIDENCIA", SqlDbType.Int, codConductorIncidencia);
			oLista.Add("COD_CONDUCTOR", SqlDbType.Int, codConductor);

            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(sql, oLista);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            // Any returned row counts as existing.
            if (dt.Rows.Count == 0)
                return false;
            else
                return true;
        }

        /// <summary>
        /// Retorna el máximo código registrado en la tabla y atributo específico
        /// </summary>
        public int RecuperaId(int COD_CONDUCTOR)
        {

            /*Recuperamos el registro*/
            string sql;
            DataTable dt;
            ListaParamsProc oLista = new ListaParamsProc();

            oLista.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            oLista.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
            // The maximum is taken per company and driver. For example, existing codes 1, 2 and 5
            // for the driver return 5.
            sql = "SELECT MAX(COD_CONDUCTOR_INCIDENCIA) AS MAX_REG FROM CONDUCTOR_INCIDENCIA WHERE ID_COMPANY=@ID_COMPANY AND COD_CONDUCTOR=@COD_CONDUCTOR;";

            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(sql, oLista);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            /*Retornamos el máximo código*/
            foreach (DataRow a in dt.Rows)
            {
                // MAX over no rows returns a single row holding NULL. Its ToString is empty, which
                // maps to 0.
                string IdString = a["MAX_REG"].ToString();
                if (IdString == string.Empty)
                    return 0;
                else
                    return Convert.ToInt32(IdString);
            }

            // Reached only if the query returns no row at all.
            return 0;
        }

        /// <summary>
        /// Carga en un DataTable todas las incidencias en el periodo de fecha indicado o que afecten al periodo.
        /// </summary>
        public DataTable ObtenerIncidenciasEnUnPeriodo(DateTime FECHA_INI, DateTime FECHA_FIN, Dictionary<string, object> Filtros)
        {
            DataTable dtResultado;
            ListaParamsProc oLista = new ListaParamsProc();

            // Overlap test. An incident qualifies when it starts on or before FECHA_FIN and either
            // ends on or after FECHA_INI or has no end date. Open-ended incidents that started
            // before the period pass here and are removed after the query.
            string sSql = @"SELECT 
	CIT.COLOR, 
	CIT.DESCRIPCION, 
	CI.* 
FROM 
	CONDUCTOR_INCIDENCIA CI 
	JOIN CONDUCTOR_INCIDENCIA_TIPO CIT ON (
		CI.ID_COMPANY = CIT.ID_COMPANY 
		AND CI.COD_CONDUCTOR_INCIDENCIA_TIPO = CIT.COD_CONDUCTOR_INCIDENCIA_TIPO
	)
WHERE 
	CI.ID_COMPANY = @ID_COMPANY 
	AND CI.FECHA <= @FECHA_FIN 
	AND (
		CI.FECHA_HASTA >= @FECHA_INI 
		OR FECHA_HASTA IS NULL
	) 
	{FILTROS}
; ";

            oLista.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            oLista.Add("FECHA_INI", SqlDbType.Date, FECHA_INI);
            oLista.Add("FECHA_FIN", SqlDbType.Date, FECHA_FIN);

            string sFiltrosSQL = string.Empty;

            // Filtros is used without a null check, so callers must pass a dictionary, even an
            // empty one.
            if (Filtros.ContainsKey("COD_CONDUCTOR"))
            {
                oLista.Add("COD_CONDUCTOR", SqlDbType.Int, Convert.ToInt32(Filtros["COD_CONDUCTOR"]));
                sFiltrosSQL += " AND CI.COD_CONDUCTOR = @COD_CONDUCTOR ";
            }
            
            sSql = sSql.Replace("{FILTROS}", sFiltrosSQL);
            
            // There is no try/catch here, so database errors reach the caller unwrapped.
            dtResultado = InterfaceSQL.EjecutarConsultaSQL(sSql, oLista);
			

			// An incident with no end date is treated as a single-day event. FECHA_HASTA is set to
			// FECHA, and both HORA_INI and HORA_FIN are set to midnight of that day.
			foreach (DataRow dr in dtResultado.Rows)
            {
                if (dr["FECHA_HASTA"] == DBNull.Value)
                {
                    var fechaIni = Convert.ToDateTime(dr["FECHA"]);

                    dr["FECHA_HASTA"] = dr["FECHA"];
                    dr["HORA_INI"] = new DateTime(fechaIni.Year, fechaIni.Month, fechaIni.Day, 0, 0, 0);
                    dr["HORA_FIN"] = dr["HORA_INI"];
                }
            }

			// After that fill-in, only the formerly open-ended rows can lie wholly before
			// FECHA_INI, because the SQL already required FECHA_HASTA >= FECHA_INI for the rest.
			// For example, with a period running from day 10 to day 20, an open-ended incident
			// from day 5 is removed and one from day 12 stays.
			var rows = dtResultado.Select(string.Format("FECHA < '{0}' AND FECHA_HASTA < '{0}'", FECHA_INI.ToString("yyyy-MM-dd")));
            
            foreach (DataRow row in rows)
            {
                // Delete only marks the rows. They disappear from the table when AcceptChanges
                // runs.
                row.Delete();
            }

            // AcceptChanges removes the deleted rows and commits the filled-in values as
            // unchanged, so callers see them as ordinary data.
            dtResultado.AcceptChanges();

            return dtResultado;
        }

        public DataTable ObtenerIncidenciasEnElDia(DateTime Dia)
		{
            // An empty code list means no restriction by driver.
            return ObtenerIncidenciasEnElDia(Dia, String.Empty);
        }

        public DataTable ObtenerIncidenciasEnElDia(DateTime Dia, string CodsConductores)
        {
            DataTable dtResultado = new DataTable();
            ListaParamsProc oLista = new ListaParamsProc();

            oLista.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            oLista.Add("FECHA", SqlDbType.Date, Dia);

            string sSql = "SELECT C.NOMBRE, CI.*, C.COD_EMPRESA, CIT.DESCRIPCION INCIDENCIA_TIPO, C.ALIAS ";
            sSql += "FROM CONDUCTOR_INCIDENCIA CI ";
            sSql += "JOIN CONDUCTOR C ON (CI.ID_COMPANY=C.ID_COMPANY AND CI.COD_CONDUCTOR=C.COD_CONDUCTOR) ";
            sSql += "JOIN CONDUCTOR_INCIDENCIA_TIPO CIT ON (CI.ID_COMPANY=CIT.ID_COMPANY AND CI.COD_CONDUCTOR_INCIDENCIA_TIPO=CIT.COD_CONDUCTOR_INCIDENCIA_TIPO) ";
            // The day must fall between FECHA and FECHA_HASTA, both inclusive. An incident with a
            // null FECHA_HASTA never matches, because comparing with NULL is not true, and the
            // inner joins require an existing driver and type.
            sSql += "WHERE CI.ID_COMPANY=@ID_COMPANY AND @FECHA >= FECHA AND @FECHA <= FECHA_HASTA {CONDUCTORES} ";
            sSql += "ORDER BY CI.FECHA DESC ";

            if (!string.IsNullOrEmpty(CodsConductores))
            {
                // The codes pass through ListaCodigosSegura. A list with no valid integer becomes
                // "IN (NULL)" and returns no rows.
                sSql = sSql.Replace("{CONDUCTORES}", string.Format("AND C.COD_CONDUCTOR IN ({0})", ListaCodigosSegura(CodsConductores)));
            }
            else
            {
                sSql = sSql.Replace("{CONDUCTORES}", string.Empty);
            }

            try
            {
                dtResultado = InterfaceSQL.EjecutarConsultaSQL(sSql, oLista);
            }
            catch (Exception)
            {
                
            }
            return dtResultado;
        }

        public DataTable ConsultaIncidenciasAgrupado(DateTime Fecha_Ini, DateTime Fecha_Fin, int CodConductor)
        {
            DataTable dtResultado = new DataTable();
            ListaParamsProc oLista = new ListaParamsProc();

            string sFiltros = string.Empty;           

            oLista.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            oLista.Add("FECHA_INI", SqlDbType.Date, Fecha_Ini);
            oLista.Add("FECHA_FIN", SqlDbType.Date, Fecha_Fin);
            // A code of 0 or below means all drivers.
            if (CodConductor > 0)
            {
                oLista.Add("COD_CONDUCTOR", SqlDbType.Int, CodConductor);
                sFiltros += " AND C.COD_CONDUCTOR = @COD_CONDUCTOR ";
            }

            string sSql = "SELECT CI.COD_CONDUCTOR, C.NOMBRE, CIT.COD_CONDUCTOR_INCIDENCIA_TIPO, CI.FECHA, CI.FECHA_HASTA ";
            sSql += "FROM CONDUCTOR_INCIDENCIA CI ";
            sSql += "JOIN CONDUCTOR C ON(CI.ID_COMPANY = C.ID_COMPANY AND CI.COD_CONDUCTOR = C.COD_CONDUCTOR) ";
            sSql += "JOIN CONDUCTOR_INCIDENCIA_TIPO CIT ON(CI.ID_COMPANY = CIT.ID_COMPANY AND CI.COD_CONDUCTOR_INCIDENCIA_TIPO= CIT.COD_CONDUCTOR_INCIDENCIA_TIPO) ";
            sSql += "WHERE CI.ID_COMPANY = @ID_COMPANY ";
            // Both bounds are required, so incidents with a null FECHA_HASTA are excluded. Rows
            // are ordered by driver and then by type description, although the description is not
            // selected.
            sSql += " AND CI.FECHA <= @FECHA_FIN AND CI.FECHA_HASTA >= @FECHA_INI {FILTROS}";            
            sSql += "ORDER BY CI.COD_CONDUCTOR ASC, CIT.DESCRIPCION ASC";

            sSql = sSql.Replace("{FILTROS}", sFiltros);

            try
            {
                dtResultado = InterfaceSQL.EjecutarConsultaSQL(sSql, oLista);
            }
            catch (Exception)
            {

            }
            return dtResultado;
        }
        /// <summary>
        /// Retorna pivotado los contadores por conductor e incidencias
        /// </summary>
        /// <param name="FECHA_INI"></param>
        /// <param name="FECHA_FIN"></param>
        /// <param name="sTipoIncidencias"></param>
        /// <param name="sListCodConductor"></param>
        /// <returns></returns>
        public DataTable ObtenerContadoresDiasPorTipoIncidenciasEnUnPeriodo(DateTime FECHA_INI, DateTime FECHA_FIN, string sTipoIncidencias, string sListCodConductor)
        {
            DataTable dtResultado;
            ListaParamsProc oLista = new ListaParamsProc();

            // The inner query computes how many days each incident overlaps the period. The start
            // is clipped to FECHA_INI, a null end becomes FECHA_FIN, the end is clipped to
            // FECHA_FIN, and one is added so both ends count. For example, in a period from day 1
            // to day 31, an incident from day 28 running past day 31 counts 31 - 28 + 1 = 4 days.
            string sSql = @"
SELECT 
	* 
FROM 
	( 
		SELECT 
			C.COD_CONDUCTOR, 
			CIT.DESCRIPCION, 
			DATEDIFF ( 
				DAY, 
				CASE 
					WHEN CI.FECHA < @FECHA_INI THEN @FECHA_INI 
					ELSE CI.FECHA 
				END, 
				CASE 
					WHEN ISNULL(CI.FECHA_HASTA, @FECHA_FIN) > @FECHA_FIN THEN @FECHA_FIN 
					ELSE ISNULL(CI.FECHA_HASTA, @FECHA_FIN) 
				END 
			) + 1 as DIFF_DIAS 
		FROM 
			CONDUCTOR_INCIDENCIA CI 
			JOIN CONDUCTOR_INCIDENCIA_TIPO CIT ON ( 
				CI.ID_COMPANY = CIT.ID_COMPANY 
				AND CI.COD_CONDUCTOR_INCIDENCIA_TIPO = CIT.COD_CONDUCTOR_INCIDENCIA_TIPO 
			) 
			JOIN CONDUCTOR C ON ( 
				CI.ID_COMPANY = C.ID_COMPANY 
				AND CI.COD_CONDUCTOR = C.COD_CONDUCTOR 
			) 
		WHERE 
			CI.ID_COMPANY = @ID_COMPANY 
          AND ( 
            ( 
            	CI.FECHA_HASTA >= @FECHA_INI 
            	AND CI.FECHA <= @FECHA_FIN 
            ) 
            OR ( 
            	CI.FECHA_HASTA IS NULL 
            	AND CI.FECHA >= @FECHA_INI 
            	AND CI.FECHA <= @FECHA_FIN 
            ) 
          )
          AND CI.COD_CONDUCTOR IN ( " + ListaCodigosSegura(sListCodConductor) + @" ) 
	) as S PIVOT ( 
		SUM(S.DIFF_DIAS) FOR S.DESCRIPCION IN ( " + ListaColumnasPivot(sTipoIncidencias) + @" ) 
	) as P; 
";

            // PIVOT groups by COD_CONDUCTOR, the only other column of S, and sums the days into
            // one column per description listed in sTipoIncidencias. Those names must equal
            // DESCRIPCION values exactly, types not listed are dropped, and cells with no incident
            // are NULL.
            try
            {
                // The parameters must carry the same names used in the SQL text. The driver list
                // and column names are spliced into the text directly and are not passed as
                // parameters.
                oLista.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                oLista.Add("FECHA_INI", SqlDbType.Date, FECHA_INI);
                oLista.Add("FECHA_FIN", SqlDbType.Date, FECHA_FIN);

                dtResultado = InterfaceSQL.EjecutarConsultaSQL(sSql, oLista);
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return dtResultado;
        }
    }
}
