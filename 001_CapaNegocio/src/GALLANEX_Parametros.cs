/*
 * Reads and writes rows of GALLANEX_PARAMETROS, each a string value under a string key
 * COD_VARIABLE. Init starts every field as an empty string. Insert, Update and Delete pass
 * parameterized commands to InterfaceSQL.EjecutarComandoSQL and return its result; LlenaDatos
 * copies columns from a DataRow. Update and Delete locate the row by COD_VARIABLE, so the key must
 * be set first.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    /// <summary>
    /// One row of GALLANEX_PARAMETROS. Unlike the other tables in this layer, parameters are not
    /// filtered by ID_COMPANY, so all companies share them. The key is COD_VARIABLE alone.
    /// </summary>
    public class GALLANEX_Parametros
    {
        #region "Variables privadas"
        private string _sOrigenError;
        private string _COD_VARIABLE;
        private string _DESCRIPCION;
        private string _VALOR;
        #endregion

        #region "Variables públicas"
        public string COD_VARIABLE
        {
            get { return _COD_VARIABLE; }
            set { _COD_VARIABLE = value; }
        }
        public string DESCRIPCION
        {
            get { return _DESCRIPCION; }
            set { _DESCRIPCION = value; }
        }
        public string VALOR
        {
            get { return _VALOR; }
            set { _VALOR = value; }
        }
        #endregion

        #region "Construcciones y Destrucciones"
        public GALLANEX_Parametros()
        {
            Init();

        }
        private void Init()
        {
            _COD_VARIABLE = string.Empty;
            _DESCRIPCION = string.Empty;
            _VALOR = string.Empty;
        }
        #endregion

        #region "Operaciones"

        /// <summary>
        /// All three columns go in as VarChar; an empty VALOR is stored as an empty string, not
        /// NULL.
        /// </summary>
        public int Insert()
        {
            string sql;
            int resul;
            ListaParamsProc lpp = new ListaParamsProc();
            sql = "INSERT INTO GALLANEX_PARAMETROS(COD_VARIABLE, DESCRIPCION, VALOR) VALUES(@COD_VARIABLE, @DESCRIPCION, @VALOR);";
            lpp.Add("COD_VARIABLE", SqlDbType.VarChar, COD_VARIABLE);
            lpp.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
            lpp.Add("VALOR", SqlDbType.VarChar, VALOR);
            resul = InterfaceSQL.EjecutarComandoSQL(sql, lpp);

            return resul;

        }
        
        public int Update()
        {
            string sql;
            int resul;
            ListaParamsProc lpp = new ListaParamsProc();
            sql = "UPDATE GALLANEX_PARAMETROS SET COD_VARIABLE=@COD_VARIABLE, DESCRIPCION=@DESCRIPCION, VALOR=@VALOR " +
                  "WHERE COD_VARIABLE=@COD_VARIABLE;";


            lpp.Add("COD_VARIABLE", SqlDbType.VarChar, COD_VARIABLE);
            lpp.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
            lpp.Add("VALOR", SqlDbType.VarChar, VALOR);
            
            resul = InterfaceSQL.EjecutarComandoSQL(sql, lpp);

            return resul;
        }

        /// <summary>
        /// Removes the row whose key equals COD_VARIABLE; DESCRIPCION and VALOR are not used.
        /// </summary>
        public int Delete()
        {
            string sql;
            int resul;
            ListaParamsProc lpp = new ListaParamsProc();
            sql = "DELETE FROM GALLANEX_PARAMETROS WHERE COD_VARIABLE=@COD_VARIABLE;";

            lpp.Add("COD_VARIABLE", SqlDbType.VarChar, COD_VARIABLE);

            resul = InterfaceSQL.EjecutarComandoSQL(sql, lpp);

            return resul;

        }
        /// <summary>
        /// Every column, including the key, is optional; missing or empty ones keep the current
        /// value, so loading a row with no COD_VARIABLE leaves the key empty on a fresh object.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {

            if (dr.Table.Columns.IndexOf("COD_VARIABLE") != -1 && dr["COD_VARIABLE"].ToString().Length > 0)
                COD_VARIABLE = Convert.ToString(dr["COD_VARIABLE"]);

            if (dr.Table.Columns.IndexOf("DESCRIPCION") != -1 && dr["DESCRIPCION"].ToString().Length > 0)
                DESCRIPCION = Convert.ToString(dr["DESCRIPCION"]);

            if (dr.Table.Columns.IndexOf("VALOR") != -1 && dr["VALOR"].ToString().Length > 0)
                VALOR = Convert.ToString(dr["VALOR"]);

        }
        #endregion
    }
}
