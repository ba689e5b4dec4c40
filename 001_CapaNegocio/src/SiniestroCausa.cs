/*
 * Reads and writes rows of the SINIESTRO_CAUSA table for the company in Globals.ID_COMPANY.
 * SiniestroCausa holds one row and writes it with parameterized INSERT, UPDATE and DELETE commands
 * run through InterfaceSQL.EjecutarComandoSQL. ConsultaSiniestroCausa reads rows into DataTables,
 * builds a SiniestroCausa from one row through LlenaDatos, checks whether a code exists and
 * returns the highest code in use. Every statement is scoped by the company id taken from Globals,
 * never from the object's own ID_COMPANY, and no transaction object is passed to any of them.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    /// <summary>
    /// One cause record keyed by company and COD_SINIESTRO_CAUSA; the constructor sets 0 and empty
    /// strings, so an unfilled object has code 0 and a non-null DESCRIPCION.
    /// </summary>
    public class SiniestroCausa
    {
        private int _ID_COMPANY;
        public int ID_COMPANY
        {
            get { return _ID_COMPANY; }
            set { _ID_COMPANY = value; }
        }

        private int _COD_SINIESTRO_CAUSA;
        public int COD_SINIESTRO_CAUSA
        {
            get { return _COD_SINIESTRO_CAUSA; }
            set { _COD_SINIESTRO_CAUSA = value; }
        }

        private string _DESCRIPCION;
        public string DESCRIPCION
        {
            get { return _DESCRIPCION; }
            set { _DESCRIPCION = value; }
        }

        public SiniestroCausa()
        {
            Init();
        }


        private void Init()
        {
            _ID_COMPANY = 0;
            _COD_SINIESTRO_CAUSA = 0;
            _DESCRIPCION = string.Empty;
        }

        /// <summary>
        /// Writes a new row with whatever code is already in COD_SINIESTRO_CAUSA; nothing here
        /// assigns one, so if it is left at 0 a row with code 0 is inserted. A caller can take
        /// RecuperaId() + 1, e.g. a highest code of 4 gives 5.
        /// </summary>
        public int Insert()
        {
            string sCommandSQL;
            int iReturno;
            ListaParamsProc listaParametros = new ListaParamsProc();
            sCommandSQL = "INSERT INTO SINIESTRO_CAUSA (  ID_COMPANY, COD_SINIESTRO_CAUSA, DESCRIPCION) VALUES(  @ID_COMPANY, @COD_SINIESTRO_CAUSA, @DESCRIPCION);";

            // The company comes from Globals.ID_COMPANY, so the ID_COMPANY property set on this
            // object has no effect on what is written.
            listaParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            listaParametros.Add("COD_SINIESTRO_CAUSA", SqlDbType.Int, COD_SINIESTRO_CAUSA);
            listaParametros.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
            iReturno = InterfaceSQL.EjecutarComandoSQL(sCommandSQL, listaParametros);

            return iReturno;
        }

        /// <summary>
        /// The key columns appear in SET with the same parameters the WHERE clause matches, so they
        /// never change and only DESCRIPCION is really updated; a code with no matching row updates
        /// nothing.
        /// </summary>
        public int Update()
        {
            string sCommandSQL;
            int iReturno;
            ListaParamsProc listaParametros = new ListaParamsProc();
            sCommandSQL = "UPDATE SINIESTRO_CAUSA SET   ID_COMPANY = @ID_COMPANY, COD_SINIESTRO_CAUSA = @COD_SINIESTRO_CAUSA, DESCRIPCION = @DESCRIPCION  WHERE ID_COMPANY = @ID_COMPANY   AND COD_SINIESTRO_CAUSA = @COD_SINIESTRO_CAUSA;";

            listaParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            listaParametros.Add("COD_SINIESTRO_CAUSA", SqlDbType.Int, COD_SINIESTRO_CAUSA);
            listaParametros.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
            iReturno = InterfaceSQL.EjecutarComandoSQL(sCommandSQL, listaParametros);

            return iReturno;
        }

        /// <summary>
        /// Removes the row matching the current company and COD_SINIESTRO_CAUSA; DESCRIPCION plays
        /// no part.
        /// </summary>
        public int Delete()
        {
            string sCommandSQL;
            int iReturno;
            ListaParamsProc listaParametros = new ListaParamsProc();
            sCommandSQL = "DELETE FROM SINIESTRO_CAUSA WHERE ID_COMPANY = @ID_COMPANY AND COD_SINIESTRO_CAUSA = @COD_SINIESTRO_CAUSA;";

            listaParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            listaParametros.Add("COD_SINIESTRO_CAUSA", SqlDbType.Int, COD_SINIESTRO_CAUSA);
            iReturno = InterfaceSQL.EjecutarComandoSQL(sCommandSQL, listaParametros);

            return iReturno;
        }

        /// <summary>
        /// Copies a column only when the row's table has it and its text form is non-empty; DBNull
        /// becomes an empty string, so NULL columns, absent columns and empty descriptions all
        /// leave the current value (0 or empty after Init) in place. This lets the method take
        /// SELECT * rows as well as narrower result sets.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            if (dr.Table.Columns.IndexOf("ID_COMPANY") != -1)
                if (dr["ID_COMPANY"].ToString().Length > 0) ID_COMPANY = Convert.ToInt32(dr["ID_COMPANY"]);

            if (dr.Table.Columns.IndexOf("COD_SINIESTRO_CAUSA") != -1)
                if (dr["COD_SINIESTRO_CAUSA"].ToString().Length > 0) COD_SINIESTRO_CAUSA = Convert.ToInt32(dr["COD_SINIESTRO_CAUSA"]);

            if (dr.Table.Columns.IndexOf("DESCRIPCION") != -1)
                if (dr["DESCRIPCION"].ToString().Length > 0) DESCRIPCION = Convert.ToString(dr["DESCRIPCION"]);


        }
    }

    /// <summary>
    /// Query side for SINIESTRO_CAUSA; it keeps no state, so one instance can serve any number of
    /// calls.
    /// </summary>
    public class ConsultaSiniestroCausa
    {
        public ConsultaSiniestroCausa()
        {
            Init();
        }

        private void Init()
        {
        }

        /// <summary>
        /// Returns every cause of the current company ordered by code; failures are rethrown as a
        /// plain Exception carrying only the message, so the original exception type and stack
        /// trace are not kept.
        /// </summary>
        public DataTable ConsultaGrid()
        {
            DataTable dtDatos;
            ListaParamsProc listaParametros = new ListaParamsProc();
            string sCommandSQL = "SELECT * FROM SINIESTRO_CAUSA WHERE ID_COMPANY = @ID_COMPANY ORDER BY COD_SINIESTRO_CAUSA";
            listaParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            try
            {
                dtDatos = InterfaceSQL.EjecutarConsultaSQL(sCommandSQL, listaParametros);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

            return dtDatos;
        }

        public DataTable ConsultaFicha(int COD_SINIESTRO_CAUSA)
        {

            DataTable dtDatos;
            ListaParamsProc listaParametros = new ListaParamsProc();
            try
            {

                listaParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                listaParametros.Add("COD_SINIESTRO_CAUSA", SqlDbType.Int, COD_SINIESTRO_CAUSA);
                string sCommandSQL = "SELECT * FROM SINIESTRO_CAUSA WHERE ID_COMPANY = @ID_COMPANY AND COD_SINIESTRO_CAUSA = @COD_SINIESTRO_CAUSA;";

                dtDatos = InterfaceSQL.EjecutarConsultaSQL(sCommandSQL, listaParametros);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

            return dtDatos;
        }

        /// <summary>
        /// Fills a new object from ConsultaFicha's rows; when the code does not exist the loop
        /// never runs and the result is a default object with code 0, so Existe is the way to tell
        /// a miss apart.
        /// </summary>
        public SiniestroCausa CargarFicha(int COD_SINIESTRO_CAUSA)
        {
            SiniestroCausa siniestroCausa = new SiniestroCausa();
            DataTable dtDatos = ConsultaFicha(COD_SINIESTRO_CAUSA);

            foreach (DataRow dr in dtDatos.Rows)
            {
                siniestroCausa.LlenaDatos(dr);
            }
            return siniestroCausa;
        }

        /// <summary>
        /// True as soon as one row matches company and code; only ID_COMPANY is selected because
        /// just the row count matters.
        /// </summary>
        public bool Existe(int COD_SINIESTRO_CAUSA)
        {

            string sCommandSQL;
            DataTable dtDatos;
            ListaParamsProc listaParametros = new ListaParamsProc();

            sCommandSQL = "SELECT ID_COMPANY FROM SINIESTRO_CAUSA WHERE ID_COMPANY = @ID_COMPANY AND COD_SINIESTRO_CAUSA = @COD_SINIESTRO_CAUSA;";
            listaParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            listaParametros.Add("COD_SINIESTRO_CAUSA", SqlDbType.Int, COD_SINIESTRO_CAUSA);
            try
            {
                dtDatos = InterfaceSQL.EjecutarConsultaSQL(sCommandSQL, listaParametros);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

            if (dtDatos.Rows.Count == 0)
                return false;
            else
                return true;
        }

        /// <summary>
        /// MAX over no rows yields one row holding NULL, whose text is empty, so a company with no
        /// causes gives 0; with codes 1, 2 and 7 it returns 7. The final return 0 covers a result
        /// with no rows at all.
        /// </summary>
        public int RecuperaId()
        {

            string sCommandSQL;
            DataTable dtDatos;
            ListaParamsProc listaParametros = new ListaParamsProc();

            listaParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            sCommandSQL = "SELECT MAX(COD_SINIESTRO_CAUSA) AS MAX_REG FROM SINIESTRO_CAUSA WHERE ID_COMPANY = @ID_COMPANY";

            try
            {
                dtDatos = InterfaceSQL.EjecutarConsultaSQL(sCommandSQL, listaParametros);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

            foreach (DataRow dr in dtDatos.Rows)
            {
                string siCADENA = dr["MAX_REG"].ToString();
                if (siCADENA == string.Empty)
                    return 0;
                else
                    return (Convert.ToInt32(siCADENA));
            }
            return 0;
        }
    }
}
