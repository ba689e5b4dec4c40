/*
 * Holds one user permission row of USUARIO_PERMISO and reads such rows for the current company.
 * UsuarioPermiso carries COD_USUARIO, COD_MANTENIMIENTO and COD_ACCESO; Insert, Update and Delete
 * write them with Globals.ID_COMPANY as the company, and LlenaDatos refills them from a DataRow.
 * ConsultaUsuarioPermiso runs company-scoped queries whose DataTables CargarGrid and CargarFicha
 * turn into UsuarioPermiso objects through LlenaDatos. None of these calls passes a transaction
 * object; AsignarTodosLosPermisos instead runs on the connection it is given. When a query in
 * ConsultaUsuarioPermiso fails, it throws a new exception with the class's type name in front of
 * the original message.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace Capa_Negocio
{
    public class UsuarioPermiso
    {
        private string _sOrigenError;

        private int _COD_USUARIO;
        private int _COD_MANTENIMIENTO;
        private int _COD_ACCESO;

        public int COD_USUARIO
        {
            get { return _COD_USUARIO; }
            set { _COD_USUARIO = value; }
        }

        public int COD_MANTENIMIENTO
        {
            get { return _COD_MANTENIMIENTO; }
            set { _COD_MANTENIMIENTO = value; }
        }

        public int COD_ACCESO
        {
            get { return _COD_ACCESO; }
            set { _COD_ACCESO = value; }
        }

        public UsuarioPermiso()
        {
            Init();
        }

        /// <summary>
        /// All three codes start at 0, and LlenaDatos leaves that value in place for any column
        /// that is missing or NULL.
        /// </summary>
        private void Init()
        {
            _COD_USUARIO = 0;
            _COD_MANTENIMIENTO = 0;
            _COD_ACCESO = 0;
        }

        public int Insert()
        {
            string strSQL;
            int iResultado;
            ListaParamsProc ltParams = new ListaParamsProc();
            // Also stores COD_ACCESO, a column that ConsultaUsuarioMantenimiento.InsertarPermiso
            // leaves out.
            strSQL = "INSERT INTO USUARIO_PERMISO(ID_COMPANY, COD_USUARIO, COD_MANTENIMIENTO, COD_ACCESO) VALUES(@ID_COMPANY, @COD_USUARIO, @COD_MANTENIMIENTO, @COD_ACCESO);";


            ltParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ltParams.Add("COD_USUARIO", SqlDbType.Int, COD_USUARIO);
            ltParams.Add("COD_MANTENIMIENTO", SqlDbType.Int, COD_MANTENIMIENTO);
            ltParams.Add("COD_ACCESO", SqlDbType.Int, COD_ACCESO);

            iResultado = InterfaceSQL.EjecutarComandoSQL(strSQL, ltParams);
            return iResultado;
        }

        public int Update()
        {
            string strSQL;
            int iResultado;
            ListaParamsProc ltParams = new ListaParamsProc();

            // The filter covers company, user and screen, so only this one permission row receives
            // these three values.
            strSQL = "UPDATE USUARIO_PERMISO SET COD_USUARIO=@COD_USUARIO, COD_MANTENIMIENTO=@COD_MANTENIMIENTO, COD_ACCESO=@COD_ACCESO WHERE ID_COMPANY = @ID_COMPANY AND COD_USUARIO=@COD_USUARIO AND COD_MANTENIMIENTO=@COD_MANTENIMIENTO;";


            ltParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ltParams.Add("COD_USUARIO", SqlDbType.Int, COD_USUARIO);
            ltParams.Add("COD_MANTENIMIENTO", SqlDbType.Int, COD_MANTENIMIENTO);
            ltParams.Add("COD_ACCESO", SqlDbType.Int, COD_ACCESO);

            iResultado = InterfaceSQL.EjecutarComandoSQL(strSQL, ltParams);
            return iResultado;
        }

        public int Delete()
        {
            string strSQL;
            int iResultado;
            ListaParamsProc ltParams = new ListaParamsProc();
            // Only company and user are filtered, so this removes every permission the user has in
            // the company, not just the one for COD_MANTENIMIENTO.
            strSQL = "DELETE FROM USUARIO_PERMISO WHERE ID_COMPANY = @ID_COMPANY AND COD_USUARIO=@COD_USUARIO;";

            ltParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ltParams.Add("COD_USUARIO", SqlDbType.Int, COD_USUARIO);

            iResultado = InterfaceSQL.EjecutarComandoSQL(strSQL, ltParams);
            return iResultado;
        }

        public void LlenaDatos(DataRow dr)
        {
            COD_USUARIO = Convert.ToInt32(dr["COD_USUARIO"]);

            // Each column is copied only when the row's table has it and its text is non-empty;
            // DBNull.ToString returns an empty string, so a NULL keeps the current value.
            if (dr.Table.Columns.IndexOf("COD_USUARIO") != -1)
                if (dr["COD_USUARIO"].ToString().Length > 0)
                    COD_USUARIO = Convert.ToInt32(dr["COD_USUARIO"]);

            if (dr.Table.Columns.IndexOf("COD_MANTENIMIENTO") != -1)
                if (dr["COD_MANTENIMIENTO"].ToString().Length > 0)
                    COD_MANTENIMIENTO = Convert.ToInt32(dr["COD_MANTENIMIENTO"]);

            if (dr.Table.Columns.IndexOf("COD_ACCESO") != -1)
                if (dr["COD_ACCESO"].ToString().Length > 0)
                    COD_ACCESO = Convert.ToInt32(dr["COD_ACCESO"]);
        }

        public int AsignarTodosLosPermisos(int ID_COMPANY, SqlConnection conn)
        {
            // Inserts each catalogue code the user does not yet hold in the given company, so a
            // second run with nothing changed adds no rows. Example: catalogue codes 1, 2 and 3
            // with code 2 already granted insert rows for 1 and 3 only. No codes are excluded
            // here, unlike ConsultaUsuarioMantenimiento.InsertarTodosLosPermisos.
            string strSQL = @"INSERT INTO USUARIO_PERMISO (
    ID_COMPANY, 
    COD_USUARIO, 
    COD_MANTENIMIENTO
)
SELECT 
    @ID_COMPANY AS ID_COMPANY,
    @COD_USUARIO AS COD_USUARIO,
    COD_MANTENIMIENTO
FROM GALLANEX_USUARIO_MANTENIMIENTO
WHERE COD_MANTENIMIENTO NOT IN (
    SELECT COD_MANTENIMIENTO 
    FROM USUARIO_PERMISO 
    WHERE ID_COMPANY = @ID_COMPANY 
    AND COD_USUARIO = @COD_USUARIO
)";

            ListaParamsProc ltParams = new ListaParamsProc();
            // The company comes from the argument, not Globals.ID_COMPANY, and the user comes from
            // this object's COD_USUARIO, so that property must be set before the call.
            ltParams.Add("ID_COMPANY", SqlDbType.Int, ID_COMPANY);
            ltParams.Add("COD_USUARIO", SqlDbType.Int, COD_USUARIO);

            // Unlike the other writes in this file, this one is handed the caller's connection.
            int iResultado = InterfaceSQL.EjecutarComandoSQL(strSQL, ltParams, conn, true, null);
            return iResultado;
        }
    }

    /// <summary>
    /// Read-only queries over USUARIO_PERMISO, each restricted to Globals.ID_COMPANY.
    /// </summary>
    public class ConsultaUsuarioPermiso
    {
        private string _sOrigenError;

        public ConsultaUsuarioPermiso()
        {
            Init();
        }

        private void Init()
        {
            _sOrigenError = this.GetType().ToString();

        }

        public DataTable ConsultaGrid()
        {
            DataTable dtResultado;
            ListaParamsProc ltParams = new ListaParamsProc();

            ltParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            try
            {
                // Sorted by COD_USUARIO, so a user's rows sit next to each other in CargarGrid's
                // list.
                dtResultado = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM USUARIO_PERMISO  WHERE ID_COMPANY=@ID_COMPANY ORDER BY COD_USUARIO", ltParams);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            return dtResultado;
        }

        public DataTable ConsultaFicha(int iKey)
        {
            DataTable dtResultado;
            ListaParamsProc ltParams = new ListaParamsProc();

            try
            {
                ltParams.Add("COD_USUARIO", SqlDbType.Int, iKey);
                ltParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                // Returns every permission row of one user in the current company.
                dtResultado = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM USUARIO_PERMISO WHERE ID_COMPANY = @ID_COMPANY AND COD_USUARIO=@COD_USUARIO", ltParams);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            return dtResultado;
        }

        public List<UsuarioPermiso> CargarGrid()
        {
            UsuarioPermiso cClase;
            List<UsuarioPermiso> ltResultado = new List<UsuarioPermiso>();

            foreach (System.Data.DataRow dr in ConsultaGrid().Rows)
            {
                cClase = new UsuarioPermiso();
                cClase.LlenaDatos(dr);
                ltResultado.Add(cClase);
            }

            return ltResultado;
        }

        public UsuarioPermiso CargarFicha(int iKey)
        {
            UsuarioPermiso cClase = new UsuarioPermiso();

            // A user can have several rows; each LlenaDatos call overwrites the last, so the
            // object ends up with the COD_MANTENIMIENTO and COD_ACCESO of the final row. With no
            // rows, all three codes stay 0.
            foreach (System.Data.DataRow dr in ConsultaFicha(iKey).Rows)
            {
                cClase.LlenaDatos(dr);
            }
            return cClase;
        }

        public bool Existe(int iKey)
        {
            string strSQL;
            DataTable dtConsulta = null;
            ListaParamsProc ltParams = new ListaParamsProc();

            ltParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            strSQL = "SELECT COD_USUARIO FROM USUARIO_PERMISO WHERE ID_COMPANY = @ID_COMPANY AND COD_USUARIO=@COD_USUARIO;";
            ltParams.Add("COD_USUARIO", SqlDbType.Int, iKey);
            try
            {
                dtConsulta = InterfaceSQL.EjecutarConsultaSQL(strSQL, ltParams);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            // True when the user has at least one permission row in the current company.
            if (dtConsulta.Rows.Count == 0)
                return false;
            else return true;
        }

        public int RecuperaId()
        {
            string strSQL;
            DataTable dtConsulta;
            ListaParamsProc ltParams = new ListaParamsProc();

            ltParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            strSQL = "SELECT MAX(COD_USUARIO) AS MAX_REG FROM USUARIO_PERMISO WHERE ID_COMPANY=@ID_COMPANY;";
            try
            {
                dtConsulta = InterfaceSQL.EjecutarConsultaSQL(strSQL, ltParams);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            // MAX gives one row, with DBNull when the company has no rows, which maps to 0;
            // otherwise it is the highest user code holding a permission, so users 4 and 9 give 9.
            foreach (DataRow dr in dtConsulta.Rows)
            {
                string strReturn = dr["MAX_REG"].ToString();
                if (strReturn == string.Empty)
                    return 0;
                else return Convert.ToInt32(strReturn);
            }
            return 0;
        }
    }
}
