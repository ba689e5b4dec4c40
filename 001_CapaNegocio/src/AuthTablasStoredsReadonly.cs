/*
 * Holds one AUTH_TABLAS_STOREDS_READONLY row, a company id paired with a table name, and writes it
 * with parameterized INSERT, UPDATE and DELETE statements on Globals.sqlConnAuth. The two values
 * together act as the row key. Update finds the row by the current company and the name it had
 * before. Delete matches both current values. LlenaDatos fills the properties from a DataRow, so
 * an object loaded that way already carries the key Delete needs.
 */
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System;

namespace Capa_Negocio
{
    public class AuthTablasStoredsReadonly
    {
        string _sOrigenError;
        int _ID_COMPANY;
        string _NOMBRE_TABLA;

        public int ID_COMPANY
        {
            get { return _ID_COMPANY; }
            set { _ID_COMPANY = value; }
        }

        public string NOMBRE_TABLA
        {
            get { return _NOMBRE_TABLA; }
            set { _NOMBRE_TABLA = value; }
        }

        public AuthTablasStoredsReadonly()
        {
            Init();
        }

        void Init()
        {
            // Defaults used until LlenaDatos or a setter replaces them, so a bare object inserts
            // company 0 with an empty table name.
            _ID_COMPANY = 0;
            _NOMBRE_TABLA = string.Empty;

        }

        public int Insert()
        {
            string sSQL;
            int iResultadoInsert;
            ListaParamsProc sqlCmd = new ListaParamsProc();

            sSQL = "INSERT INTO AUTH_TABLAS_STOREDS_READONLY(ID_COMPANY, NOMBRE_TABLA) VALUES(@ID_COMPANY, @NOMBRE_TABLA);";

            sqlCmd.Add("ID_COMPANY", System.Data.SqlDbType.Int, this.ID_COMPANY);
            sqlCmd.Add("NOMBRE_TABLA", System.Data.SqlDbType.VarChar, this.NOMBRE_TABLA);

            iResultadoInsert = InterfaceSQL.EjecutarComandoSQL(sSQL, sqlCmd, Globals.sqlConnAuth, true);
            return iResultadoInsert;
        }
        public int Update(string NombreOld)
        {
            string sSQL;
            int iResultadoUpdate;
            ListaParamsProc sqlCmd = new ListaParamsProc();

            // The same @ID_COMPANY fills both SET and WHERE, so Update can rename the table but
            // never moves a row to another company; the caller passes the previous name, because
            // NOMBRE_TABLA already holds the new one.
            sSQL = "UPDATE AUTH_TABLAS_STOREDS_READONLY SET ID_COMPANY=@ID_COMPANY, NOMBRE_TABLA=@NOMBRE_TABLA WHERE ID_COMPANY=@ID_COMPANY AND NOMBRE_TABLA=@NOMBRE_OLD;";

            sqlCmd.Add("ID_COMPANY", System.Data.SqlDbType.Int, this.ID_COMPANY);
            sqlCmd.Add("NOMBRE_TABLA", System.Data.SqlDbType.VarChar, this.NOMBRE_TABLA);
            sqlCmd.Add("NOMBRE_OLD", System.Data.SqlDbType.VarChar, NombreOld);
            iResultadoUpdate = InterfaceSQL.EjecutarComandoSQL(sSQL, sqlCmd, Globals.sqlConnAuth, true);
            return iResultadoUpdate;
        }
        public int Delete()
        {
            string sSQL;
            int iResultadoDelete;
            ListaParamsProc sqlCmd = new ListaParamsProc();

            // Both key values must match; a changed but unsaved NOMBRE_TABLA deletes nothing under
            // the old name.
            sSQL = "DELETE FROM AUTH_TABLAS_STOREDS_READONLY WHERE ID_COMPANY=@ID_COMPANY AND NOMBRE_TABLA=@NOMBRE_TABLA;";

            sqlCmd.Add("ID_COMPANY", System.Data.SqlDbType.Int, this.ID_COMPANY);
            sqlCmd.Add("NOMBRE_TABLA", System.Data.SqlDbType.VarChar, this.NOMBRE_TABLA);

            iResultadoDelete = InterfaceSQL.EjecutarComandoSQL(sSQL, sqlCmd, Globals.sqlConnAuth, true);
            return iResultadoDelete;
        }

        public void LlenaDatos(DataRow dr)
        {
            // A column is read only when the row's table has it and its text is non-empty. DBNull
            // turns into empty text, so NULL keeps the current value instead of reaching
            // Convert.ToInt32, which would throw on DBNull.
            if (dr.Table.Columns.IndexOf("ID_COMPANY") != -1) if (dr["ID_COMPANY"].ToString().Length > 0) ID_COMPANY = Convert.ToInt32(dr["ID_COMPANY"]);
            if (dr.Table.Columns.IndexOf("NOMBRE_TABLA") != -1) if (dr["NOMBRE_TABLA"].ToString().Length > 0) NOMBRE_TABLA = Convert.ToString(dr["NOMBRE_TABLA"]);
        }
        
    }
}
