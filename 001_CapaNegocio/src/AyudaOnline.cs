/*
 * Holds one AYUDA_ONLINE row and writes it back with parameterized INSERT, UPDATE and DELETE
 * statements run through InterfaceSQL on Globals.sqlConnAuth. The row is identified by the pair
 * COD_AYUDA and COD_IDIOMA, and URL is its only data value. LlenaDatos copies a DataRow into the
 * properties, so a caller can load a row, change URL and then call Update, which finds the row by
 * both key values. Init sets all three values to empty strings, so an object that was never filled
 * sends empty strings to the database, not NULLs.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Capa_Negocio
{
    public class AyudaOnline
    {
        #region Miembros
        private string _sOrigenError;
        private string _COD_AYUDA;
        private string _COD_IDIOMA;
        private string _URL;
        #endregion

        #region Propiedades
        public string COD_AYUDA
        {
            get { return _COD_AYUDA; }
            set { _COD_AYUDA = value; }
        }
        public string COD_IDIOMA
        {
            get { return _COD_IDIOMA; }
            set { _COD_IDIOMA = value; }
        }
        public string URL
        {
            get { return _URL; }
            set { _URL = value; }
        }
        #endregion
        // Constructor
        public AyudaOnline()
        {
            Init();
        }

        private void Init()
        {
            // Keys and URL start as empty strings, not null, so every parameter below always has a
            // string value.
            _COD_AYUDA = string.Empty;
            _COD_IDIOMA = string.Empty;
            _URL = string.Empty;
        }

        /// <summary>
        /// Sends all three properties as VarChar. Nothing is turned into DBNull, so an unset URL is
        /// inserted as an empty string. Returns the Int32 that EjecutarComandoSQL gives back.
        /// </summary>
        public Int32 Insert()
        {
            string sSQL;
            Int32 iResultadoDB;

            // Preparar parámetros
            ListaParamsProc aParams = new ListaParamsProc();

            sSQL = "INSERT INTO AYUDA_ONLINE(COD_AYUDA, COD_IDIOMA, URL) VALUES(@COD_AYUDA, @COD_IDIOMA, @URL);";

            aParams.Add("COD_AYUDA", System.Data.SqlDbType.VarChar, COD_AYUDA);
            aParams.Add("COD_IDIOMA", System.Data.SqlDbType.VarChar, COD_IDIOMA);
            aParams.Add("URL", System.Data.SqlDbType.VarChar, URL);

            
                        
            iResultadoDB = InterfaceSQL.EjecutarComandoSQL(sSQL, aParams, Globals.sqlConnAuth, true, null);
            return iResultadoDB;
        }

        public Int32 Update()
        {
            string sSQL;
            Int32 iResultadoDB;

            // Preparar parámetros
            ListaParamsProc aParams = new ListaParamsProc();

            // Only URL is rewritten. Both key columns select the row, so changing COD_AYUDA or
            // COD_IDIOMA before Update targets another row instead of renaming this one.
            sSQL = "UPDATE AYUDA_ONLINE SET " +
                   " URL=@URL" +
                   " WHERE COD_AYUDA=@COD_AYUDA AND COD_IDIOMA=@COD_IDIOMA;";

            aParams.Add("COD_AYUDA", System.Data.SqlDbType.VarChar, COD_AYUDA);
            aParams.Add("COD_IDIOMA", System.Data.SqlDbType.VarChar, COD_IDIOMA);
            aParams.Add("URL", System.Data.SqlDbType.VarChar, URL);
                                    
            iResultadoDB = InterfaceSQL.EjecutarComandoSQL(sSQL, aParams, Globals.sqlConnAuth, true, null);
            return iResultadoDB;
        }

        public Int32 Delete()
        {
            string sSQL;
            Int32 iResultadoDB;

            // Preparar parámetros
            ListaParamsProc aParams = new ListaParamsProc();

            // Removes only the row matching both COD_AYUDA and COD_IDIOMA. URL is not needed.
            sSQL = "DELETE FROM AYUDA_ONLINE WHERE COD_AYUDA=@COD_AYUDA AND COD_IDIOMA=@COD_IDIOMA;";

            aParams.Add("COD_AYUDA", System.Data.SqlDbType.VarChar, COD_AYUDA);
            aParams.Add("COD_IDIOMA", System.Data.SqlDbType.VarChar, COD_IDIOMA);
                                    
            iResultadoDB = InterfaceSQL.EjecutarComandoSQL(sSQL, aParams, Globals.sqlConnAuth, true, null);
            return iResultadoDB;
        }

        /// <summary>
        /// Each column is optional. A value is copied only when the row's table has that column and
        /// the value's text is non-empty. DBNull gives empty text, so it leaves the current value
        /// in place. For example, a row whose URL is DBNull keeps the URL the object already had.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            if(dr.Table.Columns.IndexOf("COD_AYUDA") != -1)
            {
                if (dr["COD_AYUDA"].ToString().Length > 0)
                    COD_AYUDA = Convert.ToString(dr["COD_AYUDA"]);
            }
            if (dr.Table.Columns.IndexOf("COD_IDIOMA") != -1)
            {
                if (dr["COD_IDIOMA"].ToString().Length > 0)
                    COD_IDIOMA = Convert.ToString(dr["COD_IDIOMA"]);
            }
            if (dr.Table.Columns.IndexOf("URL") != -1)
            {
                if (dr["URL"].ToString().Length > 0)
                    URL = Convert.ToString(dr["URL"]);
            }
        }
    }
}
