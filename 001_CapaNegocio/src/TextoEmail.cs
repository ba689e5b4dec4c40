/*
 * Represents one e-mail text row of TEXTO_EMAIL for the company in Globals.ID_COMPANY, with code,
 * description, body text and subject. Insert numbers the new row by asking
 * ConsultaTextoEmail.RecuperaId for the highest existing code and adding one. Update and Delete
 * find the row by company and code, and LlenaDatos fills the object from a DataRow, as CargarGrid
 * and CargarFicha do. The write methods call InterfaceSQL without a transaction argument and
 * return its affected-row count unchanged.
 */
using System;
using System.Data;
using System.Data.SqlClient;
namespace Capa_Negocio
{
    public class TextoEmail
    {
        private string _sOrigenError;
        private int _COD_TEXTO_EMAIL;
        private string _DESCRIPCION;
        private string _TEXTO;
        private string _ASUNTO;
        public int COD_TEXTO_EMAIL { get { return _COD_TEXTO_EMAIL; } set { _COD_TEXTO_EMAIL = value; } }
        public string DESCRIPCION { get { return _DESCRIPCION; } set { _DESCRIPCION = value; } }
        public string TEXTO { get { return _TEXTO; } set { _TEXTO = value; } }
        public string ASUNTO { get { return _ASUNTO; } set { _ASUNTO = value; } }
        public TextoEmail()
        {
            Init();
        }
        private void Init()
        {
            _COD_TEXTO_EMAIL = 0;
            _DESCRIPCION = string.Empty;
            _TEXTO = string.Empty;
            _ASUNTO = string.Empty;
        }
        public int Insert()
        {
            string sSql;
            int nFilasAfectadas;
            ListaParamsProc parametros = new ListaParamsProc();
            sSql = "INSERT INTO TEXTO_EMAIL(ID_COMPANY, COD_TEXTO_EMAIL, DESCRIPCION, TEXTO, ASUNTO) VALUES(@ID_COMPANY, @COD_TEXTO_EMAIL, @DESCRIPCION, @TEXTO, @ASUNTO);";
            ConsultaTextoEmail cons = new ConsultaTextoEmail();
            // Any code the caller set is replaced: with existing codes 3 and 7 the new row gets 8,
            // and with none it gets 1. The assigned code stays on the object, so the caller can
            // read it after Insert returns.
            this.COD_TEXTO_EMAIL = cons.RecuperaId() + 1;
            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parametros.Add("COD_TEXTO_EMAIL", SqlDbType.Int, this.COD_TEXTO_EMAIL);
            parametros.Add("DESCRIPCION", SqlDbType.VarChar, this.DESCRIPCION);
            parametros.Add("TEXTO", SqlDbType.VarChar, this.TEXTO);
            parametros.Add("ASUNTO", SqlDbType.NVarChar, this.ASUNTO);
            nFilasAfectadas = InterfaceSQL.EjecutarComandoSQL(sSql, parametros);
            return nFilasAfectadas;
        }
        public int Update()
        {
            string sSql;
            int nFilasAfectadas;
            ListaParamsProc parametros = new ListaParamsProc();
            // COD_TEXTO_EMAIL appears in both SET and WHERE through one parameter, so the code is
            // rewritten with itself and cannot be changed here. A code with no matching row
            // updates nothing.
            sSql = "UPDATE TEXTO_EMAIL SET COD_TEXTO_EMAIL=@COD_TEXTO_EMAIL, DESCRIPCION=@DESCRIPCION, TEXTO=@TEXTO, ASUNTO=@ASUNTO WHERE ID_COMPANY=@ID_COMPANY AND COD_TEXTO_EMAIL=@COD_TEXTO_EMAIL;";
            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parametros.Add("COD_TEXTO_EMAIL", SqlDbType.Int, this.COD_TEXTO_EMAIL);
            parametros.Add("DESCRIPCION", SqlDbType.VarChar, this.DESCRIPCION);
            parametros.Add("TEXTO", SqlDbType.VarChar, this.TEXTO);
            parametros.Add("ASUNTO", SqlDbType.VarChar, this.ASUNTO);
            nFilasAfectadas = InterfaceSQL.EjecutarComandoSQL(sSql, parametros);
            return nFilasAfectadas;
        }
        public int Delete()
        {
            string sSql;
            int nFilasAfectadas;
            ListaParamsProc parametros = new ListaParamsProc();
            // Only the company and code select the row; the object's other fields are not used.
            sSql = "DELETE FROM TEXTO_EMAIL WHERE ID_COMPANY=@ID_COMPANY AND COD_TEXTO_EMAIL=@COD_TEXTO_EMAIL;";
            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parametros.Add("COD_TEXTO_EMAIL", SqlDbType.Int, this.COD_TEXTO_EMAIL);
            nFilasAfectadas = InterfaceSQL.EjecutarComandoSQL(sSql, parametros);
            return nFilasAfectadas;
        }
        /// <summary>
        /// Reads only the four columns this class has, skipping any that are missing or whose text
        /// is empty, which includes NULL through DBNull.ToString. Skipped fields keep their current
        /// values, and an ID_COMPANY column in the row is ignored.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            if (dr.Table.Columns.IndexOf("COD_TEXTO_EMAIL") != -1)
                if (dr["COD_TEXTO_EMAIL"].ToString().Length > 0)
                    this.COD_TEXTO_EMAIL = Convert.ToInt32(dr["COD_TEXTO_EMAIL"]);
            if (dr.Table.Columns.IndexOf("DESCRIPCION") != -1)
                if (dr["DESCRIPCION"].ToString().Length > 0)
                    this.DESCRIPCION = Convert.ToString(dr["DESCRIPCION"]);
            if (dr.Table.Columns.IndexOf("TEXTO") != -1)
                if (dr["TEXTO"].ToString().Length > 0)
                    this.TEXTO = Convert.ToString(dr["TEXTO"]);
            if (dr.Table.Columns.IndexOf("ASUNTO") != -1)
                if (dr["ASUNTO"].ToString().Length > 0)
                    this.ASUNTO = Convert.ToString(dr["ASUNTO"]);
        }
    }
}
