/*
 * Reads the GALLANEX_USUARIO_MANTENIMIENTO catalogue and manages a user's rows in USUARIO_PERMISO,
 * the link table that grants catalogue codes to users within the company held in
 * Globals.ID_COMPANY. Every query and command is handed the inherited TRANS member, so all of them
 * run with whatever that member carries. The DataTable queries feed the loaders: CargarGrid and
 * CargarFicha turn their rows into UsuarioMantenimiento objects through LlenaDatos.
 * InsertarPermiso calls ExisteRelacion before it writes, while InsertarTodosLosPermisos and
 * DeletePermiso write straight away. When a wrapped query fails, the code throws a new exception
 * whose message is this class's type name followed by the original message.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace Capa_Negocio
{
    public class ConsultaUsuarioMantenimiento : ObjetoTransaccional
    {
        /// <summary>
        /// Full type name of the instance, set once in Init and placed in front of every rethrown
        /// error message.
        /// </summary>
        private string _sOrigenError;

        public ConsultaUsuarioMantenimiento()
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

            try
            {
                // Rows come back sorted by ORDEN, so CargarGrid keeps that order in its list.
                dtResultado = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM GALLANEX_USUARIO_MANTENIMIENTO ORDER BY ORDEN", null, TRANS);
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
                ltParams.Add("COD_MANTENIMIENTO", SqlDbType.Int, iKey);
                dtResultado = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM GALLANEX_USUARIO_MANTENIMIENTO WHERE COD_MANTENIMIENTO = @COD_MANTENIMIENTO", ltParams, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            return dtResultado;
        }

        public List<UsuarioMantenimiento> CargarGrid()
        {
            UsuarioMantenimiento cClase;
            List<UsuarioMantenimiento> ltResultado = new List<UsuarioMantenimiento>();

            // Builds one UsuarioMantenimiento per row, in the order ConsultaGrid returns them; an
            // empty table gives an empty list, not null.
            foreach (System.Data.DataRow dr in ConsultaGrid().Rows)
            {
                cClase = new UsuarioMantenimiento();
                cClase.LlenaDatos(dr);
                ltResultado.Add(cClase);
            }

            return ltResultado;
        }

        public UsuarioMantenimiento CargarFicha(int iKey)
        {
            UsuarioMantenimiento cClase = new UsuarioMantenimiento();

            // With zero rows the freshly built object is returned unfilled; if several rows came
            // back, each LlenaDatos call overwrites the previous one and the last row wins.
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

            strSQL = "SELECT COD_MANTENIMIENTO FROM GALLANEX_USUARIO_MANTENIMIENTO WHERE COD_MANTENIMIENTO = @COD_MANTENIMIENTO;";
            ltParams.Add("COD_MANTENIMIENTO", SqlDbType.Int, iKey);
            try
            {
                dtConsulta = InterfaceSQL.EjecutarConsultaSQL(strSQL, ltParams, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            // Any returned row counts as existing; the selected column itself is never read.
            if (dtConsulta.Rows.Count == 0)
                return false;
            else return true;
        }

        public int RecuperaId()
        {
            string strSQL = "SELECT MAX(COD_MANTENIMIENTO) AS MAX_REG FROM GALLANEX_USUARIO_MANTENIMIENTO;";
            DataTable dtConsulta;

            try
            {
                dtConsulta = InterfaceSQL.EjecutarConsultaSQL(strSQL, null, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            // MAX yields a single row; on an empty table its value is DBNull, whose ToString is
            // empty, so the method returns 0. With codes 3, 7 and 12 stored it returns 12. The
            // trailing return 0 is reached only if no row comes back at all.
            foreach (DataRow dr in dtConsulta.Rows)
            {
                string strReturn = dr["MAX_REG"].ToString();
                if (strReturn == string.Empty)
                    return 0;
                else return Convert.ToInt32(strReturn);
            }
            return 0;
        }

        public int InsertarPermiso(int Cod_Usuario, UsuarioMantenimiento.PERMISO Permiso)
        {
            string strSQL;
            int iResultado;
            ListaParamsProc ltParams = new ListaParamsProc();

            // When the user already holds this code nothing is written and 0 is returned;
            // otherwise the result is whatever EjecutarComandoSQL reports for the insert.
            if (!ExisteRelacion(Cod_Usuario, Permiso))
            {
                strSQL = "INSERT INTO USUARIO_PERMISO(ID_COMPANY, COD_USUARIO, COD_MANTENIMIENTO) VALUES(@ID_COMPANY, @COD_USUARIO, @COD_MANTENIMIENTO);";

                ltParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                ltParams.Add("COD_USUARIO", SqlDbType.VarChar, Cod_Usuario);
                // The enum's numeric value is bound as the code, just as ExisteRelacion and
                // DeletePermiso bind it, so all three address the same row.
                ltParams.Add("COD_MANTENIMIENTO", SqlDbType.Int, Permiso);

                iResultado = InterfaceSQL.EjecutarComandoSQL(strSQL, ltParams, TRANS);
                return iResultado;
            }


            return 0;
        }

        public int InsertarTodosLosPermisos(int Cod_Usuario)
        {
            string strSQL;
            int iResultado;
            ListaParamsProc ltParams = new ListaParamsProc();

            // Copies every catalogue code except 22 and 25 into the user's permissions in one
            // statement; unlike InsertarPermiso, it does not check which codes the user already
            // holds.
            strSQL = "INSERT INTO USUARIO_PERMISO(ID_COMPANY, COD_USUARIO, COD_MANTENIMIENTO) SELECT @ID_COMPANY, @COD_USUARIO, COD_MANTENIMIENTO FROM GALLANEX_USUARIO_MANTENIMIENTO WHERE COD_MANTENIMIENTO NOT IN(22, 25)";

            ltParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ltParams.Add("COD_USUARIO", SqlDbType.VarChar, Cod_Usuario);

            iResultado = InterfaceSQL.EjecutarComandoSQL(strSQL, ltParams, TRANS);
            return iResultado;
        }

        /// <summary>
        /// Casts the integer to the enum and delegates; a C# enum cast accepts any int, even one
        /// the enum has no name for.
        /// </summary>
        public bool ExisteRelacion(int Cod_Usuario, int Permiso)
        {
            return ExisteRelacion(Cod_Usuario, (UsuarioMantenimiento.PERMISO)Permiso);
        }

        public bool ExisteRelacion(int Cod_Usuario, UsuarioMantenimiento.PERMISO Permiso)
        {
            string strSQL;
            DataTable dtConsulta = null;
            ListaParamsProc ltParams = new ListaParamsProc();

            ltParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ltParams.Add("COD_USUARIO", SqlDbType.Int, Cod_Usuario);
            ltParams.Add("COD_MANTENIMIENTO", SqlDbType.Int, Permiso);

            // Filters on company, user and code together, so the answer concerns one specific
            // grant.
            strSQL = "SELECT COD_USUARIO, COD_MANTENIMIENTO FROM USUARIO_PERMISO WHERE ID_COMPANY = @ID_COMPANY AND COD_USUARIO=@COD_USUARIO AND COD_MANTENIMIENTO=@COD_MANTENIMIENTO;";
            try
            {
                dtConsulta = InterfaceSQL.EjecutarConsultaSQL(strSQL, ltParams, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            if (dtConsulta.Rows.Count == 0)
                return false;
            else return true;
        }

        public int DeletePermiso(int Cod_Usuario, UsuarioMantenimiento.PERMISO Permiso)
        {
            string strSQL;
            int iResultado;
            ListaParamsProc ltParams = new ListaParamsProc();
            // Removes only the grant matching company, user and code; other codes of the same user
            // stay in place.
            strSQL = "DELETE FROM USUARIO_PERMISO WHERE ID_COMPANY = @ID_COMPANY AND COD_USUARIO=@COD_USUARIO AND COD_MANTENIMIENTO=@COD_MANTENIMIENTO;";

            ltParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ltParams.Add("COD_USUARIO", SqlDbType.VarChar, Cod_Usuario);
            ltParams.Add("COD_MANTENIMIENTO", SqlDbType.Int, Permiso);

            iResultado = InterfaceSQL.EjecutarComandoSQL(strSQL, ltParams, TRANS);
            return iResultado;
        }

    }
}
