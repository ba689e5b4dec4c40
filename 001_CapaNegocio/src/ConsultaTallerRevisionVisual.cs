/*
 * Reads workshop visual-revision records for the current company (Globals.ID_COMPANY) from
 * TALLER_REVISION_VISUAL through InterfaceSQL and turns rows into TallerRevisionVisual objects.
 * ConsultaGrid builds one query that joins type, driver, vehicle and state description, then
 * filters, sorts and pages it. Contar runs the same joins and filters and returns only the row
 * count. CargarGrid and CargarFicha wrap ConsultaGrid and ConsultaFicha and fill objects through
 * LlenaDatos, while Existe and RecuperaId answer presence and highest id. Database failures are
 * rethrown as a plain Exception whose message starts with the class name kept in _sOrigenError.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;

namespace Capa_Negocio
{
    public class ConsultaTallerRevisionVisual
    {
        #region Atributos

        /// <summary>
        /// Set once by Init to the runtime type name and prepended to every rethrown message with
        /// no separator, e.g. "Capa_Negocio.ConsultaTallerRevisionVisual" followed directly by the
        /// database error text.
        /// </summary>
        private string _sOrigenError;

        #endregion

        #region Constructores

        /// <summary>
        /// Constructor pseudo-privado
        /// </summary>
        public ConsultaTallerRevisionVisual()
        {
            Init();
        }

        #endregion

        #region Metodos

        /// <summary>
        /// Inicializa las variables
        /// </summary>
        private void Init()
        {
            //Indicar nombre de la clase (NO CAMBIAR)
            _sOrigenError = GetType().ToString();
        }

        public DataTable ConsultaGrid()
        {
            // "COD_FECHAR" matches none of the keys checked in the full overload, so ordering
            // falls to TRV.FECHA; with no filters, offset 0 and Int32.MaxValue rows this returns
            // every record of the company, newest date first.
            return ConsultaGrid(new Dictionary<string, object>(), "COD_FECHAR", "DESC", 0, Int32.MaxValue);

        }

        /// <summary>
        /// Only the Filtros keys COD_CONDUCTOR and COD_VEHICULO are read; any other key is ignored.
        /// A null Filtros fails inside the try block and reaches the caller wrapped like a database
        /// error.
        /// </summary>
        public DataTable ConsultaGrid(Dictionary<string, object> Filtros, string ORDER, string ORDERDIR, int OFFSET, int NUMREGISTROS)
        {
            DataTable consulta;
            // Picks the Spanish description column of the fixed-values table for
            // ESTADO_DESCRIPCION.
            string idiomaDescripcion = "DESCRIPCION_ES";
            // {FILTROS}, {ORDER} and {ORDERDIR} are replaced as plain text below, not bound as
            // parameters. Because ZSYSVF.TIPO is tested in WHERE, a record whose ESTADO has no
            // fixed value of type 'TALLERREVVISESTADO' is not returned despite the LEFT JOIN.
            string query = "SELECT " +
                           "TRV.ID_REV_VISUAL, " +
                           "TRV.FECHA, " +
                           "TRV.NOTAS, " +
                           "TRVT.DESCRIPCION TIPO, " +
                           "TRV.COD_CONDUCTOR, " +
                           "C.NOMBRE, " +
                           "TRV.COD_VEHICULO, " +
                           "V.MATRICULA, " +
                           "TRV.ESTADO, " +
                           "ZSYSVF." + idiomaDescripcion + " ESTADO_DESCRIPCION " +
                           "FROM TALLER_REVISION_VISUAL TRV " +
                           "LEFT JOIN GALLANEX_VALORES_FIJOS ZSYSVF ON(TRV.ESTADO=ZSYSVF.VALOR) " +
                           "LEFT JOIN TALLER_REVISION_VISUAL_TIPO TRVT ON(TRV.ID_COMPANY = TRVT.ID_COMPANY AND TRV.COD_REVISION_TIPO = TRVT.COD_REVISION_TIPO) " +
                           "LEFT JOIN CONDUCTOR C ON(TRV.ID_COMPANY = C.ID_COMPANY AND TRV.COD_CONDUCTOR = C.COD_CONDUCTOR ) " +
                           "LEFT JOIN VEHICULO V ON(TRV.ID_COMPANY = V.ID_COMPANY AND TRV.COD_VEHICULO = V.COD_VEHICULO) " +
                           "WHERE TRV.ID_COMPANY=@ID_COMPANY AND ZSYSVF.TIPO = 'TALLERREVVISESTADO' {FILTROS} " +
                           "ORDER BY {ORDER} {ORDERDIR} " +
                           "OFFSET @OFFSET ROWS FETCH NEXT @NUMREGISTROS ROWS ONLY ";

            //Lista de parametros que contendrá la SQL
            ListaParamsProc pars = new ListaParamsProc();
            // OFFSET and NUMREGISTROS are bound as parameters of the OFFSET ... FETCH NEXT clause;
            // e.g. OFFSET 20 and NUMREGISTROS 10 return rows 21 to 30 of the sorted result.
            pars.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            pars.Add("NUMREGISTROS", SqlDbType.Int, NUMREGISTROS);
            pars.Add("OFFSET", SqlDbType.Int, OFFSET);

            string FILTROS = string.Empty;

            try
            {
                // Each filter adds both its parameter and its AND clause, so the two names must
                // stay in step. Convert.ToInt32 throws on a non-numeric value, which is then
                // wrapped by the catch below.
                if (Filtros.ContainsKey("COD_CONDUCTOR"))
                {
                    pars.Add("COD_CONDUCTOR", SqlDbType.Int, Convert.ToInt32(Filtros["COD_CONDUCTOR"]));
                    FILTROS += " AND TRV.COD_CONDUCTOR = @COD_CONDUCTOR ";
                }

                if (Filtros.ContainsKey("COD_VEHICULO"))
                {
                    pars.Add("COD_VEHICULO", SqlDbType.Int, Convert.ToInt32(Filtros["COD_VEHICULO"]));
                    FILTROS += " AND TRV.COD_VEHICULO = @COD_VEHICULO ";
                }

                // With no filters the placeholder becomes an empty string and only the company and
                // state conditions remain.
                query = query.Replace("{FILTROS}", FILTROS);

                if (ORDERDIR == string.Empty)
                    ORDERDIR = "ASC";
                // Normalises the direction: null, empty or any text other than "desc" in any case
                // and spacing becomes "ASC"; e.g. " desc " gives "DESC" and "down" gives "ASC".
                // Only these two literals ever reach the SQL text.
                ORDERDIR = (ORDERDIR ?? string.Empty).Trim().ToUpperInvariant() == "DESC" ? "DESC" : "ASC";
                string ordenaPor;
                // ORDER is compared exactly and case-sensitively against column keys; anything
                // else, such as "fecha" or "COD_FECHAR", sorts by TRV.FECHA. Only these fixed
                // column expressions are pasted into the query.
                if (ORDER == "FECHA")
                    ordenaPor = "TRV.FECHA";
                else if (ORDER == "TIPO")
                    ordenaPor = "TRVT.DESCRIPCION";
                else if (ORDER == "COD_VEHICULO")
                    ordenaPor = "V.COD_VEHICULO";
                else if (ORDER == "MATRICULA")
                    ordenaPor = "V.MATRICULA";
                else if (ORDER == "COD_CONDUCTOR")
                    ordenaPor = "C.COD_CONDUCTOR";
                else if (ORDER == "NOMBRE")
                    ordenaPor = "C.NOMBRE";
                else
                    ordenaPor = "TRV.FECHA";

                query = query.Replace("{ORDER}", ordenaPor);
                query = query.Replace("{ORDERDIR}", ORDERDIR);

                consulta = InterfaceSQL.EjecutarConsultaSQL(query, pars);
            }
            catch (Exception ex)
            {
                // The new exception carries only the combined text; the original exception is not
                // attached as its inner exception.
                throw new Exception(_sOrigenError + ex.Message);
            }
            return consulta;
        }

        /// <summary>
        /// Returns every column of the record with that id in the current company, or an empty
        /// table when none exists.
        /// </summary>
        public DataTable ConsultaFicha(int ID_REV_VISUAL)
        {
            DataTable consulta;
            ListaParamsProc pars = new ListaParamsProc();
            try
            {
                pars.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                pars.Add("ID_REV_VISUAL", SqlDbType.Int, ID_REV_VISUAL);

                //Query of the SQL sentence
                consulta = InterfaceSQL.EjecutarConsultaSQL(
                    "SELECT * " +
                    "FROM TALLER_REVISION_VISUAL " +
                    "WHERE ID_COMPANY=@ID_COMPANY AND ID_REV_VISUAL=@ID_REV_VISUAL;", pars);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            return consulta;
        }

        /// <summary>
        /// Uses the parameterless ConsultaGrid, so the list holds all records of the company in
        /// date-descending order, with no filtering or paging.
        /// </summary>
        public List<TallerRevisionVisual> CargarGrid()
        {
            TallerRevisionVisual oTallerRevisionVisual;
            List<TallerRevisionVisual> lTallerRevisionVisual = new List<TallerRevisionVisual>();
            foreach (DataRow dr in ConsultaGrid().Rows)
            {
                oTallerRevisionVisual = new TallerRevisionVisual();
                oTallerRevisionVisual.LlenaDatos(dr);
                lTallerRevisionVisual.Add(oTallerRevisionVisual);
            }
            return lTallerRevisionVisual;
        }

        /// <summary>
        /// When no row matches, the freshly constructed object is returned unchanged; each returned
        /// row is passed to LlenaDatos on the same object in turn.
        /// </summary>
        public TallerRevisionVisual CargarFicha(int ID_REV_VISUAL)
        {
            TallerRevisionVisual oTallerRevisionVisual = new TallerRevisionVisual();
            foreach (DataRow dr in ConsultaFicha(ID_REV_VISUAL).Rows)
            {
                oTallerRevisionVisual.LlenaDatos(dr);
            }
            return oTallerRevisionVisual;
        }

        /// <summary>
        /// True as soon as the query returns at least one row for this id in the current company.
        /// </summary>
        public bool Existe(int ID_REV_VISUAL)
        {
            string query;
            DataTable consulta;
            ListaParamsProc pars = new ListaParamsProc();
            query = "SELECT ID_COMPANY " +
                    "FROM TALLER_REVISION_VISUAL " +
                    "WHERE ID_COMPANY=@ID_COMPANY AND ID_REV_VISUAL=@ID_REV_VISUAL;";
            pars.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            pars.Add("ID_REV_VISUAL", SqlDbType.Int, ID_REV_VISUAL);
            try
            {
                consulta = InterfaceSQL.EjecutarConsultaSQL(query, pars);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            if (consulta.Rows.Count == 0)
                return false;

            return true;
        }

        /// <summary>
        /// MAX over no rows yields a single row holding NULL, whose ToString() is empty, so an
        /// empty table of records gives 0; with ids 3 and 7 the result is 7.
        /// </summary>
        public int RecuperaId()
        {
            string query;
            DataTable consulta;
            ListaParamsProc pars = new ListaParamsProc();
            pars.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            query = "SELECT MAX(ID_REV_VISUAL) AS MAX_REG " +
                    "FROM TALLER_REVISION_VISUAL " +
                    "WHERE ID_COMPANY=@ID_COMPANY";
            try
            {
                consulta = InterfaceSQL.EjecutarConsultaSQL(query, pars);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            foreach (DataRow dr in consulta.Rows)
            {
                string value = dr["MAX_REG"].ToString();
                if (value == string.Empty)
                    return 0;
                return Convert.ToInt32(value);
            }
            return 0;
        }

        /// <summary>
        /// Joins and filters match ConsultaGrid but without ORDER BY or OFFSET, so for the same
        /// Filtros the count equals the total rows ConsultaGrid can return across all pages,
        /// including the exclusion of records with no matching state value.
        /// </summary>
        public int Contar(Dictionary<string, object> Filtros)
        {
            string query = "SELECT COUNT(*) AS COUNT " +
                  "FROM TALLER_REVISION_VISUAL TRV " +
                  "LEFT JOIN GALLANEX_VALORES_FIJOS ZSYSVF ON(TRV.ESTADO=ZSYSVF.VALOR) " +
                  "LEFT JOIN TALLER_REVISION_VISUAL_TIPO TRVT ON(TRV.ID_COMPANY = TRVT.ID_COMPANY AND TRV.COD_REVISION_TIPO = TRVT.COD_REVISION_TIPO) " +
                  "LEFT JOIN CONDUCTOR C ON(TRV.ID_COMPANY = C.ID_COMPANY AND TRV.COD_CONDUCTOR = C.COD_CONDUCTOR ) " +
                  "LEFT JOIN VEHICULO V ON(TRV.ID_COMPANY = V.ID_COMPANY AND TRV.COD_VEHICULO = V.COD_VEHICULO) " +
                  "WHERE TRV.ID_COMPANY=@ID_COMPANY AND ZSYSVF.TIPO = 'TALLERREVVISESTADO' {FILTROS} ";
            DataTable consulta;
            ListaParamsProc pars = new ListaParamsProc();
            pars.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            string FILTROS = string.Empty;

            try
            {
                if (Filtros.ContainsKey("COD_CONDUCTOR"))
                {
                    pars.Add("COD_CONDUCTOR", SqlDbType.Int, Convert.ToInt32(Filtros["COD_CONDUCTOR"]));
                    FILTROS += " AND TRV.COD_CONDUCTOR = @COD_CONDUCTOR ";
                }

                if (Filtros.ContainsKey("COD_VEHICULO"))
                {
                    pars.Add("COD_VEHICULO", SqlDbType.Int, Convert.ToInt32(Filtros["COD_VEHICULO"]));
                    FILTROS += " AND TRV.COD_VEHICULO = @COD_VEHICULO ";
                }

                query = query.Replace("{FILTROS}", FILTROS);
                consulta = InterfaceSQL.EjecutarConsultaSQL(query, pars);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            foreach (DataRow dr in consulta.Rows)
            {
                // The first row is converted and returned at once; an empty value is treated as
                // zero, as in RecuperaId.
                string value = dr["COUNT"].ToString();
                if (value == string.Empty)
                    return 0;
                return Convert.ToInt32(value);
            }
            return 0;
        }

        #endregion

    }
}
