/*
 * Reads assistant records from the ASISTENTE table, and their services from the V_SERV_UNIFICADA
 * view, always limited to the company in Globals.ID_COMPANY. It returns them as DataTables or as
 * Asistente objects. Each query method builds a SQL string with placeholders such as {ACTIVOS},
 * {FILTRO}, {ORDER} or {ASISTENTE} and replaces them with fixed fragments chosen from the
 * arguments. It adds the matching named parameters to a ListaParamsProc and runs the query through
 * InterfaceSQL with the shared TRANS. CargarGrid and CargarFicha sit on top of ConsultaGrid and
 * ConsultaFicha and fill Asistente objects row by row. Several query methods rethrow failures as a
 * new Exception whose message starts with the class name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace Capa_Negocio
{
    public class ConsultaAsistente : ObjetoTransaccional
    {
        /// <summary>
        /// Holds the runtime type name, set once in the constructor, and is joined with no
        /// separator in front of the message of rethrown exceptions, for example
        /// "Capa_Negocio.ConsultaAsistente" followed directly by the SQL error text.
        /// </summary>
        private string _sOrigenError;

        public ConsultaAsistente()
        {
            // GetType reports the runtime type, so a derived class would put its own name in the
            // error prefix.
            _sOrigenError = this.GetType().ToString();
        }


        #region CONSULTAS

        /// <summary>
        /// Defaults to hiding inactive assistants, so this overload returns only rows whose ESTADO
        /// is 'A'.
        /// </summary>
        public DataTable ConsultaGrid()
        {
            return ConsultaGrid(true);
        }


        /// <summary>
        /// Returns every listed column of the company's assistants ordered by COD_ASISTENTE; when
        /// ocultarAsistentesInactivos is false, {ACTIVOS} becomes an empty string and rows in every
        /// state come back.
        /// </summary>
        public DataTable ConsultaGrid(bool ocultarAsistentesInactivos)
        {
            DataTable tablaResultado;
            ListaParamsProc lParams = new ListaParamsProc();

            string sSQL = 
                "SELECT " +
                "	COD_ASISTENTE, " +
                "	NIF, " +
                "	NOMBRE, " +
                "	FECHA_NACIMIENTO, " +
                "	DOMICILIO, " +
                "	POBLACION, " +
                "	PROVINCIA, " +
                "	COD_POSTAL, " +
                "	COD_PAIS, " +
                "	TELEFONO_1, " +
                "	TELEFONO_2, " +
                "	E_MAIL, " +
                "   OBSERVACIONES, " +
                "	ESTADO, " +
                "	FECHA_ALTA_EMPRESA, " +
                "	FECHA_BAJA_EMPRESA, " +
                "	FECHA_REVISION_MEDICA, " +
                "	FECHA_FIN_CONTRATO, " +
                "	FECHA_FINPRUEBAS, " +
                "	FECHA_CADUCIDAD_PENALES, " +
                "	ACTIVAR_INTERNET, " +
                "	WEB_USER, " +
                "	WEB_CONTRA, " +
                "	FECHA_CADUCIDAD_DNI, " +
                "	NUM_CCC, " +
                "	COD_EMPRESA, " +
                "	NUM_SEGURIDAD_SOCIAL " +
                "FROM " +
                "	ASISTENTE " +
                "WHERE " +
				"	ID_COMPANY = @ID_COMPANY" +
                " {ACTIVOS} " +
                "ORDER BY " +
                "	COD_ASISTENTE "
            ;

            try
            {
                lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

                string filtroActivos = string.Empty;
                if (ocultarAsistentesInactivos)
                {
                    // The ESTADO parameter is added only together with the clause that references
                    // @ESTADO, which keeps the parameter list and the SQL text in step.
                    lParams.Add("ESTADO", SqlDbType.NVarChar, "A");
                    filtroActivos = " AND ESTADO = @ESTADO ";
                }
                // The placeholder is replaced on both paths; left in place, the literal braces
                // would reach the server as part of the statement.
                sSQL = sSQL.Replace("{ACTIVOS}", filtroActivos);

                tablaResultado = InterfaceSQL.EjecutarConsultaSQL(sSQL, lParams, TRANS);
            }
            catch (Exception ex)
            {
                // Callers receive a plain Exception carrying only the prefixed message, with the
                // original exception not attached as InnerException.
                throw new Exception(_sOrigenError + ex.Message);
            }
            return tablaResultado;
        }




        /// <summary>
        /// Paged, filtered and sorted grid query. Filtros may hold COD_ASISTENTE, NOMBRE and
        /// ESTADO, and other keys are ignored. Filtros must not be null, since ContainsKey is
        /// called on it. OFFSET and NUMREGISTROS feed OFFSET/FETCH, so OFFSET 20 with NUMREGISTROS
        /// 10 returns rows 21 to 30 of the sorted result.
        /// </summary>
        public DataTable ConsultaGrid(Dictionary<String, Object> Filtros, String ORDER, String ORDERDIR, int OFFSET, int NUMREGISTROS, bool ConsultaExportar)
        {
            DataTable tablaResultado;
            ListaParamsProc lParams = new ListaParamsProc();

            string sSQL = 
                "SELECT " +
                "	COD_ASISTENTE, " +
                "	NIF, " +
                "	NOMBRE, " +
                "	FECHA_NACIMIENTO, " +
                "	DOMICILIO, " +
                "	POBLACION, " +
                "	PROVINCIA, " +
                "	COD_POSTAL, " +
                "	COD_PAIS, " +
                "	TELEFONO_1, " +
                "	TELEFONO_2, " +
                "	E_MAIL, " +
                "   OBSERVACIONES, " +
                "	ESTADO, " +
                "	FECHA_ALTA_EMPRESA, " +
                "	FECHA_BAJA_EMPRESA, " +
                "	FECHA_REVISION_MEDICA, " +
                "	FECHA_FIN_CONTRATO, " +
                "	FECHA_FINPRUEBAS, " +
                "	FECHA_CADUCIDAD_PENALES, " +
                "	ACTIVAR_INTERNET, " +
                "	WEB_USER, " +
                "	WEB_CONTRA, " +
                "	FECHA_CADUCIDAD_DNI, " +
                "	NUM_CCC, " +
                "	COD_EMPRESA, " +
                "	NUM_SEGURIDAD_SOCIAL ";

            if (ConsultaExportar)
            {
                sSQL ="SELECT " +
                "	COD_ASISTENTE, " +
                "	NIF, " +
                "	NOMBRE, " +
                "	FECHA_NACIMIENTO, " +
                "	DOMICILIO, " +
                "	POBLACION, " +
                "	PROVINCIA, " +
                "	COD_POSTAL, " +
                "	COD_PAIS, " +
                "	TELEFONO_1, " +
                "	TELEFONO_2, " +
                "	E_MAIL, " +
                "   OBSERVACIONES, " +
                "	ESTADO, " +
                "	FECHA_ALTA_EMPRESA, " +
                "	FECHA_BAJA_EMPRESA, " +
                "	FECHA_REVISION_MEDICA, " +
                "	FECHA_FIN_CONTRATO, " +
                "	FECHA_FINPRUEBAS, " +
                "	FECHA_CADUCIDAD_PENALES, " +
                "	ACTIVAR_INTERNET, " +
                "	WEB_USER, " +
                "	WEB_CONTRA, " +
                "	FECHA_CADUCIDAD_DNI, " +
                "	NUM_CCC, " +
                "	COD_EMPRESA, " +
                "	NUM_SEGURIDAD_SOCIAL ";
            }
            // SQL Server needs the ORDER BY clause for OFFSET/FETCH; {ORDER} and {ORDERDIR} are
            // filled after the filters.
            sSQL +=
                "FROM " +
                "	ASISTENTE " +
                "WHERE " +
				"	ID_COMPANY = @ID_COMPANY" +
                " {FILTRO} " +
                "ORDER BY " +
                "	{ORDER} {ORDERDIR}" +
                " OFFSET @OFFSET ROWS " +
                "FETCH NEXT @NUMREGISTROS ROWS ONLY "
            ;

            try
            {
                lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                lParams.Add("NUMREGISTROS",SqlDbType.Int, NUMREGISTROS);
                lParams.Add("OFFSET",SqlDbType.Int, OFFSET);
                
                
                string sFiltro = String.Empty;

                // Each filter key present appends one AND clause plus its parameter; with no keys
                // {FILTRO} becomes empty and only the company condition applies. A non-numeric
                // COD_ASISTENTE makes Convert.ToInt32 throw, and the catch rethrows it.
                if (Filtros.ContainsKey("COD_ASISTENTE"))
                {
                    lParams.Add("COD_ASISTENTE", SqlDbType.Int, Convert.ToInt32(Filtros["COD_ASISTENTE"]));
                    sFiltro += " AND COD_ASISTENTE = @COD_ASISTENTE ";
                }
                if (Filtros.ContainsKey("NOMBRE"))
                {
                    lParams.Add("NOMBRE", SqlDbType.VarChar, Convert.ToString(Filtros["NOMBRE"]));
                    // The name match is a substring search that ignores case and accents through
                    // the Latin1_General_CI_AI collation, so a filter of 'jose' matches 'José';
                    // the wildcards are concatenated around the parameter on the server side.
                    sFiltro += " AND NOMBRE COLLATE Latin1_General_CI_AI LIKE '%'+@NOMBRE+'%' COLLATE Latin1_General_CI_AI ";
                }
                if (Filtros.ContainsKey("ESTADO"))
                {
                    lParams.Add("ESTADO", SqlDbType.VarChar, Convert.ToString(Filtros["ESTADO"]));
                    sFiltro += " AND ESTADO = @ESTADO ";
                }

                sSQL = sSQL.Replace("{FILTRO}", sFiltro);

                // Column and direction come from fixed lists rather than from the caller's text.
                // An empty, null or unrecognised ORDERDIR becomes ASC, while 'desc' in any letter
                // case is kept as given. For example, ORDER 'FOO' with ORDERDIR 'desc' yields
                // ORDER BY NOMBRE desc.
                string sOrden = "NOMBRE";
                if (ORDERDIR == String.Empty)
                    ORDERDIR = "ASC";
                else if (!String.Equals(ORDERDIR, "ASC", StringComparison.OrdinalIgnoreCase) && !String.Equals(ORDERDIR, "DESC", StringComparison.OrdinalIgnoreCase))
                    ORDERDIR = "ASC";


                // ORDER is compared case-sensitively, so 'poblacion' or a null ORDER falls back to
                // NOMBRE just like an unknown column.
                if (ORDER == "COD_ASISTENTE")
                    sOrden = "COD_ASISTENTE";
                else if (ORDER == "NOMBRE")
                    sOrden = "NOMBRE";
                else if (ORDER == "DOMICILIO")
                    sOrden = "DOMICILIO";
                else if (ORDER == "POBLACION")
                    sOrden = "POBLACION";
                else if (ORDER == "PROVINCIA")
                    sOrden = "PROVINCIA";
                else if (ORDER == "COD_POSTAL")
                    sOrden = "COD_POSTAL";

                // Only the fixed column names and directions chosen above are pasted into the SQL
                // text; filter values travel as parameters.
                sSQL = sSQL.Replace("{ORDER}", sOrden);
                sSQL = sSQL.Replace("{ORDERDIR}", ORDERDIR);

                tablaResultado = InterfaceSQL.EjecutarConsultaSQL(sSQL, lParams, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            return tablaResultado;
        }





        /// <summary>
        /// Returns the assistant with this code in the current company, or an empty table when none
        /// exists; unlike the grid queries it also returns ID_COMPANY.
        /// </summary>
        public DataTable ConsultaFicha(int COD_ASISTENTE)
        {
            DataTable tablaResultado;
            ListaParamsProc lParams = new ListaParamsProc();

            string sSQL =
                "SELECT " +
				" ID_COMPANY, " +
                " COD_ASISTENTE, " +
				" NIF, " +
                " NOMBRE, " +
                " DOMICILIO, " +
                " POBLACION, " +
                " PROVINCIA, " +
                " COD_POSTAL, " +
                " COD_PAIS, " +
                " TELEFONO_1, " +
                " TELEFONO_2, " +
                " E_MAIL, " +
                " FECHA_NACIMIENTO, " +
                " OBSERVACIONES, " +
				" ESTADO, " +
				" FECHA_ALTA_EMPRESA, " +
				" FECHA_BAJA_EMPRESA, " +
				" FECHA_REVISION_MEDICA, " +
				" FECHA_FIN_CONTRATO, " +
				" FECHA_FINPRUEBAS, " +
				" FECHA_CADUCIDAD_PENALES, " +
				" WEB_USER, " +
				" WEB_USER, " +
				" WEB_CONTRA, " +
				" ACTIVAR_INTERNET, " +
				" FECHA_CADUCIDAD_DNI, " +
				" NUM_CCC, " +
				" COD_EMPRESA, " +
                " NUM_SEGURIDAD_SOCIAL " +
                "FROM " +
				" ASISTENTE " +
                "WHERE " +
				" ID_COMPANY = @ID_COMPANY " +
                " AND COD_ASISTENTE = @COD_ASISTENTE "
            ;

            try
            {
                lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                lParams.Add("COD_ASISTENTE", SqlDbType.Int, COD_ASISTENTE);
                tablaResultado = InterfaceSQL.EjecutarConsultaSQL(sSQL, lParams, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            return tablaResultado;
        }





        /// <summary>
        /// Cuenta las filas del filtro
        /// </summary>
        public int ContarAsistentes(Dictionary<String, Object> Filtros)
        {
            DataTable tablaResultado;
            ListaParamsProc lParams=new ListaParamsProc();

            // Counts rows with the same three filter keys and the same clauses as the paged
            // ConsultaGrid, but with no ordering and no paging.
            string sSQL =
                "SELECT " +
                "	COUNT(*) COUNT " +
				"FROM " +
				"	ASISTENTE " +
                "WHERE " +
				"	ID_COMPANY = @ID_COMPANY" +
                " {FILTRO} "
            ;

 
            try
            {
                lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                string sFiltro = String.Empty;

                if (Filtros.ContainsKey("COD_ASISTENTE"))
                {
                    // Here the COD_ASISTENTE and ESTADO values are handed to the parameters
                    // without the Convert calls the paged query applies.
                    lParams.Add("COD_ASISTENTE", SqlDbType.Int, Filtros["COD_ASISTENTE"]);
                    sFiltro += " AND COD_ASISTENTE=@COD_ASISTENTE ";
                }
                if (Filtros.ContainsKey("NOMBRE"))
                {
                    lParams.Add("NOMBRE", SqlDbType.VarChar, Convert.ToString(Filtros["NOMBRE"]));
                    sFiltro += " AND NOMBRE COLLATE Latin1_General_CI_AI LIKE '%'+@NOMBRE+'%' COLLATE Latin1_General_CI_AI";
                }
                if (Filtros.ContainsKey("ESTADO"))
                {

                    lParams.Add("ESTADO", SqlDbType.VarChar, Filtros["ESTADO"]);
                    sFiltro += " AND ESTADO=@ESTADO ";
                }

                sSQL = sSQL.Replace("{FILTRO}", sFiltro);
                tablaResultado = InterfaceSQL.EjecutarConsultaSQL(sSQL, lParams, TRANS);
            }
            catch (Exception ex)
            {
                // This rethrow keeps only the original message, without the class name prefix used
                // elsewhere in the class.
                throw new Exception(ex.Message);               
            }

            // COUNT(*) with no GROUP BY returns one row even when nothing matches, holding 0; the
            // row-count and empty-string checks return 0 in any other case.
            if (tablaResultado.Rows.Count == 1)
            {
                string recuento = tablaResultado.Rows[0]["COUNT"].ToString();
                if (recuento == String.Empty)
                    return 0;
                else
                    return Convert.ToInt32(recuento);
            }
            else
                return 0;

        }

        /// <summary>
        /// Lists services from V_SERV_UNIFICADA that have an assistant assigned and whose
        /// FECHA_SALIDA falls between FECHA_INI and FECHA_FIN, both ends included. The rows are
        /// ordered by assistant, then departure date, then presentation time cast to TIME.
        /// HORA_PRESENTACION and HORA_LLEGADA come back as HH:mm text rather than time values.
        /// </summary>
        public DataTable ConsultaServiciosPorAsistente(DateTime FECHA_INI, DateTime FECHA_FIN, int COD_ASISTENTE)
        {
            DataTable tablaResultado;
            ListaParamsProc lParams = new ListaParamsProc();

            string sSQL =
                "SELECT " +
                "	TIPO, " +
                "	COD_SERV, " +
                "	SERIE_FACT, " +
				"	ESTADO, " +
				"	COD_SERV_RUTA, " +
				"	FECHA_SALIDA, " +
                "   FORMAT(HORA_PRESENTACION, 'HH:mm') as HORA_PRESENTACION, "+
                "   FORMAT(HORA_LLEGADA, 'HH:mm') as HORA_LLEGADA, "+
                "	DESCRIPCION, " +
                "	COD_CLIENTE, " +
                "	NOMBRE_CLIENTE, " +
                "	COD_VEHICULO, " +
                "	MATRICULA, " +
                "	COD_CONDUCTOR_1, " +
				"	NOMBRE_CONDUCTOR, " +
                "	COD_ASISTENTE, " +
				"	NOMBRE_ASISTENTE, " +
                "	NUM_SEGURIDAD_SOCIAL_ASISTENTE " +
                "FROM " +
                "	V_SERV_UNIFICADA " +
                "WHERE " +
				"	ID_COMPANY = @ID_COMPANY " +
                "	AND FECHA_SALIDA >= @FECHA_INI " +
                "	AND FECHA_SALIDA <= @FECHA_FIN " +
                "	AND COD_ASISTENTE IS NOT NULL" +
                " {ASISTENTE} " +
                "ORDER BY " +
                "	COD_ASISTENTE ASC, " +
                " FECHA_SALIDA ASC,"+
                " CAST(HORA_PRESENTACION as TIME) ASC "
            ;

            try
            {
                lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                // Both bounds are sent with SqlDbType.Date, so the dates, not the times of day, of
                // the DateTime arguments set the range.
                lParams.Add("FECHA_INI", SqlDbType.Date, FECHA_INI);
                lParams.Add("FECHA_FIN", SqlDbType.Date, FECHA_FIN);

                string filtroAsistente = string.Empty;
                // A COD_ASISTENTE of -1 means every assistant, so {ASISTENTE} becomes empty and no
                // @COD_ASISTENTE parameter is added.
                if (COD_ASISTENTE != -1)
                {
                    filtroAsistente = " AND COD_ASISTENTE = @COD_ASISTENTE ";
                    lParams.Add("COD_ASISTENTE", SqlDbType.Int, COD_ASISTENTE);
                }
                sSQL = sSQL.Replace("{ASISTENTE}", filtroAsistente);
                tablaResultado = InterfaceSQL.EjecutarConsultaSQL(sSQL, lParams, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);               
            }
            return tablaResultado;
        }

        #endregion




        /// <summary>
        /// Uses the parameterless ConsultaGrid, so only active assistants are loaded, in
        /// COD_ASISTENTE order, each row turned into a new Asistente through LlenaDatos.
        /// </summary>
        public List<Asistente> CargarGrid()
        {
            Asistente oElemento;
            List<Asistente> lElementos = new List<Asistente>();
            DataTable tablaFila = ConsultaGrid();

            foreach (DataRow rowResult in tablaFila.Rows)
            {
                oElemento = new Asistente();
                oElemento.LlenaDatos(rowResult);
                lElementos.Add(oElemento);
            }
            return lElementos; 
        }

        /// <summary>
        /// Always returns an object: when no row matches, the Asistente is left as its constructor
        /// made it rather than null, so Existe is the way to tell a missing code apart.
        /// </summary>
        public Asistente CargarFicha(int COD_ASISTENTE)
        {
            Asistente oElemento = new Asistente();

            DataTable tablaResultado = ConsultaFicha(COD_ASISTENTE);
            foreach (DataRow rowResult in tablaResultado.Rows)
                oElemento.LlenaDatos(rowResult);

            return oElemento;
        }

        /// <summary>
        /// Looks the code up within the current company only, so the same code under another
        /// ID_COMPANY counts as absent.
        /// </summary>
        public bool Existe(int COD_ASISTENTE)
        {
            DataTable tablaResultado;
            ListaParamsProc lParams = new ListaParamsProc();

            string sSQL =
                "SELECT " +
				"	COD_ASISTENTE " +
                "FROM " +
				"	ASISTENTE " +
                "WHERE " +
				"	ID_COMPANY = @ID_COMPANY" +
                "	AND COD_ASISTENTE = @COD_ASISTENTE; "
            ;
            try
            {
                lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                lParams.Add("COD_ASISTENTE", SqlDbType.Int, COD_ASISTENTE);
                tablaResultado = InterfaceSQL.EjecutarConsultaSQL(sSQL, lParams, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            if (tablaResultado.Rows.Count == 0)
                return false;
            else
                return true;
        }

        /// <summary>
        /// Returns the highest COD_ASISTENTE of the current company, or 0 when it has none; MAX
        /// over no rows gives NULL, whose DBNull.ToString() is an empty string.
        /// </summary>
        public int RecuperaId()
        {
            DataTable tablaResultado;
            ListaParamsProc lParams = new ListaParamsProc();

            string sSQL =
                "SELECT " +
				"	MAX(COD_ASISTENTE) as MAX_REG " +
                "FROM " +
				"	ASISTENTE " +
                "WHERE " +
				"	ID_COMPANY = @ID_COMPANY; "
            ;
            try
            {
                lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                tablaResultado = InterfaceSQL.EjecutarConsultaSQL(sSQL, lParams, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            // The aggregate yields a single row, so the loop returns on its first pass and the
            // final return 0 covers only an empty table.
            foreach (DataRow rowResult in tablaResultado.Rows)
            {
                var value = rowResult["MAX_REG"].ToString();
                if (value == String.Empty)
                    return 0;
                return Convert.ToInt32(value);
            }
            return 0;

        }

        /// <summary>
        /// Runs both statements on the caller's open connection conn. It first deletes the
        /// company's rows in ASISTENTE_FOTO, then returns ID_COMPANY, code, name and FOTO for the
        /// company's assistants whose FOTO is not null.
        /// </summary>
        public DataTable ConsultaAsistentesConFoto(SqlConnection conn)
        {
            ListaParamsProc lParams = new ListaParamsProc();
            // The same lParams, holding only ID_COMPANY, serves both the delete and the select.
            lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            string sSQL = @"DELETE FROM ASISTENTE_FOTO WHERE ID_COMPANY = @ID_COMPANY";

            InterfaceSQL.EjecutarComandoSQL(sSQL, lParams, conn, true, TRANS);

            sSQL = @"
                SELECT 
					ID_COMPANY,
                    COD_ASISTENTE,
                    NOMBRE,
                    FOTO
                FROM
                    ASISTENTE
                WHERE 
					ID_COMPANY = @ID_COMPANY
                    AND FOTO IS NOT NULL
                ";

            DataTable dtResult;
            // The select passes null where the other queries pass TRANS, and names conn directly.
            dtResult = InterfaceSQL.EjecutarConsultaSQL(sSQL, lParams, null, conn);

            return dtResult;
        }
    }
}
