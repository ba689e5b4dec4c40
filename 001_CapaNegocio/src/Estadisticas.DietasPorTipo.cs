/*
 * Builds and runs yearly statistics queries over diet records (V_DIETA_UNIFICADA joined to
 * DIETA_CONCEPTO) for the current company, either counting records or summing IMPORTE per diet
 * concept. Each of the four methods follows the same steps: turn Ano into a 1 January to 31
 * December range, add the company and date parameters, fill the {EMPRESA} placeholder (adding
 * @COD_EMPRESA when needed), then hand text and parameters to InterfaceSQL.EjecutarConsultaSQL.
 * The plain methods pivot into one row per concept with twelve month columns, while the _Grafico
 * methods return one VALOR/ARGUMENTO pair per concept for the whole year. No state is kept between
 * calls.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    public partial class Estadisticas
    {
        /// <summary>
        /// Returns one row per diet concept (COD_DIETA_CONCEPTO, DESCRIPCION) with columns [1] to
        /// [12] holding how many diet records fell in each month of Ano; a concept with no records
        /// in the year produces no row at all.
        /// </summary>
        public DataTable DietasNumDietasPorTipoDieta(int Ano, object empresa)
        {
            // The range spans the whole calendar year, and the <= comparison keeps 31 December
            // itself; an Ano outside 1 to 9999 makes the DateTime constructor throw before any
            // query runs.
            DateTime desde = new DateTime(Ano, 1, 1, 0, 0, 0);
            DateTime hasta = new DateTime(Ano, 12, 31, 0, 0, 0);

            ListaParamsProc Params = new ListaParamsProc();
            Params.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Params.Add("DESDE", SqlDbType.Date, desde);
            Params.Add("HASTA", SqlDbType.Date, hasta);

            // PIVOT groups by every inner column it does not consume, so the inner select must
            // list only the concept columns plus COD_DIETA (counted) and MES (spread); adding
            // another column would split each concept into several rows. COUNT fills months
            // without records with 0.
            string SQL = "SELECT " +
                "	* " +
                "FROM " +
                "	( " +
                "		SELECT " +
                "			D.COD_DIETA_CONCEPTO, " +
                "			DC.DESCRIPCION, " +
                "			D.ID AS COD_DIETA, " +
                "			MONTH(D.FECHA_DIETA) AS MES " +
                "		FROM " +
                "			V_DIETA_UNIFICADA D " +
                "			JOIN DIETA_CONCEPTO DC ON ( " +
                "				D.ID_COMPANY = DC.ID_COMPANY " +
                "				AND D.COD_DIETA_CONCEPTO = DC.COD_DIETA_CONCEPTO " +
                "			) " +
                "		WHERE " +
                "			D.ID_COMPANY = @ID_COMPANY " +
                "           {EMPRESA} " +
                "			AND D.FECHA_DIETA >= @DESDE " +
                "			AND D.FECHA_DIETA <= @HASTA " +
                "	) AS S PIVOT ( " +
                "		COUNT(S.COD_DIETA) FOR S.MES IN( " +
                "			[1],[2],[3],[4],[5],[6],[7],[8],[9],[10],[11],[12] " +
                "		) " +
                "	) AS P ";

            // A null empresa or the text TODAS drops the company filter and adds no @COD_EMPRESA;
            // any other value, e.g. 3, yields the condition with @COD_EMPRESA = 3. The placeholder
            // must be replaced on both paths, since a leftover {EMPRESA} is not valid SQL.
            if (empresa == null || Convert.ToString(empresa) == "TODAS")
            {
                SQL = SQL.Replace("{EMPRESA}", string.Empty);
            }
            else
            {
                SQL = SQL.Replace("{EMPRESA}", "AND D.COD_EMPRESA = @COD_EMPRESA ");
                Params.Add("COD_EMPRESA", SqlDbType.Int, empresa);
            }

            return InterfaceSQL.EjecutarConsultaSQL(SQL, Params);
        }
        /// <summary>
        /// Chart version for the whole year: one row per concept with VALOR as the record count and
        /// ARGUMENTO as code and description joined by ' - ', e.g. concept 7 described as Comida
        /// gives '7 - Comida'.
        /// </summary>
        public DataTable DietasNumDietasPorTipoDieta_Grafico(int Ano, object empresa)
        {
            DateTime desde = new DateTime(Ano, 1, 1, 0, 0, 0);
            DateTime hasta = new DateTime(Ano, 12, 31, 0, 0, 0);

            ListaParamsProc Params = new ListaParamsProc();
            Params.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Params.Add("DESDE", SqlDbType.Date, desde);
            Params.Add("HASTA", SqlDbType.Date, hasta);

            string SQL = "SELECT " +
                "	COUNT(D.ID) AS VALOR, " +
                "	CONCAT(D.COD_DIETA_CONCEPTO, ' - ', DC.DESCRIPCION) AS ARGUMENTO " +
                "FROM " +
                "	V_DIETA_UNIFICADA D " +
                "	JOIN DIETA_CONCEPTO DC ON ( " +
                "		D.ID_COMPANY = DC.ID_COMPANY " +
                "		AND D.COD_DIETA_CONCEPTO = DC.COD_DIETA_CONCEPTO " +
                "	) " +
                "WHERE " +
                "	D.ID_COMPANY = @ID_COMPANY " +
                "    {EMPRESA} " +
                "	AND D.FECHA_DIETA >= @DESDE " +
                "	AND D.FECHA_DIETA <= @HASTA " +
                "GROUP BY " +
                "	D.COD_DIETA_CONCEPTO, " +
                "	DC.DESCRIPCION ";

            if (empresa == null || Convert.ToString(empresa) == "TODAS")
            {
                SQL = SQL.Replace("{EMPRESA}", string.Empty);
            }
            else
            {
                SQL = SQL.Replace("{EMPRESA}", "AND D.COD_EMPRESA = @COD_EMPRESA ");
                Params.Add("COD_EMPRESA", SqlDbType.Int, empresa);
            }

            return InterfaceSQL.EjecutarConsultaSQL(SQL, Params);
        }

        /// <summary>
        /// Same shape as DietasNumDietasPorTipoDieta, but PIVOT consumes IMPORTE instead of
        /// COD_DIETA, and a month with no records comes back as NULL rather than 0, so readers of
        /// the table must handle DBNull.
        /// </summary>
        public DataTable DietasImporteDietasPorTipoDieta(int Ano, object empresa)
        {
            DateTime desde = new DateTime(Ano, 1, 1, 0, 0, 0);
            DateTime hasta = new DateTime(Ano, 12, 31, 0, 0, 0);

            ListaParamsProc Params = new ListaParamsProc();
            Params.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Params.Add("DESDE", SqlDbType.Date, desde);
            Params.Add("HASTA", SqlDbType.Date, hasta);

            string SQL = "SELECT " +
                "	* " +
                "FROM " +
                "	( " +
                "		SELECT " +
                "			D.COD_DIETA_CONCEPTO, " +
                "			DC.DESCRIPCION, " +
                "			D.IMPORTE, " +
                "			MONTH(D.FECHA_DIETA) AS MES " +
                "		FROM " +
                "			V_DIETA_UNIFICADA D " +
                "			JOIN DIETA_CONCEPTO DC ON ( " +
                "				D.ID_COMPANY = DC.ID_COMPANY " +
                "				AND D.COD_DIETA_CONCEPTO = DC.COD_DIETA_CONCEPTO " +
                "			) " +
                "		WHERE " +
                "			D.ID_COMPANY = @ID_COMPANY " +
                "           {EMPRESA} " +
                "			AND D.FECHA_DIETA >= @DESDE " +
                "			AND D.FECHA_DIETA <= @HASTA " +
                "	) AS S PIVOT ( " +
                "		SUM(S.IMPORTE) FOR S.MES IN( " +
                "			[1],[2],[3],[4],[5],[6],[7],[8],[9],[10],[11],[12] " +
                "		) " +
                "	) AS P ";

            if (empresa == null || Convert.ToString(empresa) == "TODAS")
            {
                SQL = SQL.Replace("{EMPRESA}", string.Empty);
            }
            else
            {
                SQL = SQL.Replace("{EMPRESA}", "AND D.COD_EMPRESA = @COD_EMPRESA ");
                Params.Add("COD_EMPRESA", SqlDbType.Int, empresa);
            }

            return InterfaceSQL.EjecutarConsultaSQL(SQL, Params);
        }
        /// <summary>
        /// Chart counterpart returning SUM(IMPORTE) as VALOR per concept; grouping by code and
        /// description gives one row per distinct pair.
        /// </summary>
        public DataTable DietasImporteDietasPorTipoDieta_Grafico(int Ano, object empresa)
        {
            DateTime desde = new DateTime(Ano, 1, 1, 0, 0, 0);
            DateTime hasta = new DateTime(Ano, 12, 31, 0, 0, 0);

            ListaParamsProc Params = new ListaParamsProc();
            Params.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Params.Add("DESDE", SqlDbType.Date, desde);
            Params.Add("HASTA", SqlDbType.Date, hasta);

            string SQL = "SELECT " +
                "	SUM(D.IMPORTE) AS VALOR, " +
                "	CONCAT(D.COD_DIETA_CONCEPTO, ' - ', DC.DESCRIPCION) AS ARGUMENTO " +
                "FROM " +
                "	V_DIETA_UNIFICADA D " +
                "	JOIN DIETA_CONCEPTO DC ON ( " +
                "		D.ID_COMPANY = DC.ID_COMPANY " +
                "		AND D.COD_DIETA_CONCEPTO = DC.COD_DIETA_CONCEPTO " +
                "	) " +
                "WHERE " +
                "	D.ID_COMPANY = @ID_COMPANY " +
                "    {EMPRESA} " +
                "	AND D.FECHA_DIETA >= @DESDE " +
                "	AND D.FECHA_DIETA <= @HASTA " +
                "GROUP BY " +
                "	D.COD_DIETA_CONCEPTO, " +
                "	DC.DESCRIPCION ";

            if (empresa == null || Convert.ToString(empresa) == "TODAS")
            {
                SQL = SQL.Replace("{EMPRESA}", string.Empty);
            }
            else
            {
                SQL = SQL.Replace("{EMPRESA}", "AND D.COD_EMPRESA = @COD_EMPRESA ");
                Params.Add("COD_EMPRESA", SqlDbType.Int, empresa);
            }

            return InterfaceSQL.EjecutarConsultaSQL(SQL, Params);
        }
    }
}
