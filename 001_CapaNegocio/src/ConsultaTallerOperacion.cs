/*
 * Reads TALLER_OPERACION rows for the current company (Globals.ID_COMPANY) through InterfaceSQL,
 * either as raw DataTables or mapped into TallerOperacion objects. ConsultaGrid and Contar apply
 * the same optional DESCRIPCION filter, so one dictionary drives both a page of rows and its
 * total. CargarGrid and CargarFicha build on ConsultaGrid and ConsultaFicha and hand each row to
 * TallerOperacion.LlenaDatos. Query failures are rethrown as a new Exception whose message starts
 * with the type name kept in _sOrigenError.
 */
using System;
using System.Collections.Generic;
using System.Data;


namespace Capa_Negocio
{

    public class ConsultaTallerOperacion
    {
        /// <summary>
        /// Full type name, e.g. Capa_Negocio.ConsultaTallerOperacion, set once in Init and prefixed
        /// to rethrown error messages.
        /// </summary>
        private string _sOrigenError;

        public ConsultaTallerOperacion()
        {
            Init();
        }

        private void Init()
        {
            _sOrigenError = this.GetType().ToString();
            return;
        }

        public DataTable ConsultaGrid()
        {
            // Unfiltered list ordered by code ascending, with offset 0 and int.MaxValue rows so
            // the FETCH clause does not cut the result.
            return this.ConsultaGrid(new Dictionary<string, object>(), "COD_TALLER_OPERACION", "ASC", 0, int.MaxValue);
        }

        public DataTable ConsultaGrid(Dictionary<string, object> Filtros, string ORDER, string ORDERDIR, int OFFSET, int NUMREGISTROS)
        {
            // The braced tokens are text placeholders filled by Replace below; column and
            // direction cannot be SQL parameters, so they are restricted to fixed values before
            // substitution.
            string sSQL = "SELECT * FROM TALLER_OPERACION WHERE ID_COMPANY=@ID_COMPANY {FILTROS} ORDER BY {ORDER} {ORDERDIR} OFFSET @OFFSET ROWS FETCH NEXT @NUMREGISTROS ROWS ONLY ";
            DataTable dtResult;
            ListaParamsProc th = new ListaParamsProc();
            th.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            th.Add("NUMREGISTROS", SqlDbType.Int, NUMREGISTROS);
            th.Add("OFFSET", SqlDbType.Int, OFFSET);
            string sFiltrosSQL = string.Empty;
            try
            {
                // Only the DESCRIPCION key is read and any other key is ignored; the value stays a
                // parameter and matches as a substring, so "abc" finds "xabcx".
                if (Filtros.ContainsKey("DESCRIPCION"))
                {
                    th.Add("DESCRIPCION", SqlDbType.VarChar, Convert.ToString(Filtros["DESCRIPCION"]));
                    sFiltrosSQL += " AND DESCRIPCION LIKE '%'+@DESCRIPCION+'%' ";
                }
                // With no filter the placeholder becomes empty, leaving only the company
                // condition.
                sSQL = sSQL.Replace("{FILTROS}", sFiltrosSQL);
                string sOrderCol = "COD_TALLER_OPERACION";
                // Empty, or anything other than ASC ignoring case and surrounding spaces, becomes
                // DESC; a matching value is inserted as given, e.g. " asc", and null passes
                // through unchanged.
                if (ORDERDIR == string.Empty) ORDERDIR = "DESC";
                else if (ORDERDIR != null && !ORDERDIR.Trim().Equals("ASC", StringComparison.OrdinalIgnoreCase)) ORDERDIR = "DESC";
                // Any ORDER other than the two listed columns falls back to COD_TALLER_OPERACION,
                // so an ORDER BY is always present for OFFSET/FETCH.
                if (ORDER == "COD_TALLER_OPERACION") sOrderCol = "COD_TALLER_OPERACION";
                else if (ORDER == "DESCRIPCION") sOrderCol = "DESCRIPCION";
                sSQL = sSQL.Replace("{ORDER}", sOrderCol);
                sSQL = sSQL.Replace("{ORDERDIR}", ORDERDIR);
                dtResult = InterfaceSQL.EjecutarConsultaSQL(sSQL, th);
            }
            catch (Exception e)
            {
                throw new Exception(this._sOrigenError + e.Message);
            }
            return dtResult;
        }

