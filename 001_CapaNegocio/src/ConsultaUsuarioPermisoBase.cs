/*
 * Reads which bases each user of the current company may use, from USUARIO_PERMISO_BASE. Each
 * method builds its SQL as text with named parameters, always scoped to Globals.ID_COMPANY, and
 * runs it through InterfaceSQL.EjecutarConsultaSQL, which returns a DataTable. The left-join
 * queries list every base, or every user, with a null permission column where no grant exists; the
 * other queries return only granted pairs. CargarFicha builds on ConsultaFicha.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    public class ConsultaUsuarioPermisoBase
    {
        public ConsultaUsuarioPermisoBase() { }

        /// <summary>
        /// The user filter sits inside the ON clause, not WHERE, so bases without a grant survive
        /// the left join with COD_PERMISO_BASE null. Example: bases 1, 2 and 3, with the user
        /// granted only 2, give rows (1, null), (2, 2) and (3, null).
        /// </summary>
        public DataTable ConsultaGrid(int COD_USUARIO)
        {
            var _with1 = new ListaParamsProc();
            string SQL = "";

            SQL = "SELECT B.COD_BASE, B.DESCRIPCION, UPB.COD_BASE AS COD_PERMISO_BASE FROM BASE B LEFT JOIN USUARIO_PERMISO_BASE UPB ON (";
            SQL = SQL + "      B.ID_COMPANY = UPB.ID_COMPANY";
            SQL = SQL + "      AND B.COD_BASE = UPB.COD_BASE";
            SQL = SQL + "      AND UPB.COD_USUARIO = @COD_USUARIO";
            SQL = SQL + " ) ";
            SQL = SQL + "WHERE B.ID_COMPANY = @ID_COMPANY ";
            SQL = SQL + "ORDER BY B.COD_BASE";

            _with1.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            _with1.Add("COD_USUARIO", SqlDbType.Int, COD_USUARIO);

            // Rethrowing as a plain Exception keeps only the message, losing the original
            // exception type and stack trace.
            try {
                return InterfaceSQL.EjecutarConsultaSQL(SQL, _with1);
            } catch (Exception ex) {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Inner join, so only granted bases come back, ordered by code. Unlike the other queries,
        /// database errors here propagate without being rewrapped.
        /// </summary>
        public DataTable ObtenerBasesDelUsuario(int CodUsuario)
        {
            var _with2 = new ListaParamsProc();
            string SQL = "";

            SQL = "SELECT B.COD_BASE FROM BASE B JOIN USUARIO_PERMISO_BASE UPB ON (";
            SQL = SQL + "      B.ID_COMPANY = UPB.ID_COMPANY";
            SQL = SQL + "      AND B.COD_BASE = UPB.COD_BASE";
            SQL = SQL + "      AND UPB.COD_USUARIO = @COD_USUARIO";
            SQL = SQL + " ) ";
            SQL = SQL + "WHERE B.ID_COMPANY = @ID_COMPANY ";
            SQL = SQL + "ORDER BY B.COD_BASE";

            _with2.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            _with2.Add("COD_USUARIO", SqlDbType.Int, CodUsuario);
            
            return InterfaceSQL.EjecutarConsultaSQL(SQL, _with2);
        }

        public DataTable ConsultaFicha(int COD_USUARIO, int COD_BASE)
        {
            var _with3 = new ListaParamsProc();
            string SQL = "";

            SQL = "SELECT * FROM USUARIO_PERMISO_BASE WHERE ID_COMPANY = @ID_COMPANY AND COD_USUARIO = @COD_USUARIO AND COD_BASE = @COD_BASE";

            _with3.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            _with3.Add("COD_USUARIO", SqlDbType.Int, COD_USUARIO);
            _with3.Add("COD_BASE", SqlDbType.Int, COD_BASE);
            
            try {
                return InterfaceSQL.EjecutarConsultaSQL(SQL, _with3);
            } catch (Exception ex) {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// LlenaDatos is called once per returned row, in order. With no matching row the freshly
        /// constructed, unfilled object is returned rather than null, so callers cannot tell "not
        /// found" from the result alone.
        /// </summary>
        public UsuarioPermisoBase CargarFicha(int COD_USUARIO, int COD_BASE)
        {
            UsuarioPermisoBase Obj = new UsuarioPermisoBase();

            foreach (DataRow dr in ConsultaFicha(COD_USUARIO, COD_BASE).Rows) {
                Obj.LlenaDatos(dr);
            }

            return Obj;
        }

        public bool Existe(int COD_USUARIO, int COD_BASE)
        {
            var _with5 = new ListaParamsProc();
            string SQL = "";

            SQL = "SELECT ID_COMPANY FROM USUARIO_PERMISO_BASE WHERE ID_COMPANY = @ID_COMPANY AND COD_USUARIO = @COD_USUARIO AND COD_BASE = @COD_BASE";

            _with5.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            _with5.Add("COD_USUARIO", SqlDbType.Int, COD_USUARIO);
            _with5.Add("COD_BASE", SqlDbType.Int, COD_BASE);

            try {
                // True when at least one row matches the company, user and base triple.
                return InterfaceSQL.EjecutarConsultaSQL(SQL, _with5).Rows.Count > 0;
            } catch (Exception ex) {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Mirror of ConsultaGrid seen from one base: every company user, with COD_BASE null where
        /// that user lacks the grant. There is no ORDER BY, so the query fixes no row order.
        /// </summary>
        public DataTable ConsultaPermisosUsuariosDeLaBase(int COD_BASE)
        {
            var _with6 = new ListaParamsProc();
            string SQL = "";

            SQL = "SELECT U.COD_USUARIO, U.NOMBRE, UPB.COD_BASE FROM USUARIO U LEFT JOIN USUARIO_PERMISO_BASE UPB ON (";
            SQL = SQL + "      U.ID_COMPANY = UPB.ID_COMPANY";
            SQL = SQL + "      AND U.COD_USUARIO = UPB.COD_USUARIO";
            SQL = SQL + "      AND UPB.COD_BASE = @COD_BASE";
            SQL = SQL + " ) ";
            SQL = SQL + "WHERE U.ID_COMPANY = @ID_COMPANY";


            _with6.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            _with6.Add("COD_BASE", SqlDbType.Int, COD_BASE);
            
            try {
                return InterfaceSQL.EjecutarConsultaSQL(SQL, _with6);
            } catch (Exception ex) {
                throw new Exception(ex.Message);
            }
        }
    }
}
