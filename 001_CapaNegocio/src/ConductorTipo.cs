/*
 * Reads and writes CONDUCTOR_TIPO records for the current company. ConductorTipo carries one
 * record and issues its own INSERT, UPDATE and DELETE. ConsultaConductorTipo runs the reads:
 * ConsultaGrid or ConsultaFicha return a DataTable, and CargarGrid or CargarFicha turn each row
 * into a ConductorTipo through LlenaDatos. Every statement filters on or stores ID_COMPANY from
 * Globals. Existe reports whether a code is in use, and RecuperaId returns the highest code in
 * use.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Capa_Negocio
{
    public class ConductorTipo
    {
        private string _sOrigenError;

        private int _COD_CONDUCTOR_TIPO;
        private string _DESCRIPCION;
        private string _PERMITIR_ELIMINAR;

        public int COD_CONDUCTOR_TIPO 
        { 
            get { return _COD_CONDUCTOR_TIPO; }
            set { _COD_CONDUCTOR_TIPO = value; }
        }
        public string DESCRIPCION 
        { 
            get { return _DESCRIPCION; }
            set { _DESCRIPCION = value; }
        }
        public string PERMITIR_ELIMINAR 
        { 
            get { return _PERMITIR_ELIMINAR; }
            set { _PERMITIR_ELIMINAR = value; }
        }

        public ConductorTipo()
        {
            Init();
        }
        /// <summary>
        /// Defaults are 0 and empty strings. These remain whenever LlenaDatos skips a column or no
        /// row is loaded.
        /// </summary>
        private void Init()
        {
            _COD_CONDUCTOR_TIPO = 0;
            _DESCRIPCION = string.Empty;
            _PERMITIR_ELIMINAR = string.Empty;
        }
        public int Insert()
        {
            int iReturn;
            ListaParamsProc ListaParam = new ListaParamsProc();
            string sSQL = "INSERT INTO " +
                "CONDUCTOR_TIPO(" +
                 "ID_COMPANY, COD_CONDUCTOR_TIPO, DESCRIPCION, PERMITIR_ELIMINAR" +
                ") VALUES(" +
                "@ID_COMPANY, @COD_CONDUCTOR_TIPO, @DESCRIPCION, @PERMITIR_ELIMINAR" +
                ");";

            ListaParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ListaParam.Add("COD_CONDUCTOR_TIPO", SqlDbType.Int, COD_CONDUCTOR_TIPO);
            ListaParam.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
            ListaParam.Add("PERMITIR_ELIMINAR", SqlDbType.VarChar, PERMITIR_ELIMINAR);
            iReturn = InterfaceSQL.EjecutarComandoSQL(sSQL, ListaParam);

            return iReturn;
        }
        /// <summary>
        /// The row is found by company and COD_CONDUCTOR_TIPO, so the code acts as the key.
        /// Assigning the code to itself in SET leaves it unchanged, and only DESCRIPCION and
        /// PERMITIR_ELIMINAR take new values.
        /// </summary>
        public int Update()
        {
            int iReturn;
            ListaParamsProc ListaParam = new ListaParamsProc();
            string sSQL = "UPDATE " +
                "CONDUCTOR_TIPO SET " +
                "COD_CONDUCTOR_TIPO=@COD_CONDUCTOR_TIPO, DESCRIPCION=@DESCRIPCION, PERMITIR_ELIMINAR=@PERMITIR_ELIMINAR WHERE " +
                "ID_COMPANY=@ID_COMPANY AND COD_CONDUCTOR_TIPO=@COD_CONDUCTOR_TIPO;";

            ListaParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ListaParam.Add("COD_CONDUCTOR_TIPO", SqlDbType.Int, COD_CONDUCTOR_TIPO);
            ListaParam.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
            ListaParam.Add("PERMITIR_ELIMINAR", SqlDbType.VarChar, PERMITIR_ELIMINAR);
            iReturn = InterfaceSQL.EjecutarComandoSQL(sSQL, ListaParam);

            return iReturn;
        }
        /// <summary>
        /// Only the company and the code identify the row; DESCRIPCION and PERMITIR_ELIMINAR play
        /// no part.
        /// </summary>
        public int Delete()
        {
            int iReturn;
            ListaParamsProc ListaParam = new ListaParamsProc();
            string sSQL = "DELETE FROM " +
               "CONDUCTOR_TIPO WHERE " +
               "ID_COMPANY=@ID_COMPANY AND COD_CONDUCTOR_TIPO=@COD_CONDUCTOR_TIPO;";
            ListaParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ListaParam.Add("COD_CONDUCTOR_TIPO", SqlDbType.Int, COD_CONDUCTOR_TIPO);
            iReturn = InterfaceSQL.EjecutarComandoSQL(sSQL, ListaParam);

            return iReturn;
        }
        /// <summary>
        /// COD_CONDUCTOR_TIPO is read straight away, so the row's table must contain that column
        /// with a non-null value. The guarded reads that follow copy a column only if it is present
        /// and its text is non-empty, so a NULL DESCRIPCION keeps string.Empty.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            COD_CONDUCTOR_TIPO = Convert.ToInt32(dr["COD_CONDUCTOR_TIPO"]);
            if (dr.Table.Columns.IndexOf("COD_CONDUCTOR_TIPO") != -1) { if (dr["COD_CONDUCTOR_TIPO"].ToString().Length > 0) COD_CONDUCTOR_TIPO = Convert.ToInt32(dr["COD_CONDUCTOR_TIPO"]); }
            if (dr.Table.Columns.IndexOf("DESCRIPCION") != -1) { if (dr["DESCRIPCION"].ToString().Length > 0) DESCRIPCION = Convert.ToString(dr["DESCRIPCION"]); }
            if (dr.Table.Columns.IndexOf("PERMITIR_ELIMINAR") != -1) { if (dr["PERMITIR_ELIMINAR"].ToString().Length > 0) PERMITIR_ELIMINAR = Convert.ToString(dr["PERMITIR_ELIMINAR"]); }
        }
    }

    /// <summary>
    /// Keeps no state besides the error prefix; each call runs its own query.
    /// </summary>
    public class ConsultaConductorTipo
    {
        private string _sOrigenError;

        public ConsultaConductorTipo()
        {
            Init();
        }
        private void Init()
        {
            // The runtime type name, for example "Capa_Negocio.ConsultaConductorTipo", becomes the
            // prefix of every rethrown exception message.
            _sOrigenError = this.GetType().ToString();
        }

        /// <summary>
        /// Returns every column of every record of the current company, sorted by
        /// COD_CONDUCTOR_TIPO ascending.
        /// </summary>
        public DataTable ConsultaGrid()
        {
            DataTable dtReturn;
            ListaParamsProc ListaParam = new ListaParamsProc();
            ListaParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            try
            {
                string sSQL = "SELECT * FROM CONDUCTOR_TIPO WHERE ID_COMPANY=@ID_COMPANY ORDER BY COD_CONDUCTOR_TIPO";
                dtReturn = InterfaceSQL.EjecutarConsultaSQL(sSQL, ListaParam);
            }
            catch (Exception error)
            {
                // The new message is the prefix joined directly to the original message, with no
                // separator. The caught exception is not passed on as the inner exception.
                throw new Exception(_sOrigenError + error.Message);
            }
            return dtReturn;
        }
        public DataTable ConsultaFicha(int iKey)
        {
            DataTable dtReturn;
            ListaParamsProc ListaParam = new ListaParamsProc();
            try
            {
                ListaParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                ListaParam.Add("COD_CONDUCTOR_TIPO", SqlDbType.Int, iKey);
                string sSQL = "SELECT * FROM CONDUCTOR_TIPO WHERE ID_COMPANY=@ID_COMPANY AND COD_CONDUCTOR_TIPO=@COD_CONDUCTOR_TIPO";
                dtReturn = InterfaceSQL.EjecutarConsultaSQL(sSQL, ListaParam);
            }
            catch (Exception error)
            {
                throw new Exception(_sOrigenError + error.Message);
            }
            return dtReturn;
        }
        /// <summary>
        /// Builds one ConductorTipo per row in query order, so the list comes out sorted by code.
        /// </summary>
        public List<ConductorTipo> CargarGrid()
        {
            ConductorTipo fichaReturn;
            List<ConductorTipo> fichaListReturn = new List<ConductorTipo>();
            foreach (DataRow dr in ConsultaGrid().Rows) 
            {
                fichaReturn = new ConductorTipo();
                fichaReturn.LlenaDatos(dr);
                fichaListReturn.Add(fichaReturn);
            }
            return fichaListReturn;
        }
        /// <summary>
        /// With no matching row the loop never runs, and the caller gets a fresh object with code 0
        /// and empty strings. Use Existe to tell a missing record apart. If several rows came back,
        /// each LlenaDatos call would overwrite the previous one, leaving the last row's values.
        /// </summary>
        public ConductorTipo CargarFicha(int iKey)
        {
            ConductorTipo fichaReturn = new ConductorTipo();
            foreach (DataRow dr in ConsultaFicha(iKey).Rows)
            {
                fichaReturn.LlenaDatos(dr);
            }
            return fichaReturn;
        }
        /// <summary>
        /// Returns true when the query returns at least one row for the company and code.
        /// </summary>
        public bool Existe(int iKey)
        {
            string sSQL;
            DataTable dt;
            ListaParamsProc ListaParam = new ListaParamsProc();
            sSQL = "SELECT COD_CONDUCTOR_TIPO FROM CONDUCTOR_TIPO WHERE " +
                "ID_COMPANY=@ID_COMPANY AND COD_CONDUCTOR_TIPO=@COD_CONDUCTOR_TIPO;";
            ListaParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ListaParam.Add("COD_CONDUCTOR_TIPO", SqlDbType.Int, iKey);
            try{dt = InterfaceSQL.EjecutarConsultaSQL(sSQL, ListaParam);}
            catch (Exception error){throw new Exception(_sOrigenError + error.Message);}
            if (dt.Rows.Count == 0) return false; else return true;

        }

        /// <summary>
        /// MAX over no rows yields one row holding NULL, whose text is empty, so the result is 0.
        /// With codes 1, 2 and 5 stored, it returns 5. The final return 0 covers a result table
        /// with no rows.
        /// </summary>
        public int RecuperaId()
        {
            string sSQL;
            DataTable dt;
            ListaParamsProc ListaParam = new ListaParamsProc();
            ListaParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            sSQL = "SELECT MAX(COD_CONDUCTOR_TIPO) AS MAX_REG FROM CONDUCTOR_TIPO WHERE " +
                "ID_COMPANY=@ID_COMPANY;";
            try{dt = InterfaceSQL.EjecutarConsultaSQL(sSQL, ListaParam);}
            catch (Exception error){throw new Exception(_sOrigenError + error.Message);}
            foreach (DataRow dr in dt.Rows)
            {
                string smaximocodigo = dr["MAX_REG"].ToString();
                if (smaximocodigo == string.Empty)
                    return 0;
                else
                    return Convert.ToInt32(smaximocodigo);
            }
            return 0;
        }
    }
}