        public int Contar(Dictionary<string, object> Filtros)
        {
            // Same company and DESCRIPCION filter as ConsultaGrid but without paging, so it counts
            // every row the grid could page through.
            string sSQL = "SELECT COUNT(*) AS COUNT FROM TALLER_OPERACION WHERE ID_COMPANY=@ID_COMPANY {FILTROS} ";
            DataTable dtResult;
            ListaParamsProc th = new ListaParamsProc();
            th.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            string sFiltrosSQL = string.Empty;
            try
            {
                if (Filtros.ContainsKey("DESCRIPCION"))
                {
                    th.Add("DESCRIPCION", SqlDbType.VarChar, Convert.ToString(Filtros["DESCRIPCION"]));
                    sFiltrosSQL += " AND DESCRIPCION LIKE '%'+@DESCRIPCION+'%' ";
                }

                sSQL = sSQL.Replace("{FILTROS}", sFiltrosSQL);
                dtResult = InterfaceSQL.EjecutarConsultaSQL(sSQL, th);
            }
            catch (Exception e)
            {
                throw new Exception(this._sOrigenError + e.Message);
            }
            // Only the first row is read; an empty (DBNull) value or no row yields 0.
            foreach (DataRow dr in dtResult.Rows)
            {
                string sCount = dr["COUNT"].ToString();
                if (sCount == string.Empty) return 0;
                return Convert.ToInt32(sCount);
            }
            return 0;
        }

        public DataTable ConsultaFicha(int iKey)  
        {
           
             DataTable dtResult;
            ListaParamsProc th= new ListaParamsProc();
            try
            {
                th.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                th.Add("COD_TALLER_OPERACION", SqlDbType.Int, iKey);
                // An unknown key gives an empty table rather than an error.
                dtResult = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM TALLER_OPERACION WHERE ID_COMPANY = @ID_COMPANY AND COD_TALLER_OPERACION=@COD_TALLER_OPERACION", th);
            }
            catch (Exception e)
            {
                throw new Exception(this._sOrigenError + e.Message);
            }
            return dtResult;
        }

        public List<TallerOperacion> CargarGrid()
        {
           TallerOperacion loCampos;
            List<TallerOperacion> loLista  = new List<TallerOperacion>();

            // Uses the parameterless ConsultaGrid, so every row of the company is loaded, ordered
            // by code ascending.
            foreach (DataRow dr in ConsultaGrid().Rows)
            {
                loCampos = new TallerOperacion();
                loCampos.LlenaDatos(dr);
                loLista.Add(loCampos);
            }
            return loLista;
        }

        public TallerOperacion CargarFicha(int iKey)
        {
           TallerOperacion loCampos;
            loCampos = new TallerOperacion();
            // With no row the Init defaults are returned (code 0, empty texts); with several rows
            // the last one's values win.
            foreach (DataRow dr in ConsultaFicha(iKey).Rows)
            {
                loCampos.LlenaDatos(dr);
            }
            return loCampos;
        }

        public bool Existe(int iKey)
        {
            string sSQL;
            DataTable dtResult;
            ListaParamsProc th = new ListaParamsProc();
            th.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            sSQL = "SELECT COD_TALLER_OPERACION FROM TALLER_OPERACION WHERE ID_COMPANY = @ID_COMPANY AND COD_TALLER_OPERACION=@COD_TALLER_OPERACION;";
            th.Add("COD_TALLER_OPERACION", SqlDbType.Int, iKey);
            try
            {
                dtResult = InterfaceSQL.EjecutarConsultaSQL(sSQL, th);
            }
            catch (Exception e)
            {
                throw new Exception(this._sOrigenError + e.Message);
            }
            if (dtResult.Rows.Count == 0) return false;
            else return true;
        }

        public int RecuperaId()
        {
            string sSQL;
            DataTable dtResult;
            ListaParamsProc th = new ListaParamsProc();
            th.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            // MAX yields NULL when the company has no rows, which reaches the loop as an empty
            // string and becomes 0.
            sSQL = "SELECT MAX(COD_TALLER_OPERACION) AS MAX_REG FROM TALLER_OPERACION WHERE ID_COMPANY=@ID_COMPANY;";
            try
            {
                dtResult = InterfaceSQL.EjecutarConsultaSQL(sSQL, th);
            }
            catch (Exception e)
            {
                throw new Exception(this._sOrigenError + e.Message);
            }
            foreach (DataRow dr in dtResult.Rows)
            {
                string sCount = dr["MAX_REG"].ToString();
                if (sCount == string.Empty) return 0;
                return Convert.ToInt32(sCount);
            }
            return 0;
        }
    }
}
