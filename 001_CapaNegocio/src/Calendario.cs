/*
 * Reads and writes rows of the CALENDARIO table for the company in Globals.ID_COMPANY. Insert and
 * Update run inside the transaction held in the inherited TRANS, so the caller controls when that
 * work commits. Delete instead opens its own transaction and commits or rolls it back itself. It
 * first clears COD_CALENDARIO in SERV_RUTA rows that point at the calendar and then deletes the
 * calendar, so both changes take effect together or not at all.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Capa_Negocio
{
    public class Calendario : ObjetoTransaccional
    {
        #region Atributos
        String _sOrigenError;
        Int32 _ID_COMPANY;
        Int32 _COD_CALENDARIO;
        string _DESCRIPCION;
        #endregion

        #region Propiedades
        public Int32 ID_COMPANY
        {
            get => _ID_COMPANY;
            set => _ID_COMPANY = value;
        }

        public Int32 COD_CALENDARIO
        {
            get => _COD_CALENDARIO;
            set => _COD_CALENDARIO = value;
        }

        public string DESCRIPCION
        {
            get => _DESCRIPCION;
            set => _DESCRIPCION = value;
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Init copies the company from Globals, but Insert, Update and Delete read
        /// Globals.ID_COMPANY again rather than this property.
        /// </summary>
        public Calendario() { Init(); }
        #endregion


        #region Funciones Privadas
        private void Init()
        {
            _ID_COMPANY = Globals.ID_COMPANY;
            _COD_CALENDARIO = 0;
            _DESCRIPCION = string.Empty;
        }
        #endregion

        #region Borrado
        public int Insert()
        {
            string Sql;
            int i;
            ListaParamsProc parametros = new ListaParamsProc();
            Sql = "INSERT INTO CALENDARIO" +
                  "(ID_COMPANY, COD_CALENDARIO, DESCRIPCION) " +
                  "VALUES(@ID_COMPANY, @COD_CALENDARIO, @DESCRIPCION);";

            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parametros.Add("COD_CALENDARIO", SqlDbType.Int, COD_CALENDARIO);
            parametros.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);

            i = InterfaceSQL.EjecutarComandoSQL(Sql, parametros, TRANS);

            return i;
        }

        /// <summary>
        /// The SET clause rewrites ID_COMPANY and COD_CALENDARIO with the same values the WHERE
        /// clause matches on, so in effect only DESCRIPCION changes.
        /// </summary>
        public int Update()
        {
            string Sql;
            int i;
            ListaParamsProc parametros = new ListaParamsProc();
            Sql = "UPDATE CALENDARIO SET ID_COMPANY=@ID_COMPANY, " +
                                                            "COD_CALENDARIO=@COD_CALENDARIO, " +
                                                            "DESCRIPCION=@DESCRIPCION " +
                  "WHERE ID_COMPANY=@ID_COMPANY " +
                  "AND COD_CALENDARIO=@COD_CALENDARIO;";

            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parametros.Add("COD_CALENDARIO", SqlDbType.Int, COD_CALENDARIO);
            parametros.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);


            i = InterfaceSQL.EjecutarComandoSQL(Sql, parametros, TRANS);


            return i;
        }

        public int Delete()
        {

            string Sql;
            int i;

            // Both statements share one parameter list, because each needs only the company and
            // the calendar code.
            ListaParamsProc parametros = new ListaParamsProc();
            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parametros.Add("COD_CALENDARIO", SqlDbType.Int, COD_CALENDARIO);

            // This local TRANS is a new transaction and hides the inherited one inside this
            // method, so Delete does not join any transaction the caller set on the object.
            SqlTransaction TRANS = InterfaceSQL.AbrirTransaccion();

            // Desvincular el calendario de las rutas que lo usan
            Sql = "UPDATE SERV_RUTA SET COD_CALENDARIO = NULL " +
                "WHERE ID_COMPANY=@ID_COMPANY " +
                "AND COD_CALENDARIO=@COD_CALENDARIO";

            i = InterfaceSQL.EjecutarComandoSQL(Sql, parametros, TRANS);

            // A negative result is treated as failure and zero as success, so a calendar that no
            // route uses still goes on to the delete.
            if (i >= 0)
            {
                Sql = "DELETE FROM CALENDARIO " +
                    "WHERE ID_COMPANY=@ID_COMPANY " +
                    "AND COD_CALENDARIO=@COD_CALENDARIO;";

                i = InterfaceSQL.EjecutarComandoSQL(Sql, parametros, TRANS);


                // The result of the delete decides between commit and rollback and is returned in
                // both cases; a rollback also undoes the route unlinking done above.
                if (i >= 0)
                {
                    InterfaceSQL.CommitTransaccion(TRANS);
                    return i;
                }

                else
                {
                    InterfaceSQL.RollbackTransaccion(TRANS);
                    return i;
                }
            }
            else
            {
                InterfaceSQL.RollbackTransaccion(TRANS);
                return i;
            }
        }

        /// <summary>
        /// Every column is optional. A column is assigned only when it is present in the table and
        /// non-empty, and DBNull gives an empty string; otherwise the value set by Init stays.
        /// </summary>
        public void LlenaDatos(System.Data.DataRow dr)
        {
            if (dr.Table.Columns.IndexOf("ID_COMPANY") != -1)
                if (dr["ID_COMPANY"].ToString().Length > 0) ID_COMPANY = Convert.ToInt32(dr["ID_COMPANY"]);
            if (dr.Table.Columns.IndexOf("COD_CALENDARIO") != -1)
                if (dr["COD_CALENDARIO"].ToString().Length > 0) COD_CALENDARIO = Convert.ToInt32(dr["COD_CALENDARIO"]);
            if (dr.Table.Columns.IndexOf("DESCRIPCION") != -1)
                if (dr["DESCRIPCION"].ToString().Length > 0) DESCRIPCION = Convert.ToString(dr["DESCRIPCION"]);

        }
        #endregion
    }
}
