/*
 * Maps rows of the CAMPO_IMPRESION table to objects and writes them back through InterfaceSQL.
 * Every statement is scoped to the company in Globals.ID_COMPANY. Callers set the two properties,
 * directly or from a DataRow through LlenaDatos, and then call Insert, Update or Delete. Each of
 * those builds a parameterised statement from the current property values.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    public class CampoImpresion
    {
        private string _sOrigenError;

        private int _ID_CAMPO_IMPRESION;
        private string _IMPRESION;
     
        public int ID_CAMPO_IMPRESION 
        { 
            get { return _ID_CAMPO_IMPRESION; }
            set { _ID_CAMPO_IMPRESION = value; }
        }
        public string IMPRESION 
        { 
            get { return _IMPRESION; }
            set { _IMPRESION = value; }
        }
       

        public CampoImpresion()
        {
            Init();
        }
        /// <summary>
        /// Starts at zero and an empty string. LlenaDatos leaves these defaults in place for any
        /// column it skips.
        /// </summary>
        private void Init()
        {
            _ID_CAMPO_IMPRESION = 0;
            _IMPRESION = string.Empty;
        }
        public int Insert()
        {
            int iReturn;
            ListaParamsProc ListaParam = new ListaParamsProc();
            string sSQL = "INSERT INTO " +
                "CAMPO_IMPRESION(" +
                 "ID_COMPANY, ID_CAMPO_IMPRESION , IMPRESION" +
                ") VALUES(" +
                "@ID_COMPANY, @ID_CAMPO_IMPRESION, @IMPRESION" +
                ");";

            ListaParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ListaParam.Add("ID_CAMPO_IMPRESION", SqlDbType.Int, ID_CAMPO_IMPRESION);
            ListaParam.Add("IMPRESION", SqlDbType.VarChar, IMPRESION);
            iReturn = InterfaceSQL.EjecutarComandoSQL(sSQL, ListaParam);

            return iReturn;
        }
        /// <summary>
        /// The WHERE clause matches on the company, the code and the text together, so a stored row
        /// is affected only when both properties equal its values.
        /// </summary>
        public int Update()
        {
            int iReturn;
            ListaParamsProc ListaParam = new ListaParamsProc();
            string sSQL = "UPDATE " +
                "CAMPO_IMPRESION SET " +
                " ID_COMPANY=@ID_COMPANY, ID_CAMPO_IMPRESION=@ID_CAMPO_IMPRESION, IMPRESION=@IMPRESION WHERE " +
                "ID_COMPANY=@ID_COMPANY AND ID_CAMPO_IMPRESION=@ID_CAMPO_IMPRESION AND IMPRESION=@IMPRESION;";

            ListaParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ListaParam.Add("ID_CAMPO_IMPRESION", SqlDbType.Int, ID_CAMPO_IMPRESION);
            ListaParam.Add("IMPRESION", SqlDbType.VarChar, IMPRESION);
            iReturn = InterfaceSQL.EjecutarComandoSQL(sSQL, ListaParam);

            return iReturn;
        }
        /// <summary>
        /// A row is removed only when its ID_CAMPO_IMPRESION and IMPRESION both equal the current
        /// properties, within the current company.
        /// </summary>
        public int Delete()
        {
            int iReturn;
            ListaParamsProc ListaParam = new ListaParamsProc();
            string sSQL = "DELETE FROM " +
               "CAMPO_IMPRESION WHERE " +
               "ID_COMPANY=@ID_COMPANY AND ID_CAMPO_IMPRESION=@ID_CAMPO_IMPRESION AND IMPRESION=@IMPRESION;";

            ListaParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ListaParam.Add("ID_CAMPO_IMPRESION", SqlDbType.Int, ID_CAMPO_IMPRESION);
            ListaParam.Add("IMPRESION", SqlDbType.VarChar, IMPRESION);
            iReturn = InterfaceSQL.EjecutarComandoSQL(sSQL, ListaParam);

            return iReturn;
        }
        /// <summary>
        /// A column is copied only when the row's table has it and its value's text is non-empty.
        /// DBNull converts to an empty string, so a NULL ID_CAMPO_IMPRESION leaves the property at
        /// 0 and a NULL IMPRESION leaves string.Empty.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            if (dr.Table.Columns.IndexOf("ID_CAMPO_IMPRESION") != -1) { if (dr["ID_CAMPO_IMPRESION"].ToString().Length > 0) ID_CAMPO_IMPRESION = Convert.ToInt32(dr["ID_CAMPO_IMPRESION"]); }
            if (dr.Table.Columns.IndexOf("IMPRESION") != -1) { if (dr["IMPRESION"].ToString().Length > 0) IMPRESION = Convert.ToString(dr["IMPRESION"]); }
        }
    }
}
