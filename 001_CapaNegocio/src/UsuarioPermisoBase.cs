/*
 * Represents one row of USUARIO_PERMISO_BASE, which links a user to a COD_BASE within a company,
 * and also writes grants in bulk. Insert, Update and Delete act on the row named by company, user
 * and base, and LlenaDatos refills the three fields from a DataRow. Each of the two Asignar
 * methods resets the grants of one base or one user: it first deletes all of them in the company,
 * then, when asked, inserts one per user or per base. Every statement binds Globals.ID_COMPANY
 * rather than the ID_COMPANY property.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Capa_Negocio
{
    public class UsuarioPermisoBase
    {
        private int _ID_COMPANY;
        private int _COD_USUARIO;
        private int _COD_BASE;

        public int ID_COMPANY
        {
            get { return _ID_COMPANY; }
            set { _ID_COMPANY = value; }
        }

        public int COD_USUARIO
        {
            get { return _COD_USUARIO; }
            set { _COD_USUARIO = value; }
        }

        public int COD_BASE
        {
            get { return _COD_BASE; }
            set { _COD_BASE = value; }
        }

        public UsuarioPermisoBase()
        {
            Init();
        }

        private void Init()
        {
            // Defaults to the current company; LlenaDatos may overwrite it, but the SQL in this
            // class reads Globals.ID_COMPANY either way.
            _ID_COMPANY = Globals.ID_COMPANY;
            _COD_USUARIO = 0;
            _COD_BASE = 0;
        }

        public int Insert()
        {
            string strSQL;
            int iResultado;
            ListaParamsProc ltParams = new ListaParamsProc();

            strSQL = @"INSERT INTO USUARIO_PERMISO_BASE (
    ID_COMPANY,
    COD_USUARIO,
    COD_BASE)
VALUES (
    @ID_COMPANY,
    @COD_USUARIO,
    @COD_BASE)";

            ltParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ltParams.Add("COD_USUARIO", SqlDbType.Int, COD_USUARIO);
            ltParams.Add("COD_BASE", SqlDbType.Int, COD_BASE);

            iResultado = InterfaceSQL.EjecutarComandoSQL(strSQL, ltParams);
            return iResultado;
        }

        public int Update()
        {
            string strSQL;
            int iResultado;
            ListaParamsProc ltParams = new ListaParamsProc();

            strSQL = @"UPDATE USUARIO_PERMISO_BASE SET
    ID_COMPANY = @ID_COMPANY,
    COD_USUARIO = @COD_USUARIO,
    COD_BASE = @COD_BASE
WHERE 
    ID_COMPANY = @ID_COMPANY
    AND COD_USUARIO = @COD_USUARIO
    AND COD_BASE = @COD_BASE";

            ltParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ltParams.Add("COD_USUARIO", SqlDbType.Int, COD_USUARIO);
            ltParams.Add("COD_BASE", SqlDbType.Int, COD_BASE);

            iResultado = InterfaceSQL.EjecutarComandoSQL(strSQL, ltParams);
            return iResultado;
        }

        public int Delete()
        {
            string strSQL;
            int iResultado;
            ListaParamsProc ltParams = new ListaParamsProc();

            // All three keys are matched, so only one grant is removed; deleting a grant that is
            // not stored removes nothing.
            strSQL = @"DELETE FROM USUARIO_PERMISO_BASE 
WHERE 
    ID_COMPANY = @ID_COMPANY
    AND COD_USUARIO = @COD_USUARIO
    AND COD_BASE = @COD_BASE";

            ltParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ltParams.Add("COD_USUARIO", SqlDbType.Int, COD_USUARIO);
            ltParams.Add("COD_BASE", SqlDbType.Int, COD_BASE);

            iResultado = InterfaceSQL.EjecutarComandoSQL(strSQL, ltParams);
            return iResultado;
        }

        public void LlenaDatos(DataRow dr)
        {
            // Missing columns and NULL values, whose text is empty, leave the current field
            // unchanged.
            if (dr.Table.Columns.IndexOf("ID_COMPANY") != -1)
                if (dr["ID_COMPANY"].ToString().Length > 0)
                    ID_COMPANY = Convert.ToInt32(dr["ID_COMPANY"]);

            if (dr.Table.Columns.IndexOf("COD_USUARIO") != -1)
                if (dr["COD_USUARIO"].ToString().Length > 0)
                    COD_USUARIO = Convert.ToInt32(dr["COD_USUARIO"]);

            if (dr.Table.Columns.IndexOf("COD_BASE") != -1)
                if (dr["COD_BASE"].ToString().Length > 0)
                    COD_BASE = Convert.ToInt32(dr["COD_BASE"]);
        }

        /// <summary>
        /// The COD_BASE argument is bound, not the property of the same name; the object's own
        /// fields play no part here.
        /// </summary>
        public void AsignarPermisosDeLaBaseATodosLosUsuarios(int COD_BASE, bool dar_permiso)
        {
            ListaParamsProc ltParams = new ListaParamsProc();
            string strSQL;

            // Primero eliminamos todos los permisos existentes para esta base en esta empresa
            strSQL = "DELETE FROM USUARIO_PERMISO_BASE WHERE ID_COMPANY = @ID_COMPANY AND COD_BASE = @COD_BASE";
            // The same parameter list is reused by the insert below, so @ID_COMPANY and @COD_BASE
            // are bound for both statements.
            ltParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ltParams.Add("COD_BASE", SqlDbType.Int, COD_BASE);
            InterfaceSQL.EjecutarComandoSQL(strSQL, ltParams);

            // The delete has already run, so false revokes this base from every user in the
            // company and true rebuilds it for all of them.
            if (dar_permiso)
            {
                // Insertamos permisos para todos los usuarios de esta empresa
                strSQL = @"INSERT INTO USUARIO_PERMISO_BASE 
        SELECT U.ID_COMPANY, U.COD_USUARIO, @COD_BASE 
        FROM USUARIO U 
        WHERE ID_COMPANY = @ID_COMPANY";

                // The insert has no column list, so it depends on the table's columns being
                // ID_COMPANY, COD_USUARIO, COD_BASE in that order; three users in the company give
                // three rows for this base.
                InterfaceSQL.EjecutarComandoSQL(strSQL, ltParams);
            }
        }

        public void AsignarPermisosDeTodasLasBasesAlUsuario(int COD_USUARIO, bool dar_permiso)
        {
            ListaParamsProc ltParams = new ListaParamsProc();
            string strSQL;

            // Primero eliminamos todos los permisos existentes del usuario en esta empresa
            strSQL = "DELETE FROM USUARIO_PERMISO_BASE WHERE ID_COMPANY = @ID_COMPANY AND COD_USUARIO = @COD_USUARIO";
            ltParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ltParams.Add("COD_USUARIO", SqlDbType.Int, COD_USUARIO);
            InterfaceSQL.EjecutarComandoSQL(strSQL, ltParams);

            // The user's grants were already removed, so false leaves them with no bases in the
            // company and true gives them one row per BASE entry of the company.
            if (dar_permiso)
            {
                // Insertamos permisos para todas las bases de esta empresa
                strSQL = @"INSERT INTO USUARIO_PERMISO_BASE 
        SELECT B.ID_COMPANY, @COD_USUARIO, B.COD_BASE 
        FROM BASE B 
        WHERE B.ID_COMPANY = @ID_COMPANY";

                // Reuses the parameters bound for the delete, @ID_COMPANY and the COD_USUARIO
                // argument.
                InterfaceSQL.EjecutarComandoSQL(strSQL, ltParams);
            }
        }
    }
}
