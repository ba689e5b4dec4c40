/*
 * Reads rows of the EMPRESA_MANUAL table, always limited to Globals.ID_COMPANY, and returns them
 * as DataTables or fills EmpresaManual objects from them. Each query method adds its values to a
 * ListaParamsProc list and runs parameterized SQL through InterfaceSQL.EjecutarConsultaSQL. Most
 * use the inherited TRANS transaction; RecuperaId uses the transaction its caller passes. The
 * Cargar methods call the matching Consulta method and copy rows in with LlenaDatos. Optional
 * filters are switched on by codes greater than zero and are spliced into the SQL by replacing a
 * placeholder.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace Capa_Negocio
{
    public class ConsultaEmpresaManual : ObjetoTransaccional
    {
        /// <summary>
        /// Full type name set by the constructor and prepended to the message of rethrown
        /// exceptions, with no separator, so the original message follows the name directly.
        /// </summary>
        private string _sOrigenError;

        #region Constructores

        public ConsultaEmpresaManual()
        {
            this._sOrigenError = this.GetType().ToString();
        }

        #endregion

        #region Metodos Públicos

        /// <summary>
        /// A 0 for either code drops that filter. If several rows match, each LlenaDatos call
        /// writes into the same object, so the last row wins. With no rows, a blank EmpresaManual
        /// is returned rather than null.
        /// </summary>
        public EmpresaManual CargarFicha(
            int COD_EMPRESA,
            int COD_MANUAL)
        {
            EmpresaManual o = new EmpresaManual();

            foreach (DataRow dr in this.ConsultaFicha(COD_EMPRESA, COD_MANUAL).Rows)
            {
                o.LlenaDatos(dr);
            }

            return o;
        }

        /// <summary>
        /// All three values are required and matched exactly, with no zero skip as in
        /// ConsultaFicha, so DESCRIPCION must match the stored text.
        /// </summary>
        public DataTable ConsultaFichaEmpresa(
            int COD_MANUAL,
            string DESCRIPCION)
        {
            DataTable dt;
            ListaParamsProc p = new ListaParamsProc();
            string sSQL = $@"SELECT 
	* 
FROM 
	EMPRESA_MANUAL 
WHERE 
	ID_COMPANY = @ID_COMPANY 
	AND COD_MANUAL = @COD_MANUAL 
	AND DESCRIPCION = @DESCRIPCION; ";

            try
            {
                p.Add(
                    "ID_COMPANY",
                    SqlDbType.Int,
                    Globals.ID_COMPANY);
                p.Add(
                    "COD_MANUAL",
                    SqlDbType.Int,
                    COD_MANUAL);
                p.Add(
                    "DESCRIPCION",
                    SqlDbType.NVarChar,
                    DESCRIPCION);

                dt = InterfaceSQL.EjecutarConsultaSQL(
                    sSQL,
                    p,
                    this.TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            return dt;
        }

        /// <summary>
        /// Like CargarFicha, later rows overwrite earlier ones in the single object, and an empty
        /// result still yields a new, unfilled EmpresaManual.
        /// </summary>
        public EmpresaManual CargarFichaEmpresa(
            int COD_MANUAL,
            string DESCRIPCION)
        {
            EmpresaManual o = new EmpresaManual();

            foreach (DataRow dr in this.ConsultaFichaEmpresa(COD_MANUAL, DESCRIPCION).Rows)
            {
                o.LlenaDatos(dr);
            }

            return o;
        }

        public DataTable ConsultaFicha(
            int COD_EMPRESA,
            int COD_MANUAL)
        {
            DataTable dt;
            ListaParamsProc p = new ListaParamsProc();
            // In this interpolated verbatim string, {{FILTROS}} becomes the literal text
            // {FILTROS}, which is the text the Replace call below looks for.
            string sSQL = $@"SELECT 
	* 
FROM 
	EMPRESA_MANUAL EM 
WHERE 
	EM.ID_COMPANY = @ID_COMPANY 
	{{FILTROS}} ";
            try
            {
                p.Add(
                    "ID_COMPANY",
                    SqlDbType.Int,
                    Globals.ID_COMPANY);

                string ssFiltros = string.Empty;

                // Example: COD_EMPRESA = 5 and COD_MANUAL = 0 adds only the COD_EMPRESA parameter
                // and its AND clause. With both at 0 the query returns every manual of the
                // company.
                if (COD_EMPRESA > 0)
                {
                    p.Add(
                        "COD_EMPRESA",
                        SqlDbType.Int,
                        COD_EMPRESA);

                    ssFiltros += " AND EM.COD_EMPRESA = @COD_EMPRESA ";
                }

                if (COD_MANUAL > 0)
                {
                    p.Add(
                        "COD_MANUAL",
                        SqlDbType.Int,
                        COD_MANUAL);

                    ssFiltros += " AND EM.COD_MANUAL = @COD_MANUAL ";
                }

                sSQL = sSQL.Replace("{FILTROS}", ssFiltros);

                // Added after the placeholder is replaced because the template ends with the
                // filter slot, so ORDER BY must come last. It is added only when a manual code is
                // given.
                if (COD_MANUAL > 0)
                    sSQL += " ORDER BY COD_MANUAL DESC; ";

                dt = InterfaceSQL.EjecutarConsultaSQL(
                    sSQL,
                    p,
                    this.TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            return dt;
        }

        /// <summary>
        /// COD_EMPRESA is always applied here, even when it is 0. Rows come back newest FECHA
        /// first, with only the listed columns.
        /// </summary>
        public DataTable ConsultaGrid(
            int COD_EMPRESA)
        {
            DataTable dt;
            ListaParamsProc p = new ListaParamsProc();
            string sSQL = $@"SELECT 
	COD_MANUAL, 
	NOMBRE, 
	DESCRIPCION, 
	NOTAS, 
	FECHA, 
	ID_GUID, 
	ESTADO_MANUAL 
FROM 
	EMPRESA_MANUAL 
WHERE 
	ID_COMPANY = @ID_COMPANY 
	AND COD_EMPRESA = @COD_EMPRESA 
ORDER BY 
	FECHA DESC; ";

            try
            {
                p.Add(
                    "ID_COMPANY",
                    SqlDbType.Int,
                    Globals.ID_COMPANY);
                p.Add(
                    "COD_EMPRESA",
                    SqlDbType.Int,
                    COD_EMPRESA);

                dt = InterfaceSQL.EjecutarConsultaSQL(
                    sSQL,
                    p,
                    this.TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            return dt;
        }

        /// <summary>
        /// Calls the parameterless ConsultaGrid, not ConsultaGrid(int), so it lists manuals of
        /// every empresa in the company that have ESTADO_MANUAL 'A'. Each row gets its own new
        /// object.
        /// </summary>
        public List<EmpresaManual> CargarGrid()
        {
            EmpresaManual o;
            List<EmpresaManual> lo = new List<EmpresaManual>();

            foreach (DataRow dr in this.ConsultaGrid().Rows)
            {
                o = new EmpresaManual();
                o.LlenaDatos(dr);
                lo.Add(o);
            }

            return lo;
        }

        /// <summary>
        /// Looks up the manual code across the whole company without COD_EMPRESA, so a match under
        /// any empresa returns true.
        /// </summary>
        public Boolean Existe(
            int COD_MANUAL)
        {
            DataTable dt;
            ListaParamsProc p = new ListaParamsProc();
            string sSQL = $@"SELECT 
	COD_MANUAL 
FROM 
	EMPRESA_MANUAL 
WHERE 
	ID_COMPANY = @ID_COMPANY 
	AND COD_MANUAL = @COD_MANUAL; ";

            try
            {
                p.Add(
                    "ID_COMPANY",
                    SqlDbType.Int,
                    Globals.ID_COMPANY);
                p.Add(
                    "COD_MANUAL",
                    SqlDbType.Int,
                    COD_MANUAL);

                dt = InterfaceSQL.EjecutarConsultaSQL(
                    sSQL,
                    p,
                    this.TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            if (dt.Rows.Count == 0)
                return false;
            else
                return true;
        }

        /// <summary>
        /// Defaults to hiding manuals whose state is not 'A'.
        /// </summary>
        public DataTable ConsultaGrid()
        {
            return this.ConsultaGrid(true);
        }

        public DataTable ConsultaGrid(Boolean ocultar_asistentes_inactivos)
        {
            DataTable dt;
            ListaParamsProc p = new ListaParamsProc();
            // The LEFT JOIN keeps manuals that have no matching EMPRESA row; NOMBRE_EMPRESA is
            // null for those.
            string sSQL = $@"SELECT 
	EM.*, 
	E.NOMBRE AS NOMBRE_EMPRESA 
FROM 
	EMPRESA_MANUAL EM 
	LEFT JOIN EMPRESA E ON ( 
		E.ID_COMPANY = EM.ID_COMPANY 
		AND E.COD_EMPRESA = EM.COD_EMPRESA 
	) 
WHERE 
	EM.ID_COMPANY = @ID_COMPANY 
	{{ACTIVOS}} 
ORDER BY 
	FECHA; ";

            try
            {
                p.Add(
                    "ID_COMPANY",
                    SqlDbType.Int,
                    Globals.ID_COMPANY);

                // When true, the placeholder becomes a state filter bound to 'A'. When false, it
                // is replaced with an empty string so manuals in every state are returned.
                if (ocultar_asistentes_inactivos)
                {
                    sSQL = sSQL.Replace("{ACTIVOS}", " AND ESTADO_MANUAL = @ESTADO_MANUAL ");
                    p.Add(
                        "ESTADO_MANUAL",
                        SqlDbType.NVarChar,
                        "A");
                }
                else
                    sSQL = sSQL.Replace("{ACTIVOS}", string.Empty);

                dt = InterfaceSQL.EjecutarConsultaSQL(
                    sSQL,
                    p,
                    this.TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            return dt;
        }


        /// <summary>
        /// Returns one row per active manual and each matching conductor of ESTADO 'A' and TIPO 'P'
        /// whose type is linked to that manual through EMPRESA_ROLES_MANUAL. LEIDO is 1 when a
        /// CONDUCTOR_MANUAL row with a FECHA_LEIDO exists, otherwise 0. Codes of 0 or less skip
        /// their filter.
        /// </summary>
        public DataTable ConsultaManuales(
            int COD_EMPRESA,
            int COD_CONDUCTOR_TIPO,
            int COD_MANUAL)
        {
            DataTable dt = new DataTable();
            ListaParamsProc p = new ListaParamsProc();
            string sSQL = $@"SELECT 
	C.COD_CONDUCTOR AS COD_CONDUCTOR, 
	C.NOMBRE AS NOMBRE_PERSONAL, 
	CT.DESCRIPCION AS NOMBRE_CONDUCTOR_TIPO, 
	EM.COD_MANUAL AS COD_MANUAL, 
	EM.COD_EMPRESA, 
	E.NOMBRE AS NOMBRE_EMPRESA, 
	EM.DESCRIPCION, 
	EM.NOMBRE AS NOMBRE_MANUAL, 
	CM.FECHA_LEIDO, 
	CASE 
		WHEN CM.FECHA_LEIDO IS NOT NULL THEN 1 
		ELSE 0 
	END AS LEIDO 
FROM 
	EMPRESA E 
	LEFT JOIN EMPRESA_MANUAL EM ON ( 
		E.ID_COMPANY = EM.ID_COMPANY 
		AND E.COD_EMPRESA = EM.COD_EMPRESA 
	) 
	JOIN EMPRESA_ROLES_MANUAL ERM ON ( 
		EM.ID_COMPANY = ERM.ID_COMPANY 
		AND EM.COD_MANUAL = ERM.COD_MANUAL 
		AND EM.COD_EMPRESA = ERM.COD_EMPRESA 
	) 
	JOIN CONDUCTOR_TIPO CT ON ( 
		ERM.ID_COMPANY = CT.ID_COMPANY 
		AND ERM.COD_CONDUCTOR_TIPO = CT.COD_CONDUCTOR_TIPO 
	) 
	JOIN CONDUCTOR C ON ( 
		CT.ID_COMPANY = C.ID_COMPANY 
		AND CT.COD_CONDUCTOR_TIPO = C.COD_CONDUCTOR_TIPO 
		AND E.COD_EMPRESA = C.COD_EMPRESA 
	) 
	LEFT JOIN CONDUCTOR_MANUAL CM ON ( 
		EM.ID_COMPANY = CM.ID_COMPANY 
		AND EM.COD_MANUAL = CM.COD_MANUAL 
		AND EM.COD_EMPRESA = CM.COD_EMPRESA 
		AND C.COD_CONDUCTOR = CM.COD_CONDUCTOR 
	) 
WHERE 
	EM.ID_COMPANY = @ID_COMPANY 
	AND EM.ESTADO_MANUAL = 'A' 
	AND C.ESTADO = 'A' 
	AND C.TIPO = 'P' 
	{{FILTROS}} ";

            try
            {
                p.Add(
                    "ID_COMPANY",
                    SqlDbType.Int,
                    Globals.ID_COMPANY);

                string ssFiltros = string.Empty;

                if (COD_EMPRESA > 0)
                {
                    p.Add(
                        "COD_EMPRESA",
                        SqlDbType.Int,
                        COD_EMPRESA);

                    ssFiltros += " AND EM.COD_EMPRESA = @COD_EMPRESA ";
                }

                if (COD_CONDUCTOR_TIPO > 0)
                {
                    p.Add(
                        "COD_CONDUCTOR_TIPO",
                        SqlDbType.Int,
                        COD_CONDUCTOR_TIPO);

                    ssFiltros += " AND ERM.COD_CONDUCTOR_TIPO = @COD_CONDUCTOR_TIPO ";
                }

                if (COD_MANUAL > 0)
                {
                    p.Add(
                        "COD_MANUAL",
                        SqlDbType.Int,
                        COD_MANUAL);

                    ssFiltros += " AND EM.COD_MANUAL = @COD_MANUAL ";
                }

                sSQL = sSQL.Replace("{FILTROS}", ssFiltros);
                // Appended after the filter splice so ORDER BY follows every AND clause. Rows are
                // sorted by description descending, then by conductor ascending.
                sSQL += " ORDER BY EM.DESCRIPCION DESC, C.COD_CONDUCTOR ASC;";

                dt = InterfaceSQL.EjecutarConsultaSQL(
                    sSQL,
                    p,
                    this.TRANS);
            }
            catch (Exception ex)
            {
                // Unlike the other methods, the message is rethrown without the _sOrigenError
                // prefix.
                throw new Exception(ex.Message);
            }

            return dt;
        }

        /// <summary>
        /// Returns the highest COD_MANUAL for the empresa. The read runs on the trans argument
        /// instead of TRANS. Example: existing codes 1, 2 and 7 give 7.
        /// </summary>
        public int RecuperaId(
           int COD_EMPRESA,
           SqlTransaction trans)
        {
            DataTable dt;
            ListaParamsProc p = new ListaParamsProc();
            string sSQL = $@"SELECT 
	MAX(COD_MANUAL) AS MAX_REG 
FROM 
	EMPRESA_MANUAL 
WHERE 
	ID_COMPANY = @ID_COMPANY 
	AND COD_EMPRESA = @COD_EMPRESA; ";

            try
            {
                p.Add(
                    "ID_COMPANY",
                    SqlDbType.Int,
                    Globals.ID_COMPANY);
                p.Add(
                    "COD_EMPRESA",
                    SqlDbType.Int,
                    COD_EMPRESA);

                dt = InterfaceSQL.EjecutarConsultaSQL(
                    sSQL,
                    p,
                    trans);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            // MAX with no matching rows still returns one row holding NULL. DBNull converts to an
            // empty string, so 0 is returned. Example: an empresa with no manuals gives 0.
            foreach (DataRow dr in dt.Rows)
            {
                Object maxCodManual =  dr["MAX_REG"];

                if (maxCodManual.ToString() == string.Empty)
                    return 0;

                return Convert.ToInt32(maxCodManual);
            }

            // Reached only if the result has no rows at all, and it gives the same 0 as the NULL
            // case.
            return 0;
        }

        #endregion
    }
}
