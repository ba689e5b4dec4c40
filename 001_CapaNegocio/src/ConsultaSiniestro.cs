/*
 * Reads claims from the SINIESTRO table for the company held in Globals.ID_COMPANY. It serves a
 * paged grid, a record count, a single record, an existence check and the highest code in use.
 * ConsultaGrid and ContarRegistros turn the same filter dictionary into the same AND clauses, so
 * the total matches the rows the grid pages through. A caller asks for the count and then fetches
 * one page at a time. The sort column and direction pass through LimpiarOrden and LimpiarDireccion
 * before being pasted into the SQL text, while every filter value travels as a parameter in
 * ListaParamsProc.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text.RegularExpressions;

namespace Capa_Negocio
{
    /// <summary>
    /// Keeps no data between calls besides the error prefix. Each method builds its own parameter
    /// list, so one instance can serve any number of queries.
    /// </summary>
    public class ConsultaSiniestro
    {

        /// <summary>
        /// Holds the full type name, "Capa_Negocio.ConsultaSiniestro", which Init sets once. It is
        /// put in front of the message of every rethrown exception, with no separator between the
        /// two.
        /// </summary>
        private string _sOrigenError;

        //------------------------------------------------------------------
        public ConsultaSiniestro()
        {
            Init();
        }

        //------------------------------------------------------------------
        private void Init()
        {
            _sOrigenError = this.GetType().ToString();
        }

        //------------------------------------------------------------------
        private static string LimpiarOrden(string Order)
        {
            // Null and empty sort text both give an empty string.
            if (string.IsNullOrEmpty(Order))
                return string.Empty;
            // Keeps only letters, digits, underscore, dot and comma, so a column list such as
            // "S.FECHA,S.HORA" survives while spaces, quotes, semicolons and dashes are removed.
            // For example, "S.FECHA DESC" becomes "S.FECHADESC". The result is pasted into the SQL
            // text because ORDER BY cannot take a column name as a parameter. The direction goes
            // through LimpiarDireccion instead.
            return Regex.Replace(Order, @"[^A-Za-z0-9_.,]", string.Empty);
        }

        //------------------------------------------------------------------
        private static string LimpiarDireccion(string OrderDir)
        {
            // Only "DESC" gives DESC, in any case and with surrounding spaces, as in " desc ".
            // Null, empty and any other word give ASC, so only one of two fixed words ever reaches
            // the SQL.
            if (OrderDir != null && OrderDir.Trim().Equals("DESC", StringComparison.OrdinalIgnoreCase))
                return "DESC";
            return "ASC";
        }

        //------------------------------------------------------------------
        public DataTable ConsultaGrid(Dictionary<string, object> Filtros, string Order, string OrderDir,
            int Offset, int NumRegistros, bool ConsultaExportar)
        {

            // Returns one page of claims matching Filtros. Each row carries the vehicle plate,
            // driver name, the Spanish texts of severity, situation and imputation, the cause
            // description, and NUM_DOCUMENTOS, which counts the SINIESTRO_DOCUMENTO rows of that
            // claim. Offset rows are skipped and at most NumRegistros are returned. With 20 rows a
            // page, the third page is Offset 40 and NumRegistros 20, which gives rows 41 to 60 in
            // the chosen order.
            string sSQL;

            // SQL Server only accepts OFFSET ... FETCH after an ORDER BY, so {ORDER} must name at
            // least one column. The LEFT JOINs keep claims that have no vehicle, driver, cause or
            // fixed-value match, and those columns then come back NULL. GALLANEX_VALORES_FIJOS is
            // joined three times, and TIPO narrows each alias to one list.
            sSQL = "SELECT S.ID_COMPANY, S.COD_SINIESTRO, S.REFERENCIA, S.FECHA, S.HORA, S.COD_VEHICULO, S.COD_CONDUCTOR, S.CALLE, S.CIUDAD, S.PROVINCIA, S.PAIS, S.LUGAR, S.DESCRIPCION, S.SITUACION, "
                        + "Z2.DESCRIPCION_ES AS DESC_SITUACION, S.IMPUTACION, Z3.DESCRIPCION_ES AS DESC_IMPUTACION, S.COD_SEGURO_EMPRESA, S.COD_SEGURO_TIPO, S.POLIZA_SEGURO, "
                        + "S.DANYOS, S.DESCRIPCION_DANYOS, S.CONTRARIO_MARCA, S.CONTRARIO_MODELO, S.CONTRARIO_MATRICULA, S.CONTRARIO_TIPO_SEGURO, S.CONTRARIO_COMPANYIA, "
                        + "S.CONTRARIO_POLIZA_SEGURO, S.CONTRARIO_DANYOS, S.CONTRARIO_DESCRIPCION_DANYOS, S.CONTRARIO_EMPRESA, S.CONTRARIO_NOMBRE, S.CONTRARIO_DIRECCION, "
                        + "S.CONTRARIO_POBLACION, S.CONTRARIO_TELEFONO, S.CONTRARIO_MOVIL, S.CONTRARIO_FAX, S.CONTRARIO_TELEFONO_PARTICULAR, S.CONTRARIO_MAIL, S.CONTRARIO_DNI, "
                        + "S.CONTRARIO_PERMISO, S.CONTRARIO_OBSERVACIONES, S.GRAVEDAD, S.COD_SINIESTRO_CAUSA, V.MATRICULA, C.NOMBRE AS NOMBRE_CONDUCTOR, "
                        + "Z.DESCRIPCION_ES AS GRAVEDAD_DESC, SC.DESCRIPCION AS CAUSA_DESCRIPCION, "
                        + "(SELECT COUNT(*) FROM SINIESTRO_DOCUMENTO SD WHERE SD.ID_COMPANY=S.ID_COMPANY AND SD.COD_SINIESTRO=S.COD_SINIESTRO) AS NUM_DOCUMENTOS "
                        + "FROM SINIESTRO S "
                        + "LEFT JOIN VEHICULO V ON (S.ID_COMPANY=V.ID_COMPANY AND S.COD_VEHICULO=V.COD_VEHICULO) "
                        + "LEFT JOIN CONDUCTOR C ON (S.ID_COMPANY=C.ID_COMPANY AND S.COD_CONDUCTOR=C.COD_CONDUCTOR) "
                        + "LEFT JOIN GALLANEX_VALORES_FIJOS Z ON (S.GRAVEDAD=Z.VALOR AND Z.TIPO='SINIESTRO_GRAVEDAD') "
                        + "LEFT JOIN GALLANEX_VALORES_FIJOS Z2 ON (S.SITUACION=Z2.VALOR AND Z2.TIPO='SINIESTRO_SITUACION') "
                        + "LEFT JOIN GALLANEX_VALORES_FIJOS Z3 ON (S.IMPUTACION=Z3.VALOR AND Z3.TIPO='SINIESTRO_IMPUTACION') "
                        + "LEFT JOIN SINIESTRO_CAUSA SC ON (S.ID_COMPANY = SC.ID_COMPANY AND S.COD_SINIESTRO_CAUSA = SC.COD_SINIESTRO_CAUSA) "
                        + "WHERE S.ID_COMPANY=@ID_COMPANY "
                        + "{FILTROS} "
                        + "ORDER BY {ORDER} {ORDERDIR} "
                        + "OFFSET @OFFSET ROWS FETCH NEXT @NUMREGISTROS ROWS ONLY ";


            //- Construimos la consulta añadiendo los posibles filtros -//
            DataTable dtGrid;
            // Company, page size and offset are bound first because the template always uses them.
            // Each filter below adds its own parameter only when its key is present.
            var parametros = new ListaParamsProc();
            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parametros.Add("NUMREGISTROS", SqlDbType.Int, NumRegistros);
            parametros.Add("OFFSET", SqlDbType.Int, Offset);

            // Collects the AND conditions that replace {FILTROS}. An empty dictionary leaves this
            // empty, and every claim of the company is returned.
            string sFiltros = string.Empty;

            // Keys are matched by exact name. If a value cannot be converted, for example
            // FECHA_INI holding text that is not a date, the exception is caught below and the
            // filters already gathered are still used.
            try
            {
                if (Filtros.ContainsKey("CODIGO"))
                {
                    parametros.Add("CODIGO", SqlDbType.Int, Convert.ToString(Filtros["CODIGO"]));
                    sFiltros += " AND S.COD_SINIESTRO = @CODIGO ";
                }

                if (Filtros.ContainsKey("REFERENCIA"))
                {
                    parametros.Add("REFERENCIA", SqlDbType.VarChar, Convert.ToString(Filtros["REFERENCIA"]));
                    // LIKE with % on both sides and an accent- and case-insensitive collation
                    // finds the text anywhere, so "gar" matches "García" or "Vigar". The value
                    // stays a parameter, but any % or _ typed into it still acts as a LIKE
                    // wildcard.
                    sFiltros += " AND S.REFERENCIA COLLATE Latin1_General_CI_AI LIKE '%'+@REFERENCIA+'%' COLLATE Latin1_General_CI_AI ";
                }

                if (Filtros.ContainsKey("FECHA_INI"))
                {
                    // Both date bounds are inclusive and bound as SqlDbType.Date. Either one may
                    // be given alone for an open range.
                    parametros.Add("FECHA_INI", SqlDbType.Date, Convert.ToDateTime(Filtros["FECHA_INI"]));
                    sFiltros += " AND S.FECHA >= @FECHA_INI ";
                }

                if (Filtros.ContainsKey("FECHA_FIN"))
                {
                    parametros.Add("FECHA_FIN", SqlDbType.Date, Convert.ToDateTime(Filtros["FECHA_FIN"]));
                    sFiltros += " AND S.FECHA <= @FECHA_FIN ";
                }

                if (Filtros.ContainsKey("COD_VEHICULO"))
                {
                    parametros.Add("COD_VEHICULO", SqlDbType.Int, Convert.ToInt32(Filtros["COD_VEHICULO"]));
                    sFiltros += " AND S.COD_VEHICULO=@COD_VEHICULO ";
                }

                if (Filtros.ContainsKey("COD_CONDUCTOR"))
                {
                    parametros.Add("COD_CONDUCTOR", SqlDbType.Int, Convert.ToInt32(Filtros["COD_CONDUCTOR"]));
                    sFiltros += " AND S.COD_CONDUCTOR = @COD_CONDUCTOR ";
                }

                if (Filtros.ContainsKey("SITUACION"))
                {
                    parametros.Add("SITUACION", SqlDbType.VarChar, Convert.ToString(Filtros["SITUACION"]));
                    // Situation and imputation are filtered on their Spanish description from the
                    // Z2 and Z3 joins, not on the stored code, so partial text works.
                    sFiltros += " AND Z2.DESCRIPCION_ES COLLATE Latin1_General_CI_AI LIKE '%'+@SITUACION+'%' COLLATE Latin1_General_CI_AI ";

                }

                if (Filtros.ContainsKey("IMPUTACION"))
                {
                    parametros.Add("IMPUTACION", SqlDbType.VarChar, Convert.ToString(Filtros["IMPUTACION"]));
                    sFiltros += " AND Z3.DESCRIPCION_ES COLLATE Latin1_General_CI_AI LIKE '%'+@IMPUTACION+'%' COLLATE Latin1_General_CI_AI ";
                }

                // DANOS adds no parameter. A value of 0 picks claims with DANYOS 0 or NULL, 1
                // picks DANYOS 1, and any other number adds no condition.
                if (Filtros.ContainsKey("DANOS"))
                {
                    //AÑADIR FILTRO POR DAÑOS
                    if (Convert.ToInt32(Filtros["DANOS"]) == 0)
                        sFiltros += " AND ( S.DANYOS=0 OR S.DANYOS IS NULL ) ";
                    else if (Convert.ToInt32(Filtros["DANOS"]) == 1)
                        sFiltros += " AND S.DANYOS=1 ";
                }

                if (Filtros.ContainsKey("MATRICULA"))
                {
                    parametros.Add("MATRICULA", SqlDbType.VarChar, Convert.ToString(Filtros["MATRICULA"]));
                    // A claim with no vehicle gets a NULL plate from the LEFT JOIN, and NULL never
                    // matches LIKE, so setting this filter drops such claims. The driver name and
                    // cause filters below behave the same way.
                    sFiltros += " AND V.MATRICULA COLLATE Latin1_General_CI_AI LIKE '%'+@MATRICULA+'%' COLLATE Latin1_General_CI_AI ";
                }

                if (Filtros.ContainsKey("NOMBRE_CONDUCTOR"))
                {
                    parametros.Add("NOMBRE_CONDUCTOR", SqlDbType.VarChar, Convert.ToString(Filtros["NOMBRE_CONDUCTOR"]));
                    sFiltros += " AND C.NOMBRE COLLATE Latin1_General_CI_AI LIKE '%'+@NOMBRE_CONDUCTOR+'%' COLLATE Latin1_General_CI_AI ";
                }

                if (Filtros.ContainsKey("GRAVEDAD"))
                {
                    // Severity is compared with = against the stored code rather than its
                    // description, and the raw dictionary value is bound as NVarChar.
                    parametros.Add("GRAVEDAD", SqlDbType.NVarChar, Filtros["GRAVEDAD"]);
                    sFiltros += " AND S.GRAVEDAD=@GRAVEDAD ";
                }
                if (Filtros.ContainsKey("SINIESTRO_CAUSA"))
                {
                    parametros.Add("SINIESTRO_CAUSA", SqlDbType.VarChar, Filtros["SINIESTRO_CAUSA"]);
                    sFiltros += " AND SC.DESCRIPCION COLLATE Latin1_General_CI_AI LIKE '%'+@SINIESTRO_CAUSA+'%' COLLATE Latin1_General_CI_AI ";
                }
            }
            catch (Exception) { }

            //- PARAMETROS DEL CONTROL DATAGRID -//
            sSQL = sSQL.Replace("{FILTROS}", sFiltros);
            // The filters are pasted first, then the cleaned column list and direction. The filter
            // text holds only fixed SQL and @names, never the values themselves.
            sSQL = sSQL.Replace("{ORDER}", LimpiarOrden(Order));
            sSQL = sSQL.Replace("{ORDERDIR}", LimpiarDireccion(OrderDir));

            try
            {
                // Any database error is rethrown with _sOrigenError in front of its message. On
                // success the table is empty when the page lies past the last row.
                dtGrid = InterfaceSQL.EjecutarConsultaSQL(sSQL, parametros);
            }
            catch (Exception exc)
            {
                throw new Exception(_sOrigenError + exc.Message);
            }
            return dtGrid;

        }

        /// <summary>
        /// Counts the claims that ConsultaGrid would page through for the same Filtros, to give the
        /// grid its total. The joins are the ones the filters refer to. Severity needs no join
        /// because GRAVEDAD is compared on SINIESTRO itself.
        /// </summary>
        public int ContarRegistros(Dictionary<string, object> Filtros)
        {
            string sSQL = "SELECT COUNT(*) AS NUM FROM SINIESTRO S "
                        + "LEFT JOIN VEHICULO V ON (S.ID_COMPANY = V.ID_COMPANY AND S.COD_VEHICULO = V.COD_VEHICULO) "
                        + "LEFT JOIN CONDUCTOR C ON (S.ID_COMPANY = C.ID_COMPANY AND S.COD_CONDUCTOR = C.COD_CONDUCTOR) "
                        + "LEFT JOIN SINIESTRO_CAUSA SC ON (S.ID_COMPANY = SC.ID_COMPANY AND S.COD_SINIESTRO_CAUSA = SC.COD_SINIESTRO_CAUSA) "
                        + "LEFT JOIN GALLANEX_VALORES_FIJOS Z2 ON (S.SITUACION = Z2.VALOR AND Z2.TIPO = 'SINIESTRO_SITUACION') "
                        + "LEFT JOIN GALLANEX_VALORES_FIJOS Z3 ON (S.IMPUTACION = Z3.VALOR AND Z3.TIPO = 'SINIESTRO_IMPUTACION') "
                        + "WHERE S.ID_COMPANY = @ID_COMPANY "
                        + "{FILTROS} ";

            DataTable dtTemp = new DataTable();
            var parametros = new ListaParamsProc();
            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            // This filter block repeats ConsultaGrid's key for key. A change to one must be made
            // to the other, or the total and the pages disagree.
            string sFiltros = string.Empty;
            //- Construimos la consulta añadiendo los posibles filtros -//
            try
            {
                if (Filtros.ContainsKey("CODIGO"))
                {
                    parametros.Add("CODIGO", SqlDbType.Int, Convert.ToString(Filtros["CODIGO"]));
                    sFiltros += " AND S.COD_SINIESTRO = @CODIGO ";
                }

                if (Filtros.ContainsKey("REFERENCIA"))
                {
                    parametros.Add("REFERENCIA", SqlDbType.VarChar, Convert.ToString(Filtros["REFERENCIA"]));
                    sFiltros += " AND S.REFERENCIA COLLATE Latin1_General_CI_AI LIKE '%'+@REFERENCIA+'%' COLLATE Latin1_General_CI_AI ";
                }

                if (Filtros.ContainsKey("FECHA_INI"))
                {
                    parametros.Add("FECHA_INI", SqlDbType.Date, Convert.ToDateTime(Filtros["FECHA_INI"]));
                    sFiltros += " AND S.FECHA >= @FECHA_INI ";
                }

                if (Filtros.ContainsKey("FECHA_FIN"))
                {
                    parametros.Add("FECHA_FIN", SqlDbType.Date, Convert.ToDateTime(Filtros["FECHA_FIN"]));
                    sFiltros += " AND S.FECHA <= @FECHA_FIN ";
                }

                if (Filtros.ContainsKey("COD_VEHICULO"))
                {
                    parametros.Add("COD_VEHICULO", SqlDbType.Int, Convert.ToInt32(Filtros["COD_VEHICULO"]));
                    sFiltros += " AND S.COD_VEHICULO=@COD_VEHICULO ";
                }

                if (Filtros.ContainsKey("COD_CONDUCTOR"))
                {
                    parametros.Add("COD_CONDUCTOR", SqlDbType.Int, Convert.ToInt32(Filtros["COD_CONDUCTOR"]));
                    sFiltros += " AND S.COD_CONDUCTOR = @COD_CONDUCTOR ";
                }

                if (Filtros.ContainsKey("SITUACION"))
                {
                    parametros.Add("SITUACION", SqlDbType.VarChar, Convert.ToString(Filtros["SITUACION"]));
                    sFiltros += " AND Z2.DESCRIPCION_ES COLLATE Latin1_General_CI_AI LIKE '%'+@SITUACION+'%' COLLATE Latin1_General_CI_AI ";

                }

                if (Filtros.ContainsKey("IMPUTACION"))
                {
                    parametros.Add("IMPUTACION", SqlDbType.VarChar, Convert.ToString(Filtros["IMPUTACION"]));
                    sFiltros += " AND Z3.DESCRIPCION_ES COLLATE Latin1_General_CI_AI LIKE '%'+@IMPUTACION+'%' COLLATE Latin1_General_CI_AI ";
                }

                if (Filtros.ContainsKey("DANOS"))
                {
                    //AÑADIR FILTRO POR DAÑOS
                    if (Convert.ToInt32(Filtros["DANOS"]) == 0)
                        sFiltros += " AND ( S.DANYOS=0 OR S.DANYOS IS NULL ) ";
                    else if (Convert.ToInt32(Filtros["DANOS"]) == 1)
                        sFiltros += " AND S.DANYOS=1 ";
                }

                if (Filtros.ContainsKey("MATRICULA"))
                {
                    parametros.Add("MATRICULA", SqlDbType.VarChar, Convert.ToString(Filtros["MATRICULA"]));
                    sFiltros += " AND V.MATRICULA COLLATE Latin1_General_CI_AI LIKE '%'+@MATRICULA+'%' COLLATE Latin1_General_CI_AI ";
                }

                if (Filtros.ContainsKey("NOMBRE_CONDUCTOR"))
                {
                    parametros.Add("NOMBRE_CONDUCTOR", SqlDbType.VarChar, Convert.ToString(Filtros["NOMBRE_CONDUCTOR"]));
                    sFiltros += " AND C.NOMBRE COLLATE Latin1_General_CI_AI LIKE '%'+@NOMBRE_CONDUCTOR+'%' COLLATE Latin1_General_CI_AI ";
                }

                if (Filtros.ContainsKey("GRAVEDAD"))
                {
                    parametros.Add("GRAVEDAD", SqlDbType.NVarChar, Filtros["GRAVEDAD"]);
                    sFiltros += " AND S.GRAVEDAD=@GRAVEDAD ";
                }
                if (Filtros.ContainsKey("SINIESTRO_CAUSA"))
                {
                    parametros.Add("SINIESTRO_CAUSA", SqlDbType.VarChar, Filtros["SINIESTRO_CAUSA"]);
                    sFiltros += " AND SC.DESCRIPCION COLLATE Latin1_General_CI_AI LIKE '%'+@SINIESTRO_CAUSA+'%' COLLATE Latin1_General_CI_AI ";
                }
            }
            catch (Exception) { }

            //- PARAMETROS DEL CONTROL DATAGRID -//
            sSQL = sSQL.Replace("{FILTROS}", sFiltros);

            // Unlike the other queries here, a failure is caught and leaves dtTemp as the empty
            // table created above, so the method answers 0.
            try
            {
                dtTemp = InterfaceSQL.EjecutarConsultaSQL(sSQL, parametros);
            }
            catch (Exception) { }

            // COUNT(*) yields one row, so the row test and the empty-text check only take effect
            // when the query failed. A count of 0 comes back as 0 either way.
            if (dtTemp.Rows.Count == 1)
            {
                string sNum = dtTemp.Rows[0]["NUM"].ToString();
                if (sNum == string.Empty)
                    return 0;
                else
                    return Convert.ToInt32(sNum);
            }
            else
                return 0;
        }


        /// <summary>
        /// Returns every column of the SINIESTRO row with that code in the current company, or an
        /// empty table when there is none.
        /// </summary>
        public DataTable ConsultaFicha(int COD_SINIESTRO)
        {
            DataTable dtFicha;
            var parametros = new ListaParamsProc();
            try
            {
                parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                parametros.Add("COD_SINIESTRO", SqlDbType.Int, COD_SINIESTRO);
                dtFicha = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM SINIESTRO WHERE ID_COMPANY=@ID_COMPANY AND COD_SINIESTRO=@COD_SINIESTRO;", parametros);
            }
            catch (Exception exc)
            {
                throw new Exception(_sOrigenError + exc.Message);
            }
            return dtFicha;

        }

        /// <summary>
        /// Builds a Siniestro from ConsultaFicha by handing each returned row to LlenaDatos. With
        /// no row, the object comes back as its constructor left it, so Existe is the way to tell
        /// whether the claim is there.
        /// </summary>
        public Siniestro CargarFicha(int COD_SINIESTRO)
        {
            Siniestro SiniestroDTO = new Siniestro();
            foreach (DataRow dr in this.ConsultaFicha(COD_SINIESTRO).Rows)
            {
                SiniestroDTO.LlenaDatos(dr);
            }
            return SiniestroDTO;
        }

        /// <summary>
        /// Returns true when a row exists for the code within the current company. A claim of
        /// another company with the same code is not seen.
        /// </summary>
        public bool Existe(int COD_SINIESTRO)
        {
            string sSQL;
            DataTable dt;
            var parametros = new ListaParamsProc();
            sSQL = "SELECT ID_COMPANY FROM SINIESTRO WHERE ID_COMPANY=@ID_COMPANY AND COD_SINIESTRO=@COD_SINIESTRO;";
            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parametros.Add("COD_SINIESTRO", SqlDbType.Int, COD_SINIESTRO);

            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(sSQL, parametros);
            }
            catch (Exception exc)
            {
                throw new Exception(_sOrigenError + exc.Message);
            }
            if (dt.Rows.Count == 0)
                return false;
            else
                return true;
        }

        /// <summary>
        /// Returns the highest claim code of the current company, or 0 when it has none, because
        /// MAX over no rows gives one NULL row whose text is empty. With codes 3, 8 and 12 the
        /// result is 12, and a caller wanting a new code adds 1.
        /// </summary>
        public int RecuperaId()
        {
            string sSQL;
            string sCodigo;
            DataTable dtTemp;
            var parametros = new ListaParamsProc();
            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            sSQL = "SELECT MAX(COD_SINIESTRO) AS MAX_REG FROM SINIESTRO WHERE ID_COMPANY=@ID_COMPANY";
            try
            {
                dtTemp = InterfaceSQL.EjecutarConsultaSQL(sSQL, parametros);
            }
            catch (Exception exc)
            {
                throw new Exception(_sOrigenError + exc.Message);
            }

            // The loop returns on its first row, so the final return is reached only when no row
            // comes back.
            foreach (DataRow dr in dtTemp.Rows)
            {
                sCodigo = dr["MAX_REG"].ToString();
                if (sCodigo == string.Empty)
                    return 0;
                else
                    return Convert.ToInt32(sCodigo);
            }
            return 0;
        }
    }
}
