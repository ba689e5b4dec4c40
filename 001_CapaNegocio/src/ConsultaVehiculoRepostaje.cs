/*
 * Builds and runs parameterized SQL queries over refuelling records for the company held in
 * Globals.ID_COMPANY, returning DataTables, counts, or entities filled from them. The paged grid
 * query and its count build the same optional WHERE fragments from a filter dictionary, so a
 * caller can show one page and the total that goes with it. Other methods load a single record,
 * the record before a given moment, a linked expense, monthly totals, an export list and report
 * statistics. Every query goes through InterfaceSQL.EjecutarConsultaSQL with the inherited TRANS
 * member, and most failures are rethrown as a plain Exception that keeps only the message.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text.RegularExpressions;

namespace Capa_Negocio
{
	/// <summary>
	/// Query-only access to VEHICULO_REPOSTAJE rows. No method writes data; all of them scope
	/// results to Globals.ID_COMPANY.
	/// </summary>
	public class ConsultaVehiculoRepostaje : ObjetoTransaccional
	{
		/// <summary>
		/// Full type name, set once in Init. ContarVehiculoRepostajes, ConsultaFicha, RecuperaId
		/// and CargarFichaRepostajeAnterior put it in front of the message of any exception they
		/// rethrow.
		/// </summary>
		string _sOrigenError;
		
		public ConsultaVehiculoRepostaje()
		{
			// Must run before any query, so the error prefix is ready for the methods that use it.
			Init();
		}
		
		void Init()
		{
			_sOrigenError = GetType().ToString();
		}
		
		///////////////////////////////////
		/// CONSULTAS
		public DataTable ConsultaGrid()
		{
			// Empty filters, FECHA ascending, offset 0 and int.MaxValue rows, so every record of
			// the company comes back in one page.
			return ConsultaGrid(new Dictionary<string, object>(), "FECHA", "ASC", 0, int.MaxValue);
		}

        /// <param name="Filtros">
        /// 	Filtros:
        /// 		COD_EMPRESA
        /// 		COD_VEHICULO
        /// 		COD_PROVEEDOR
        /// 		FECHA_INI
        /// 		FECHA_FIN
        /// 		COD_DEPOSITO_GASOIL
        /// 		TIPO_REPOSTAJE
        /// 		COD_CONDUCTOR
        /// 		MATRICULA
        /// 		KMS
		/// 		HAY_DOCUMENTO
		/// 		VERIFICADO
		/// 		OBSERVACIONES
		/// 		LITROS_INI
		/// 		LITROS_FIN
        /// </param>
        public DataTable ConsultaGrid(Dictionary<string, object> Filtros, string ORDER, string ORDERDIR, int OFFSET, int NUMREGISTROS)
		{
			// The SQL keeps three placeholders: {FILTROS} for the optional conditions, and {ORDER}
			// and {ORDERDIR}, which must be filled as text because a column name or direction
			// cannot be a parameter. NUM_DOCUMENTOS counts the linked documents that match on
			// company, vehicle and ID_REGISTRO, so that triple identifies a record. OFFSET/FETCH
			// needs an ORDER BY, which is why the ordering below always settles on some column.
			DataTable Tabla;
			ListaParamsProc listaParams = new ListaParamsProc();
			
			string consulta = "" + 
				"SELECT " +
				"	VR.*, " +
				"	V.MATRICULA, " +
				"	C.NOMBRE AS CONDUCTOR, " +
				"	D.DESCRIPCION DEPOSITO_GASOIL, " +
				"	P.NOMBRE AS PROVEEDOR, " +
				"	FORMAT(VR.HORA, 'HH:mm') AS HORA_STRING, " +
				"	( " +
				"		SELECT " +
				"			COUNT(*) " +
				"		FROM " +
				"			VEHICULO_REPOSTAJE_DOCUMENTO VRD " +
				"		WHERE " +
				"			VRD.ID_COMPANY = VR.ID_COMPANY " +
				"			AND VRD.COD_VEHICULO = VR.COD_VEHICULO " +
				"			AND VRD.ID_REGISTRO = VR.ID_REGISTRO" +
				"	) AS NUM_DOCUMENTOS" +
				" FROM " +
				"	VEHICULO_REPOSTAJE VR" +
				"	LEFT JOIN CONDUCTOR C ON ( " +
				"		VR.ID_COMPANY = C.ID_COMPANY " +
				"		AND VR.COD_CONDUCTOR = C.COD_CONDUCTOR " +
				"	) " +
				"	LEFT JOIN VEHICULO V ON ( " +
				"		VR.ID_COMPANY = V.ID_COMPANY " +
				"		AND VR.COD_VEHICULO = V.COD_VEHICULO " +
				"	) " +
				"	LEFT JOIN DEPOSITO_GASOIL D ON( " +
				"		VR.ID_COMPANY = D.ID_COMPANY " +
				"		AND VR.COD_DEPOSITO_GASOIL = D.COD_DEPOSITO_GASOIL " +
				"	) " +
				"	LEFT JOIN PROVEEDOR P ON( " +
				"		VR.ID_COMPANY = P.ID_COMPANY " +
				"		AND VR.COD_PROVEEDOR = P.COD_PROVEEDOR " +
				"	) " +
				"WHERE " +
				"	VR.ID_COMPANY = @ID_COMPANY " +
				"{FILTROS}" +
				"ORDER BY " +
				"	{ORDER} {ORDERDIR}" +
				" OFFSET @OFFSET ROWS FETCH NEXT @NUMREGISTROS ROWS ONLY; ";
				
			// Any failure in here, including a filter value that fails Convert, leaves as a plain
			// Exception that carries only the original message.
			try {
				// Paging is passed straight through. Example: page 3 of 25 rows is OFFSET 50,
				// NUMREGISTROS 25. A negative value is not checked here.
				listaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                listaParams.Add("NUMREGISTROS", SqlDbType.Int, NUMREGISTROS);
                listaParams.Add("OFFSET", SqlDbType.Int, OFFSET);
                
                // Each filter is switched on by the key being present, not by its value. Every
                // fragment starts with " AND " and ends with a space, so fragments can be chained
                // in any combination after the ID_COMPANY condition.
                string strFiltros = string.Empty;
                
                // COD_EMPRESA filters on the joined vehicle, not on the refuelling row. Because
                // VEHICULO is a LEFT JOIN, a record without a vehicle row drops out whenever this
                // filter is set.
                if (Filtros.ContainsKey("COD_EMPRESA")) {
                    listaParams.Add("COD_EMPRESA", SqlDbType.Int, Convert.ToInt32(Filtros["COD_EMPRESA"]));
                    strFiltros += " AND V.COD_EMPRESA = @COD_EMPRESA ";
                }
                
                if (Filtros.ContainsKey("COD_VEHICULO")) {
                    listaParams.Add("COD_VEHICULO", SqlDbType.Int, Convert.ToInt32(Filtros["COD_VEHICULO"]));
                    strFiltros += " AND VR.COD_VEHICULO = @COD_VEHICULO ";
                }
                
                if (Filtros.ContainsKey("COD_PROVEEDOR")) {
                    listaParams.Add("COD_PROVEEDOR", SqlDbType.Int, Convert.ToInt32(Filtros["COD_PROVEEDOR"]));
                    strFiltros += " AND VR.COD_PROVEEDOR = @COD_PROVEEDOR ";
                }
                
                // Both date bounds are inclusive and compare the FECHA column as it is stored. A
                // null value throws nothing in Convert.ToDateTime but becomes DateTime.MinValue.
                if (Filtros.ContainsKey("FECHA_INI")) {
                    listaParams.Add("FECHA_INI", SqlDbType.DateTime, Convert.ToDateTime(Filtros["FECHA_INI"]));
                    strFiltros += " AND VR.FECHA >= @FECHA_INI ";
                }
                
                if (Filtros.ContainsKey("FECHA_FIN")) {
                    listaParams.Add("FECHA_FIN", SqlDbType.DateTime, Convert.ToDateTime(Filtros["FECHA_FIN"]));
                    strFiltros += " AND VR.FECHA <= @FECHA_FIN ";
                }
                
                if (Filtros.ContainsKey("COD_DEPOSITO_GASOIL")) {
                    listaParams.Add("COD_DEPOSITO_GASOIL", SqlDbType.Int, Convert.ToInt32(Filtros["COD_DEPOSITO_GASOIL"]));
                    strFiltros += " AND VR.COD_DEPOSITO_GASOIL = @COD_DEPOSITO_GASOIL ";
                }

                // TIPO_CARBURANTE is accepted even though the parameter list above does not name
                // it. It matches the column exactly.
                if (Filtros.ContainsKey("TIPO_CARBURANTE"))
                {
                    listaParams.Add("TIPO_CARBURANTE", SqlDbType.VarChar, Convert.ToString(Filtros["TIPO_CARBURANTE"]));
                    strFiltros += " AND VR.TIPO_CARBURANTE = @TIPO_CARBURANTE ";
                }

                if (Filtros.ContainsKey("TIPO_REPOSTAJE"))
                {
                    listaParams.Add("TIPO_REPOSTAJE", SqlDbType.VarChar, Convert.ToString(Filtros["TIPO_REPOSTAJE"]));
                    strFiltros += " AND VR.TIPO_REPOSTAJE = @TIPO_REPOSTAJE ";
                }

                if (Filtros.ContainsKey("COD_CONDUCTOR"))
                {
                    listaParams.Add("COD_CONDUCTOR", SqlDbType.Int, Convert.ToInt32(Filtros["COD_CONDUCTOR"]));
                    strFiltros += " AND VR.COD_CONDUCTOR = @COD_CONDUCTOR ";
                }
                
                // Case- and accent-insensitive substring match on the plate. '%' and '_' typed by
                // the user still act as LIKE wildcards inside @MATRICULA.
                if (Filtros.ContainsKey("MATRICULA")) {
                    listaParams.Add("MATRICULA", SqlDbType.NVarChar, Filtros["MATRICULA"]);
                    strFiltros += " AND V.MATRICULA COLLATE Latin1_General_CI_AI " +
										"LIKE '%'+@MATRICULA+'%' COLLATE Latin1_General_CI_AI ";
                }
                    
                // KMS is turned into text and compared whole. For example, "1000" matches 1000,
                // but "100" or "1.000" do not match it.
                if (Filtros.ContainsKey("KMS")) {
                    listaParams.Add("KMS", SqlDbType.NVarChar, Filtros["KMS"]);
                    strFiltros += " AND CONVERT(NVARCHAR(250), VR.KMS) = @KMS ";
                }
                
                if (Filtros.ContainsKey("HAY_DOCUMENTO")) {
					// "N" keeps records with no linked document. Any other value keeps records
					// with one or more documents.
					if (Convert.ToString(Filtros["HAY_DOCUMENTO"]) == "N") {
						strFiltros +=
							" AND (SELECT COUNT(*) FROM VEHICULO_REPOSTAJE_DOCUMENTO VRD " +
							"WHERE VRD.ID_COMPANY = VR.ID_COMPANY AND VRD.COD_VEHICULO = VR.COD_VEHICULO " +
							"AND VRD.ID_REGISTRO = VR.ID_REGISTRO) = 0 ";
					} else {
						strFiltros +=
							" AND (SELECT COUNT(*) FROM VEHICULO_REPOSTAJE_DOCUMENTO VRD " +
							"WHERE VRD.ID_COMPANY = VR.ID_COMPANY AND VRD.COD_VEHICULO = VR.COD_VEHICULO " +
							"AND VRD.ID_REGISTRO = VR.ID_REGISTRO) >= 1 ";
					}
                }
                
                // Only "S" selects verified records. Any other value, including null, which
                // Convert.ToString turns into an empty string, selects rows whose VERIFICADO is
                // NULL or anything other than 'S'.
                if (Filtros.ContainsKey("VERIFICADO")) {
					if (Convert.ToString(Filtros["VERIFICADO"]) == "S")
						strFiltros += " AND VR.VERIFICADO = 'S' ";
					else
						strFiltros += " AND (VR.VERIFICADO IS NULL OR VR.VERIFICADO <> 'S') ";
                }
                
                // Same case- and accent-insensitive substring match as MATRICULA, applied to the
                // observations text.
                if (Filtros.ContainsKey("OBSERVACIONES")) {
                    listaParams.Add("OBSERVACIONES", SqlDbType.NVarChar, Filtros["OBSERVACIONES"]);
                    strFiltros += " AND VR.OBSERVACIONES COLLATE Latin1_General_CI_AI " +
										"LIKE '%'+@OBSERVACIONES+'%' COLLATE Latin1_General_CI_AI ";
                }
                
                if (Filtros.ContainsKey("LITROS_INI")) {
                    listaParams.Add("LITROS_INI", SqlDbType.Float, Convert.ToDouble(Filtros["LITROS_INI"]));
                    strFiltros += " AND VR.LITROS >= @LITROS_INI ";
                }
                
                if (Filtros.ContainsKey("LITROS_FIN")) {
                    listaParams.Add("LITROS_FIN", SqlDbType.Float, Convert.ToDouble(Filtros["LITROS_FIN"]));
                    strFiltros += " AND VR.LITROS <= @LITROS_FIN ";
                }
                    
				// The filter text is spliced in before the ORDER placeholders, so if a filter
				// value ever contained "{ORDER}" it would not matter: values travel as parameters,
				// not as text.
				consulta = consulta.Replace("{FILTROS}", strFiltros);

                string strOrder = "FECHA";
                // The direction becomes "ASC" unless it is "DESC" ignoring case and spaces.
                // Example: " desc" passes the check and is inserted unchanged, which SQL accepts;
                // null or "sideways" becomes "ASC".
                if (!string.Equals(ORDERDIR?.Trim(), "DESC", StringComparison.OrdinalIgnoreCase)) ORDERDIR = "ASC";
                
                // Three known names are mapped to VR-qualified columns. Any other name made only
                // of letters, digits, '_' and '.' is inserted as written, for example
                // "V.MATRICULA" or "NUM_DOCUMENTOS". Anything else, such as a name with a space or
                // a semicolon, falls back to VR.FECHA.
                if (ORDER == "FECHA") strOrder = "VR.FECHA";
                else if (ORDER == "COD_VEHICULO") strOrder = "VR.COD_VEHICULO";
                else if (ORDER == "KMS") strOrder = "VR.KMS";
                else if (ORDER != null && Regex.IsMatch(ORDER, @"^[A-Za-z0-9_\.]+$")) strOrder = ORDER;
                else strOrder = "VR.FECHA";
                
                consulta = consulta.Replace("{ORDER}", strOrder);
                consulta = consulta.Replace("{ORDERDIR}", ORDERDIR);
                
				// All parameters added above go with the finished text. The values are never
				// concatenated into the SQL.
				Tabla = InterfaceSQL.EjecutarConsultaSQL(
					consulta, listaParams, TRANS
				);
			} catch(Exception ex) {
				throw new Exception(ex.Message);
			}
			return Tabla;
		}

        /// <param name="Filtros">
        /// 	Filtros:
        /// 		COD_VEHICULO
        /// 		COD_PROVEEDOR
        /// 		FECHA_INI
        /// 		FECHA_FIN
        /// 		COD_DEPOSITO_GASOIL
        /// 		TIPO_REPOSTAJE
        /// 		COD_CONDUCTOR
        /// 		MATRICULA
        /// 		KMS
		/// 		HAY_DOCUMENTO
		/// 		VERIFICADO
		/// 		OBSERVACIONES
		/// 		LITROS_INI
		/// 		LITROS_FIN
        /// </param>
        public int ContarVehiculoRepostajes(Dictionary<string, object> Filtros)
		{
			DataTable Tabla;
			ListaParamsProc listaParams = new ListaParamsProc();
			
			// This must keep the same joins and filter rules as the filtered ConsultaGrid so the
			// count matches the pages shown. PROVEEDOR is not joined here because no filter reads
			// it; the COD_PROVEEDOR filter uses VR directly.
			string consulta = "" +
				"SELECT " +
				"	COUNT(*) AS COUNT" +
				" FROM " +
				"	VEHICULO_REPOSTAJE VR" +
				"	LEFT JOIN CONDUCTOR C ON( " +
				"		VR.ID_COMPANY = C.ID_COMPANY " +
				"		AND VR.COD_CONDUCTOR = C.COD_CONDUCTOR " +
				"	) " +
				"	LEFT JOIN VEHICULO V ON( " +
				"		VR.ID_COMPANY = V.ID_COMPANY " +
				"		AND VR.COD_VEHICULO = V.COD_VEHICULO " +
				"	) " +
				"	LEFT JOIN DEPOSITO_GASOIL D ON( " +
				"		VR.ID_COMPANY = D.ID_COMPANY " +
				"		AND VR.COD_DEPOSITO_GASOIL = D.COD_DEPOSITO_GASOIL " +
				"	) " +
				"WHERE " +
				"	VR.ID_COMPANY = @ID_COMPANY " +
				"{FILTROS}";
				
			try {
				// No paging or ordering parameters are added, because a COUNT needs neither.
				listaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                
                string strFiltros = string.Empty;
                
                // Each fragment below mirrors its counterpart in the filtered ConsultaGrid. A
                // change to one side must be repeated on the other.
                if (Filtros.ContainsKey("COD_EMPRESA")) {
                    listaParams.Add("COD_EMPRESA", SqlDbType.Int, Convert.ToInt32(Filtros["COD_EMPRESA"]));
                    strFiltros += " AND V.COD_EMPRESA = @COD_EMPRESA ";
                }

                if (Filtros.ContainsKey("COD_VEHICULO")) {
                    listaParams.Add("COD_VEHICULO", SqlDbType.Int, Convert.ToInt32(Filtros["COD_VEHICULO"]));
                    strFiltros += " AND VR.COD_VEHICULO = @COD_VEHICULO ";
                }
                
                if (Filtros.ContainsKey("COD_PROVEEDOR")) {
                    listaParams.Add("COD_PROVEEDOR", SqlDbType.Int, Convert.ToInt32(Filtros["COD_PROVEEDOR"]));
                    strFiltros += " AND VR.COD_PROVEEDOR = @COD_PROVEEDOR ";
                }
                
                if (Filtros.ContainsKey("FECHA_INI")) {
                    listaParams.Add("FECHA_INI", SqlDbType.DateTime, Convert.ToDateTime(Filtros["FECHA_INI"]));
                    strFiltros += " AND VR.FECHA>= @FECHA_INI ";
                }
                
                if (Filtros.ContainsKey("FECHA_FIN")) {
                    listaParams.Add("FECHA_FIN", SqlDbType.DateTime, Convert.ToDateTime(Filtros["FECHA_FIN"]));
                    strFiltros += " AND VR.FECHA <= @FECHA_FIN ";
                }
                
                if (Filtros.ContainsKey("COD_DEPOSITO_GASOIL")) {
                    listaParams.Add("COD_DEPOSITO_GASOIL", SqlDbType.Int, Convert.ToInt32(Filtros["COD_DEPOSITO_GASOIL"]));
                    strFiltros += " AND VR.COD_DEPOSITO_GASOIL = @COD_DEPOSITO_GASOIL ";
                }

                if (Filtros.ContainsKey("TIPO_CARBURANTE"))
                {
                    listaParams.Add("TIPO_CARBURANTE", SqlDbType.VarChar, Convert.ToString(Filtros["TIPO_CARBURANTE"]));
                    strFiltros += " AND VR.TIPO_CARBURANTE = @TIPO_CARBURANTE ";
                }

                if (Filtros.ContainsKey("TIPO_REPOSTAJE"))
                {
                    listaParams.Add("TIPO_REPOSTAJE", SqlDbType.VarChar, Convert.ToString(Filtros["TIPO_REPOSTAJE"]));
                    strFiltros += " AND VR.TIPO_REPOSTAJE = @TIPO_REPOSTAJE ";
                }
                
                if (Filtros.ContainsKey("COD_CONDUCTOR"))
                {
                    listaParams.Add("COD_CONDUCTOR", SqlDbType.Int, Convert.ToInt32(Filtros["COD_CONDUCTOR"]));
                    strFiltros += " AND VR.COD_CONDUCTOR = @COD_CONDUCTOR ";
                }
                
                if (Filtros.ContainsKey("MATRICULA")) {
                    listaParams.Add("MATRICULA", SqlDbType.NVarChar, Filtros["MATRICULA"]);
                    strFiltros += " AND V.MATRICULA COLLATE Latin1_General_CI_AI " +
										"LIKE '%'+@MATRICULA+'%' COLLATE Latin1_General_CI_AI ";
                }
                    
                if (Filtros.ContainsKey("KMS")) {
                    listaParams.Add("KMS", SqlDbType.NVarChar, Filtros["KMS"]);
                    strFiltros += " AND CONVERT(NVARCHAR(250), VR.KMS) = @KMS ";
                }
                
                if (Filtros.ContainsKey("HAY_DOCUMENTO")) {
					if (Convert.ToString(Filtros["HAY_DOCUMENTO"]) == "N") {
						strFiltros +=
							" AND (SELECT COUNT(*) FROM VEHICULO_REPOSTAJE_DOCUMENTO VRD " +
							"WHERE VRD.ID_COMPANY = VR.ID_COMPANY AND VRD.COD_VEHICULO = VR.COD_VEHICULO " +
							"AND VRD.ID_REGISTRO = VR.ID_REGISTRO) = 0 ";
					} else {
						strFiltros +=
							" AND (SELECT COUNT(*) FROM VEHICULO_REPOSTAJE_DOCUMENTO VRD " +
							"WHERE VRD.ID_COMPANY = VR.ID_COMPANY AND VRD.COD_VEHICULO = VR.COD_VEHICULO " +
							"AND VRD.ID_REGISTRO = VR.ID_REGISTRO) >= 1 ";
					}
                }
                
                if (Filtros.ContainsKey("VERIFICADO")) {
					if (Convert.ToString(Filtros["VERIFICADO"]) == "S")
						strFiltros += " AND VR.VERIFICADO = 'S' ";
					else
						strFiltros += " AND (VR.VERIFICADO IS NULL OR VR.VERIFICADO <> 'S') ";
                }
                
                if (Filtros.ContainsKey("OBSERVACIONES")) {
                    listaParams.Add("OBSERVACIONES", SqlDbType.NVarChar, Filtros["OBSERVACIONES"]);
                    strFiltros += " AND VR.OBSERVACIONES COLLATE Latin1_General_CI_AI " +
										"LIKE '%'+@OBSERVACIONES+'%' COLLATE Latin1_General_CI_AI ";
                }
                    
                if (Filtros.ContainsKey("LITROS_INI")) {
                    listaParams.Add("LITROS_INI", SqlDbType.Float, Convert.ToDouble(Filtros["LITROS_INI"]));
                    strFiltros += " AND VR.LITROS >= @LITROS_INI ";
                }
                
                if (Filtros.ContainsKey("LITROS_FIN")) {
                    listaParams.Add("LITROS_FIN", SqlDbType.Float, Convert.ToDouble(Filtros["LITROS_FIN"]));
                    strFiltros += " AND VR.LITROS <= @LITROS_FIN ";
                }
                    
				consulta = consulta.Replace("{FILTROS}", strFiltros);
                
				Tabla = InterfaceSQL.EjecutarConsultaSQL(
					consulta, listaParams, TRANS
				);
			} catch(Exception ex) {
				// The type name is prefixed to the message, unlike the grid method, which rethrows
				// the bare message.
				throw new Exception(_sOrigenError + ex.Message);
			}
			
			// Only the first row is read. An empty COUNT text, which is what a DBNull gives, or no
			// rows at all both yield 0.
			foreach (DataRow rowCOUNT in Tabla.Rows) {
				string COUNT = rowCOUNT["COUNT"].ToString();
				if (COUNT == string.Empty) return 0;
				else return Convert.ToInt32(COUNT);
			}
			return 0;
		}

        /// Consulta los repostajes de un vehículo
        public DataTable ConsultaGrid(int COD_VEHICULO)
		{
			DataTable Tabla;
			ListaParamsProc listaParams = new ListaParamsProc();
			
			// The fixed column list, newest first, is what the per-vehicle history needs. No
			// paging is applied, so every record of the vehicle comes back.
			string consulta = "" + 
				"SELECT " +
				"	VR.ID_REGISTRO, " +
				"	VR.FECHA, " +
				"	C.NOMBRE AS CONDUCTOR, " +
				"	VR.KMS, " +
				"	VR.LITROS, " +
				"	VR.IMPORTE, " +
				"	VR.ALBARAN, " +
				"	VR.TIPO_CARBURANTE" +
				" FROM " +
				"	VEHICULO_REPOSTAJE VR" +
				"	LEFT JOIN CONDUCTOR C ON ( " +
				"		VR.ID_COMPANY = C.ID_COMPANY " +
				"		AND VR.COD_CONDUCTOR = C.COD_CONDUCTOR " +
				"	) " +
				" WHERE " +
				"	VR.ID_COMPANY = @ID_COMPANY " +
				"	AND VR.COD_VEHICULO = @COD_VEHICULO" +
				" ORDER BY " +
				"	VR.FECHA DESC ";
				
			try {
				listaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
				listaParams.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);
                
				Tabla = InterfaceSQL.EjecutarConsultaSQL(
					consulta, listaParams, TRANS
				);
			} catch(Exception ex) {
				throw new Exception(ex.Message);
			}
			return Tabla;
		}

        /// <param name="Filtros">
        /// 	Filtros:
		/// 		FECHA_INI
		/// 		FECHA_FIN
		/// 		COD_VEHICULO
		/// 		COD_EMPRESA
        /// </param>
        public DataTable ConsultaExportarGasoilProfesional(Dictionary<string, object> Filtros)
		{
			DataTable Tabla;
			ListaParamsProc listaParams = new ListaParamsProc();
			
			// Inner joins drop records whose vehicle or company row is missing. The fixed
			// conditions keep only GASOIL_BONIFICABLE vehicles, TIPO_REPOSTAJE 'I' and
			// TIPO_CARBURANTE 'G'. Rows sort by date, then by HORA cast to TIME, so the sort uses
			// only the time of day.
			string consulta = "" +
				"SELECT " +
				"	R.ID_REGISTRO, " +
				"	E.CAE, " +
				"	R.FECHA, " +
				"	R.HORA, " +
				"	V.COD_VEHICULO, " +
				"	V.MATRICULA, " +
				"	R.TIPO_CARBURANTE, " +
				"	R.LITROS" +
				" FROM " +
				"	VEHICULO_REPOSTAJE R" +
				"	JOIN VEHICULO V ON ( " +
				"		R.ID_COMPANY = V.ID_COMPANY " +
				"		AND R.COD_VEHICULO = V.COD_VEHICULO " +
				"	) " +
				"	JOIN EMPRESA E ON ( " +
				"		V.ID_COMPANY = E.ID_COMPANY " +
				"		AND V.COD_EMPRESA = E.COD_EMPRESA " +
				"	) " +
				" WHERE " +
				"	R.ID_COMPANY = @ID_COMPANY " +
				"	AND V.GASOIL_BONIFICABLE = 1 " +
				"	AND R.TIPO_REPOSTAJE = 'I' " +
				"	AND R.TIPO_CARBURANTE = 'G' " +
				"	{FILTROS} " +
				" ORDER BY " +
				"	R.FECHA, " +
				"	CAST(R.HORA AS TIME); ";

			try {
				// Every filter is optional here. With none, the export covers all matching records
				// of the company.
				listaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
	            
				string strFiltros = string.Empty;
	            
				if (Filtros.ContainsKey("FECHA_INI")) {
					listaParams.Add("FECHA_INI", SqlDbType.DateTime, Convert.ToDateTime(Filtros["FECHA_INI"]));
					strFiltros += " AND R.FECHA >= @FECHA_INI ";
				}
				
				if (Filtros.ContainsKey("FECHA_FIN")) {
					listaParams.Add("FECHA_FIN", SqlDbType.DateTime, Convert.ToDateTime(Filtros["FECHA_FIN"]));
					strFiltros += " AND R.FECHA <= @FECHA_FIN ";
				}
            	
				if (Filtros.ContainsKey("COD_VEHICULO")) {
					listaParams.Add("COD_VEHICULO", SqlDbType.Int, Convert.ToInt32(Filtros["COD_VEHICULO"]));
					strFiltros += " AND V.COD_VEHICULO = @COD_VEHICULO ";
				}
            	
				if (Filtros.ContainsKey("COD_EMPRESA")) {
					listaParams.Add("COD_EMPRESA", SqlDbType.Int, Convert.ToInt32(Filtros["COD_EMPRESA"]));
					// Filtering on E.COD_EMPRESA gives the same result as V.COD_EMPRESA because of
					// the join condition.
					strFiltros += " AND E.COD_EMPRESA = @COD_EMPRESA ";
				}
					
				consulta = consulta.Replace("{FILTROS}", strFiltros);
	            
				Tabla = InterfaceSQL.EjecutarConsultaSQL(
					consulta, listaParams, TRANS
				);
			} catch(Exception ex) {
				throw new Exception(ex.Message);
			}
			return Tabla;
		}
		
		/// Consulta una ficha de un repostaje
		public DataTable ConsultaFicha(int COD_VEHICULO, int ID_REGISTRO)
		{
			DataTable Tabla;
			ListaParamsProc listaParams = new ListaParamsProc();
			
			// Looks up by the triple of company, vehicle and ID_REGISTRO, returning all columns
			// for LlenaDatos.
			string consulta = "" +
				"SELECT " +
				"	* " +
				" FROM " +
				"	VEHICULO_REPOSTAJE " +
				"WHERE " +
				"	ID_COMPANY = @ID_COMPANY " +
				"	AND COD_VEHICULO = @COD_VEHICULO " +
				"	AND ID_REGISTRO = @ID_REGISTRO ";
				
			try {
				listaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
				listaParams.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);
				listaParams.Add("ID_REGISTRO", SqlDbType.Int, ID_REGISTRO);
                
				Tabla = InterfaceSQL.EjecutarConsultaSQL(
					consulta, listaParams, TRANS
				);
			} catch(Exception ex) {
				throw new Exception(_sOrigenError + ex.Message);
			}
			return Tabla;
		}

		/// Carga un grid con todos los registros
		public List<VehiculoRepostaje> CargarGrid()
		{
			VehiculoRepostaje objInstancia;
			List<VehiculoRepostaje> Instancias = new List<VehiculoRepostaje>();
			// Loads every record through the parameterless ConsultaGrid, so the list follows FECHA
			// ascending, and builds one entity per row with LlenaDatos.
			foreach (DataRow row in ConsultaGrid().Rows) {
				objInstancia = new VehiculoRepostaje();
				objInstancia.LlenaDatos(row);
				Instancias.Add(objInstancia);
			}
			return Instancias;
		}
		
		/// Carga una ficha con un registro
		public VehiculoRepostaje CargarFicha(int COD_VEHICULO, int ID_REGISTRO)
		{
			// The instance is created before the lookup, so when nothing matches the caller gets
			// an unfilled object, never null. If several rows came back, the last one filled would
			// win.
			VehiculoRepostaje objInstancia = new VehiculoRepostaje();
			foreach (DataRow row in ConsultaFicha(COD_VEHICULO, ID_REGISTRO).Rows) {
				objInstancia.LlenaDatos(row);
			}
			return objInstancia;
		}
		
		/// Devuelve el máximo ID_REGISTRO de VEHICULO_REPOSTAJE
		public int RecuperaId(int COD_VEHICULO)
		{
			DataTable Tabla;
			ListaParamsProc listaParams = new ListaParamsProc();
			
			// MAX over the whole company, not over one vehicle. A company with no records gives
			// NULL, which the loop below turns into 0.
			string consulta = "" +
				"SELECT " +
				"	MAX(ID_REGISTRO) AS MAX_REG " +
				" FROM " +
				"	VEHICULO_REPOSTAJE " +
				"WHERE " +
				"	ID_COMPANY = @ID_COMPANY ";
				
			try {
				listaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
				listaParams.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);
                
				Tabla = InterfaceSQL.EjecutarConsultaSQL(
					consulta, listaParams, TRANS
				);
			} catch(Exception ex) {
				throw new Exception(_sOrigenError + ex.Message);
			}
			// Reads only the first row. An empty text from DBNull maps to 0.
			foreach (DataRow row in Tabla.Rows) {
				string Resultado = row["MAX_REG"].ToString();
				if (Resultado == string.Empty) return 0;
				else return Convert.ToInt32(Resultado);
			}
			return 0;
		}
		
		/// Consulta los relizados un vehículo agrupados por mes con la suma de los litros repostados
		public DataTable ConsultaGraficoRepostajesPorMes(int COD_VEHICULO, int ANO)
		{
			DataTable Tabla;
			ListaParamsProc listaParams = new ListaParamsProc();
			
			// Litres are summed per calendar month of the given year. Months without records are
			// absent rather than zero, and with no ORDER BY the month order is up to the server.
			string consulta = "" +
				"SELECT " +
				"	MONTH(VR.FECHA) as MES, " +
				"	SUM(VR.LITROS) as LITROS" +
				" FROM " +
				"	VEHICULO_REPOSTAJE VR" +
				" WHERE " +
				"	VR.ID_COMPANY = @ID_COMPANY" +
				"	AND VR.COD_VEHICULO = @COD_VEHICULO" +
				"	AND YEAR(VR.FECHA) = @ANO" +
				" GROUP BY" +
				"	MONTH(VR.FECHA)";
				
			try {
				listaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
				listaParams.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);
				listaParams.Add("ANO", SqlDbType.Int, ANO);
                
				Tabla = InterfaceSQL.EjecutarConsultaSQL(
					consulta, listaParams, TRANS
				);
			} catch(Exception ex) {
				throw new Exception(ex.Message);
			}
			return Tabla;
		}

		/// Ejecuta el procedimiento STORED_MEDIAS_DE_CONSUMO
		/// Si COD_VEHICULO es NULL se calcula para todos los Vehículos
		public DataTable StoredMediasDeConsumo(
			DateTime FECHA_INI, DateTime FECHA_FIN, int? COD_VEHICULO
		)
		{
			// This initial table is always replaced by the query result or abandoned when an
			// exception is thrown.
			DataTable Tabla = new DataTable();
			ListaParamsProc listaParams = new ListaParamsProc();
			
			string consulta = "" + 
				"EXEC STORED_MEDIAS_DE_CONSUMO @ID_COMPANY, @FECHA_INI, @FECHA_FIN, @COD_VEHICULO";
				
			try {
				listaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
				// SqlDbType.Date passes only the date part, so any time in FECHA_INI or FECHA_FIN
				// is dropped.
				listaParams.Add("FECHA_INI", SqlDbType.Date, FECHA_INI);
				listaParams.Add("FECHA_FIN", SqlDbType.Date, FECHA_FIN);
				
				// The parameter is always added, as DBNull when no vehicle is given, because the
				// EXEC text names @COD_VEHICULO in every case.
				if (COD_VEHICULO == null) listaParams.Add("COD_VEHICULO", SqlDbType.Int, DBNull.Value);
                else listaParams.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);
				
				Tabla = InterfaceSQL.EjecutarConsultaSQL(
					consulta, listaParams, TRANS
				);
			} catch(Exception ex) {
				throw new Exception(ex.Message);
			}
			return Tabla;

		}
		
		/// Consulta el repostaje anterior del repostaje
		public VehiculoRepostaje CargarFichaRepostajeAnterior(int COD_VEHICULO, int ID_REGISTRO, DateTime FECHA_HORA)
		{
			DataTable Tabla;
			ListaParamsProc listaParams = new ListaParamsProc();
			
			// FN_JOIN_FECHA_HORA merges the date and time columns so records on the same day are
			// ordered by time. The bound is inclusive, and the record itself is excluded by
			// ID_REGISTRO, so a record at the exact same moment still counts as the previous one.
			string consulta = "" +
				"SELECT " +
				"	TOP 1 * " +
				" FROM " +
				"	VEHICULO_REPOSTAJE " +
				"WHERE " +
				"	ID_COMPANY = @ID_COMPANY " +
				"	AND COD_VEHICULO = @COD_VEHICULO " +
				"	AND ID_REGISTRO <> @ID_REGISTRO " +
				"	AND dbo.FN_JOIN_FECHA_HORA(FECHA, HORA) <= @FECHA_HORA " +
				" ORDER BY " +
				"	dbo.FN_JOIN_FECHA_HORA(FECHA, HORA) DESC ";
				
			try {
				listaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
				listaParams.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);
				listaParams.Add("ID_REGISTRO", SqlDbType.Int, ID_REGISTRO);
				listaParams.Add("FECHA_HORA", SqlDbType.DateTime, FECHA_HORA);
                
				Tabla = InterfaceSQL.EjecutarConsultaSQL(
					consulta, listaParams, TRANS
				);
			} catch(Exception ex) {
				throw new Exception(_sOrigenError + ex.Message);
			}
			
			// Only ID_REGISTRO, COD_VEHICULO and KMS are filled, which is enough for a caller
			// comparing kilometres. The other fields keep their defaults.
			if (Tabla.Rows.Count > 0)
			{
				return new VehiculoRepostaje() {
					ID_REGISTRO = Convert.ToInt32(Tabla.Rows[0]["ID_REGISTRO"]),
					COD_VEHICULO = Convert.ToInt32(Tabla.Rows[0]["COD_VEHICULO"]),
					KMS = Convert.ToInt32(Tabla.Rows[0]["KMS"])
				};
			}
			// Returns null when the vehicle has no earlier record, so callers must check before
			// reading KMS.
			return null;
		}
		
		/// Consulta si el repostaje tiene un gasto relacionado y lo dev
		public Gasto GastoRelacionado(int COD_VEHICULO, int ID_REGISTRO)
		{
			DataTable Tabla;
			ListaParamsProc listaParams = new ListaParamsProc();
			
			string consulta = "" +
				"SELECT " +
				"	* " +
				" FROM " +
				"	FN_REPOSTAJE_TIENE_GASTO_RELACIONADO(@ID_COMPANY, @COD_VEHICULO, @ID_REGISTRO) ";
				
			// This method has no try/catch, so database errors reach the caller with their
			// original type and stack.
			listaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			listaParams.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);
			listaParams.Add("ID_REGISTRO", SqlDbType.Int, ID_REGISTRO);
                
			Tabla = InterfaceSQL.EjecutarConsultaSQL(
				consulta, listaParams, TRANS
			);
			
			// Only the first row is used, and only COD_GASTO and COD_EMPRESA are copied. Null
			// means the function returned no row.
			if (Tabla.Rows.Count > 0)
			{
				return new Gasto() {
					COD_GASTO = Convert.ToInt32(Tabla.Rows[0]["COD_GASTO"]),
					COD_EMPRESA = Convert.ToInt32(Tabla.Rows[0]["COD_EMPRESA"]),
				};
			}
			return null;
		}
		
		/// <param name="Filtros">
		///     COD_PROVEEDOR
		///     FECHA_INI
		///     FECHA_FIN
		///     LITROS_MIN
		///     LITROS_MAX
		///     IMPORTE_MIN
		///     IMPORTE_MAX
		///     COD_DEPOSITO_GASOIL
		///     COD_VEHICULO
		/// </param>
        public DataTable ConsultaRegistroRepostajes(Dictionary<string, object> Filtros)
		{
			DataTable Tabla;
			ListaParamsProc listaParams = new ListaParamsProc();
			
			// Unlike the other filtered queries, FECHA_INI and FECHA_FIN are required: the date
			// range is always in the SQL. The inner join to VEHICULO drops records without a
			// vehicle row. Results are grouped by vehicle, then date, for a per-vehicle listing.
			string consulta = "" +
				"SELECT " +
				"	VR.ID_REGISTRO, " +
				"	VR.VERIFICADO, " +
				"	VR.FECHA, " +
				"	VR.COD_VEHICULO, " +
				"	V.MATRICULA, " +
				"	VR.DEPOSITO_LLENO, " +
				"	VR.LITROS, " +
				"	VR.KMS, " +
				"	VR.IMPORTE, " +
				"	VR.TIPO_CARBURANTE, " +
				"	VR.COD_CONDUCTOR, " +
				"	CON.NOMBRE" +
				" FROM " +
				"	VEHICULO_REPOSTAJE VR" +
				"	JOIN VEHICULO V ON ( " +
				"		VR.ID_COMPANY = V.ID_COMPANY " +
				"		AND VR.COD_VEHICULO = V.COD_VEHICULO " +
				"	) " +
				"	LEFT JOIN CONDUCTOR CON ON ( " +
				"		VR.ID_COMPANY = CON.ID_COMPANY " +
				"		AND VR.COD_CONDUCTOR = CON.COD_CONDUCTOR " +
				"	) " +
				"WHERE " +
				"	VR.ID_COMPANY = @ID_COMPANY " +
				"	AND VR.FECHA >= @FECHA_INI " +
				"	AND VR.FECHA <= @FECHA_FIN " +
				"	{FILTROS}" +
				"ORDER BY " +
				"	VR.COD_VEHICULO ASC, " +
				"	VR.FECHA ASC ";
				
			try {
				listaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
				// Indexing without ContainsKey means a missing date key throws here, and the catch
				// turns that into a plain Exception. SqlDbType.Date drops any time part.
				listaParams.Add("FECHA_INI", SqlDbType.Date, Filtros["FECHA_INI"]);
				listaParams.Add("FECHA_FIN", SqlDbType.Date, Filtros["FECHA_FIN"]);
				
				string strFiltros = string.Empty;
				
				if (Filtros.ContainsKey("COD_PROVEEDOR")) {
					listaParams.Add("COD_PROVEEDOR", SqlDbType.Int, Convert.ToInt32(Filtros["COD_PROVEEDOR"]));
					strFiltros += " AND VR.COD_PROVEEDOR = @COD_PROVEEDOR ";
				}
				
				if (Filtros.ContainsKey("COD_VEHICULO")) {
					listaParams.Add("COD_VEHICULO", SqlDbType.Int, Convert.ToInt32(Filtros["COD_VEHICULO"]));
					strFiltros += " AND VR.COD_VEHICULO = @COD_VEHICULO ";
				}
				
				// Both litre bounds are inclusive and independent, so only a minimum or only a
				// maximum may be given.
				if (Filtros.ContainsKey("LITROS_MIN")) {
					listaParams.Add("LITROS_MIN", SqlDbType.Real, Convert.ToDecimal(Filtros["LITROS_MIN"]));
					strFiltros += " AND VR.LITROS >= @LITROS_MIN ";
				}
				
				if (Filtros.ContainsKey("LITROS_MAX")) {
					listaParams.Add("LITROS_MAX", SqlDbType.Real, Convert.ToDecimal(Filtros["LITROS_MAX"]));
					strFiltros += " AND VR.LITROS <= @LITROS_MAX ";
				}
				
				// The amount bounds use Money and are inclusive, like the litre bounds.
				if (Filtros.ContainsKey("IMPORTE_MIN")) {
					listaParams.Add("IMPORTE_MIN", SqlDbType.Money, Convert.ToDecimal(Filtros["IMPORTE_MIN"]));
					strFiltros += " AND VR.IMPORTE >= @IMPORTE_MIN ";
				}
				
				if (Filtros.ContainsKey("IMPORTE_MAX")) {
					listaParams.Add("IMPORTE_MAX", SqlDbType.Money, Convert.ToDecimal(Filtros["IMPORTE_MAX"]));
					strFiltros += " AND VR.IMPORTE <= @IMPORTE_MAX ";
				}
				
				if (Filtros.ContainsKey("COD_DEPOSITO_GASOIL")) {
					listaParams.Add("COD_DEPOSITO_GASOIL", SqlDbType.Int, Convert.ToString(Filtros["COD_DEPOSITO_GASOIL"]));
					strFiltros += " AND VR.COD_DEPOSITO_GASOIL = @COD_DEPOSITO_GASOIL ";
				}

				consulta = consulta.Replace("{FILTROS}", strFiltros);
				Tabla = InterfaceSQL.EjecutarConsultaSQL(
					consulta, listaParams, TRANS
				);
			} catch(Exception ex) {
				throw new Exception(ex.Message);
			}
			return Tabla;
		}
		
        /// Estadística de kilómetros recorridos para el Informe_InformeIngresosVsGastosRepostajes
        private DataTable ConsultaIngresosVsGastosKilometrosRecorridos(
			int COD_EMPRESA, DateTime FECHA_INI, DateTime FECHA_FIN, int? COD_VEHICULO = null
		)
		{
			DataTable Tabla;
			ListaParamsProc listaParams = new ListaParamsProc();
			
			// Kilometres per vehicle per month are the highest odometer reading minus the lowest
			// in that month. Example: readings 10000, 10400 and 10950 give 950. A month with a
			// single record gives 0. MES is built like "YEAR-M" without zero-padding, so sorting
			// it as text puts month 10 before month 2.
			string consulta = ""
				+ "SELECT \n"
				+ "	CONCAT(YEAR(VR.FECHA), '-', MONTH(VR.FECHA)) AS MES, \n"
				+ "	VR.COD_VEHICULO, \n"
				+ "	MAX(VR.KMS) - MIN(VR.KMS) AS TOTAL_KMS_RECORRIDOS \n"
				+ "FROM \n"
				+ "	VEHICULO V \n"
				+ "	JOIN VEHICULO_REPOSTAJE VR ON ( \n"
				+ "		V.ID_COMPANY = VR.ID_COMPANY \n"
				+ "		AND V.COD_VEHICULO = VR.COD_VEHICULO \n"
				+ "	) \n"
				+ "WHERE \n"
				+ "	V.ID_COMPANY = @ID_COMPANY \n"
				+ "	AND VR.FECHA >= @FECHA_INI \n"
				+ "	AND VR.FECHA <= @FECHA_FIN" 
				+ "	{COD_EMPRESA}"
				+ "	{COD_VEHICULO} \n"
				+ "GROUP BY \n"
				+ "	CONCAT(YEAR(VR.FECHA), '-', MONTH(VR.FECHA)), \n"
				+ "	VR.COD_VEHICULO ";
				
			try {
				listaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
				listaParams.Add("FECHA_INI", SqlDbType.Date, FECHA_INI);
				listaParams.Add("FECHA_FIN", SqlDbType.Date, FECHA_FIN);
                
                string strCodVehiculo = string.Empty;
				// -1 acts like null for the vehicle and means no vehicle filter. The placeholder
				// is always replaced, with empty text when unused.
				if (COD_VEHICULO != null && COD_VEHICULO != -1) {
					listaParams.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);
					strCodVehiculo = " AND V.COD_VEHICULO = @COD_VEHICULO ";
                }
				consulta = consulta.Replace("{COD_VEHICULO}", strCodVehiculo);
                
                string strCodEmpresa = string.Empty;
                // COD_EMPRESA is not nullable; -1 is the value that means every company.
                if (COD_EMPRESA != -1) {
					listaParams.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
					strCodEmpresa = " AND V.COD_EMPRESA = @COD_EMPRESA ";
                }
                consulta = consulta.Replace("{COD_EMPRESA}", strCodEmpresa);
                
				Tabla = InterfaceSQL.EjecutarConsultaSQL(
					consulta, listaParams, TRANS
				);
			} catch(Exception ex) {
				throw new Exception(ex.Message);
			}
			return Tabla;
		}
		
        /// Estadística de litros/€ repostados para el Informe_InformeIngresosVsGastosRepostajes
        private DataTable ConsultaIngresosVsGastosTipoCarburante(
			string TIPO_CARBURANTE, int COD_EMPRESA, DateTime FECHA_INI, DateTime FECHA_FIN, int? COD_VEHICULO = null
		)
		{
			DataTable Tabla;
			ListaParamsProc listaParams = new ListaParamsProc();
			
			// Litres and amount are summed per month and vehicle for one fuel type, with the same
			// MES format and the same -1 conventions as the kilometre query. The NOT IN clause
			// keeps a record only when FN_REPOSTAJE_TIENE_GASTO_RELACIONADO, evaluated for that
			// record, returns no ID_COMPANY equal to the vehicle's company.
			string consulta = ""
				+ "SELECT \n"
				+ "	CONCAT(YEAR(VR.FECHA), '-', MONTH(VR.FECHA)) AS MES, \n"
				+ "	VR.COD_VEHICULO, \n"
				+ "	SUM(VR.LITROS) AS TOTAL_LITROS, \n"
				+ "	SUM(VR.IMPORTE) AS TOTAL_IMPORTE \n"
				+ "FROM \n"
				+ "	VEHICULO V \n"
				+ "	JOIN VEHICULO_REPOSTAJE VR ON ( \n"
				+ "		V.ID_COMPANY = VR.ID_COMPANY \n"
				+ "		AND V.COD_VEHICULO = VR.COD_VEHICULO \n"
				+ "	) \n"
				+ "WHERE \n"
				+ "	V.ID_COMPANY = @ID_COMPANY \n"
				+ "	AND VR.FECHA >= @FECHA_INI \n"
				+ "	AND VR.FECHA <= @FECHA_FIN " + 
				"   AND VR.TIPO_CARBURANTE = @TIPO_CARBURANTE \n" +
				"	{COD_EMPRESA} {COD_VEHICULO} \n" +
				"	AND V.ID_COMPANY NOT IN ( \n" +
				"		SELECT \n" +
				"			ID_COMPANY \n" +
				"		FROM \n" +
				"			FN_REPOSTAJE_TIENE_GASTO_RELACIONADO(VR.ID_COMPANY, VR.COD_VEHICULO, VR.ID_REGISTRO) \n" +
				"	) \n" +
				"GROUP BY \n"
				+ "	CONCAT(YEAR(VR.FECHA), '-', MONTH(VR.FECHA)), \n"
				+ "	VR.COD_VEHICULO ";
				
			try {
				listaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
				listaParams.Add("FECHA_INI", SqlDbType.Date, FECHA_INI);
				listaParams.Add("FECHA_FIN", SqlDbType.Date, FECHA_FIN);
				// The fuel code is upper-cased, so "g" and "G" both match. A null code throws
				// here, and the catch turns it into a plain Exception.
				listaParams.Add("TIPO_CARBURANTE", SqlDbType.VarChar, TIPO_CARBURANTE.ToUpper());
                
                string strCodVehiculo = string.Empty;
				if (COD_VEHICULO != null && COD_VEHICULO != -1) {
					listaParams.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);
					strCodVehiculo = " AND V.COD_VEHICULO = @COD_VEHICULO ";
                }
				consulta = consulta.Replace("{COD_VEHICULO}", strCodVehiculo);
                
                string strCodEmpresa = string.Empty;
                if (COD_EMPRESA != -1) {
					listaParams.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
					strCodEmpresa = " AND V.COD_EMPRESA = @COD_EMPRESA ";
                }
                consulta = consulta.Replace("{COD_EMPRESA}", strCodEmpresa);
                
				Tabla = InterfaceSQL.EjecutarConsultaSQL(
					consulta, listaParams, TRANS
				);
			} catch(Exception ex) {
				throw new Exception(ex.Message);
			}
			return Tabla;
		}


        /// <returns>Estadística de kilómetros recorridos para el Informe_InformeIngresosVsGastosRepostajes</returns>
        public (
		   DataTable ConsultaIngresosVsGastosKilometrosRecorridos,
		   DataTable ConsultaIngresosVsGastosCarburanteGasoil,
		   DataTable ConsultaIngresosVsGastosCarburanteGasolina,
		   DataTable ConsultaIngresosVsGastosCarburanteGLP
		)
			ConsultaIngresosVsGastosRepostajes(
			
			int codEmpresa, DateTime fechaIni, DateTime fechaFin, int? codVehiculo = null)
		{
			// The four queries run one after another on the same TRANS and share company, dates
			// and vehicle. If any of them throws, no tuple is returned.
			DataTable ConsultaIngresosVsGastosKilometrosRecorridos = this.
				ConsultaIngresosVsGastosKilometrosRecorridos(
					codEmpresa, fechaIni, fechaFin, codVehiculo);
					
			// The fuel codes "G", "A" and "L" give the gasoil, gasoline and GLP tables named in
			// the returned tuple.
			DataTable ConsultaIngresosVsGastosCarburanteGasoil = this.
				ConsultaIngresosVsGastosTipoCarburante(
					"G", codEmpresa, fechaIni, fechaFin, codVehiculo);
					
			DataTable _ConsultaIngresosVsGastosCarburanteGasolina = this.
				ConsultaIngresosVsGastosTipoCarburante(
					"A", codEmpresa, fechaIni, fechaFin, codVehiculo);
			
			DataTable ConsultaIngresosVsGastosCarburanteGLP = this.
				ConsultaIngresosVsGastosTipoCarburante(
					"L", codEmpresa, fechaIni, fechaFin, codVehiculo);


			// The tuple keeps the order kilometres, gasoil, gasoline, GLP. Callers read it by
			// those element names.
			return (ConsultaIngresosVsGastosKilometrosRecorridos,
					ConsultaIngresosVsGastosCarburanteGasoil,
					_ConsultaIngresosVsGastosCarburanteGasolina,
					ConsultaIngresosVsGastosCarburanteGLP
			);
		}
	}
}
