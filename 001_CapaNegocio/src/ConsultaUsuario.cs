/*
 * Reads rows of the USUARIO table, always scoped to the company in Globals.ID_COMPANY, and turns
 * them into DataTables, Usuario objects or single values. The Consulta* methods build
 * parameterized SQL and run it through InterfaceSQL.EjecutarConsultaSQL; the Cargar* methods wrap
 * those tables by calling Usuario.LlenaDatos once per row. Every query method catches any
 * exception and throws a new Exception carrying only the original message, so callers cannot tell
 * database errors apart by type. Filtering, admin checks and login all depend on the same columns:
 * TIPO, USUARIO_DESHABILITADO and CONTRA.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Capa_Negocio
{
    public class ConsultaUsuario
    {
        public ConsultaUsuario()
        { }

        public DataTable ConsultaGrid(Dictionary<string, object> Filtros)
        {
            DataTable resultado;
            ListaParamsProc p = new ListaParamsProc();

            // The {FILTROS} placeholder must stay in both query variants, because the Replace call
            // below fills it with the optional clauses.
            string consulta =
@"SELECT 
	* FROM 
	USUARIO WHERE 
	ID_COMPANY = @ID_COMPANY 
	AND USUARIO <> 'VOLCANO' {FILTROS} ORDER BY 
	COD_USUARIO ";

            // The comparison ignores case, so a logged user named "volcano_admin" matches too;
            // such users get the variant without the USUARIO <> 'VOLCANO' exclusion.
            if (Globals.LoggedUser.ToUpper().Contains("VOLCANO")) // Basta con que el usuario contenga la palabra volcano
            {
                consulta =
    @"SELECT 
	* FROM  USUARIO WHERE 
	ID_COMPANY = @ID_COMPANY {FILTROS} ORDER BY 
	COD_USUARIO ";
            }

            try
            {
                p.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

                string filtros = string.Empty;
                // A missing key and a value that converts to false both leave filtros empty. A
                // true value adds the clause, which counts NULL as enabled. A value
                // Convert.ToBoolean can't read, such as "yes", throws here and is rethrown as a
                // plain Exception.
                if (Filtros.ContainsKey("SOLO_USUARIOS_HABILITADOS"))
                {
                    if (Convert.ToBoolean(Filtros["SOLO_USUARIOS_HABILITADOS"]))
                    {
                        filtros += " AND ( USUARIO_DESHABILITADO <> 1 OR USUARIO_DESHABILITADO IS NULL ) ";
                    }
                }
                // Only fixed SQL text is spliced in here; the company id still travels as a
                // parameter.
                consulta = consulta.Replace("{FILTROS}", filtros);

                resultado = InterfaceSQL.EjecutarConsultaSQL(consulta, p);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

            return resultado;
        }

        /// <summary>
        /// TIPO = 'S' marks administrators, the same test EsUsuarioAdministrador applies. ISNULL
        /// treats a NULL USUARIO_DESHABILITADO as enabled, so only enabled administrators are
        /// listed, and never the 'VOLCANO' row, whoever is logged in.
        /// </summary>
        public DataTable ConsultaGridAdministradores()
        {
            DataTable resultado;
            ListaParamsProc p = new ListaParamsProc();

            string consulta =
@"SELECT 
	* FROM 
	USUARIO WHERE 
	ID_COMPANY = @ID_COMPANY 
	AND USUARIO <> 'VOLCANO' 
	AND TIPO = 'S' " +
    " AND ISNULL(USUARIO_DESHABILITADO, 0) = 0 " + // Solo administradores habilitados
    @" ORDER BY 
	COD_USUARIO ";

            try
            {
                p.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                resultado = InterfaceSQL.EjecutarConsultaSQL(consulta, p);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

            return resultado;
        }
        public DataTable ConsultaFicha(int COD_USUARIO)
        {
            DataTable resultado;
            ListaParamsProc p = new ListaParamsProc();

            string consulta =
@"SELECT 
	* FROM 
	USUARIO WHERE 
	ID_COMPANY = @ID_COMPANY 
	AND COD_USUARIO = @COD_USUARIO ";

            try
            {
                p.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                p.Add("COD_USUARIO", SqlDbType.Int, COD_USUARIO);
                resultado = InterfaceSQL.EjecutarConsultaSQL(consulta, p);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

            return resultado;
        }

        /// <summary>
        /// Builds one Usuario per row, in COD_USUARIO order. Filters go straight to ConsultaGrid,
        /// so the same keys apply.
        /// </summary>
        public List<Usuario> CargarGrid(Dictionary<string, object> Filtros)
        {
            Usuario Item;
            List<Usuario> retorno = new List<Usuario>();
            foreach (DataRow dr in ConsultaGrid(Filtros).Rows)
            {
                Item = new Usuario();
                Item.LlenaDatos(dr);
                retorno.Add(Item);
            }

            return retorno;
        }

        /// <summary>
        /// If no row matches, the Usuario comes back just as its constructor left it. The pair
        /// ID_COMPANY and COD_USUARIO should select at most one row.
        /// </summary>
        public Usuario CargarFicha(int COD_USUARIO)
        {
            Usuario Item = new Usuario();
            foreach (DataRow dr in ConsultaFicha(COD_USUARIO).Rows)
                Item.LlenaDatos(dr);
            return Item;
        }


        /// <summary>
        /// The match on USUARIO is exact. If no row matches, the result is whatever COD_USUARIO a
        /// new Usuario holds. If several rows match, the last one read wins.
        /// </summary>
        public int ObtenerIDUsuario(string USUARIO)
        {
            DataTable resultado;
            ListaParamsProc p = new ListaParamsProc();

            string consulta =
@"SELECT 
	* FROM 
	USUARIO WHERE 
	ID_COMPANY = @ID_COMPANY 
	AND USUARIO = @USUARIO ";

            try
            {
                p.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                p.Add("USUARIO", SqlDbType.VarChar, USUARIO);
                resultado = InterfaceSQL.EjecutarConsultaSQL(consulta, p);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

            Usuario Item = new Usuario();
            foreach (DataRow dr in resultado.Rows)
            {
                Item.LlenaDatos(dr);
            }

            return Item.COD_USUARIO;
        }

        public string ObtenerNameUsuario(int COD_USUARIO)
        {
            DataTable resultado;
            ListaParamsProc p = new ListaParamsProc();

            string consulta =
@"SELECT 
	NOMBRE FROM 
	USUARIO WHERE 
	ID_COMPANY = @ID_COMPANY 
	AND COD_USUARIO = @COD_USUARIO ";

            try
            {
                p.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                p.Add("COD_USUARIO", SqlDbType.Int, COD_USUARIO);
                resultado = InterfaceSQL.EjecutarConsultaSQL(consulta, p);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

            Usuario Item = new Usuario();
            foreach (DataRow dr in resultado.Rows)
            {
                Item.LlenaDatos(dr);
            }

            return Item.NOMBRE;
        }

        /// <summary>
        /// The caller must pass an existing code: with no matching row, Rows[0] throws instead of
        /// returning false.
        /// </summary>
        public bool EsUsuarioAdministrador(int COD_USUARIO)
        {
            DataTable resultado;
            ListaParamsProc p = new ListaParamsProc();

            string consulta =
@"SELECT 
	TIPO FROM 
	USUARIO WHERE 
	ID_COMPANY = @ID_COMPANY 
	AND COD_USUARIO = @COD_USUARIO; ";

            try
            {
                p.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                p.Add("COD_USUARIO", SqlDbType.Int, COD_USUARIO);
                resultado = InterfaceSQL.EjecutarConsultaSQL(consulta, p);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

            // Any TIPO other than exactly "S", including NULL (which becomes an empty string),
            // means not an administrator.
            if (resultado.Rows[0]["TIPO"].ToString() == "S")
                return true;
            else
                return false;
        }

        public bool Existe(int COD_USUARIO)
        {
            DataTable resultado;
            ListaParamsProc p = new ListaParamsProc();

            string consulta =
@"SELECT 
	COD_USUARIO FROM 
	USUARIO WHERE 
	ID_COMPANY = @ID_COMPANY 
	AND COD_USUARIO = @COD_USUARIO; ";

            try
            {
                p.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                p.Add("COD_USUARIO", SqlDbType.Int, COD_USUARIO);
                resultado = InterfaceSQL.EjecutarConsultaSQL(consulta, p);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

            if (resultado.Rows.Count == 0)
                return false;
            else
                return true;
        }

        /// <summary>
        /// Returns true only when the user name, the company and the SHA1 hash computed by SQL
        /// Server from the plain password all match, and the account isn't disabled. Whether the
        /// hash matches depends on the password being sent as VarChar, since HASHBYTES hashes the
        /// raw bytes of its argument.
        /// </summary>
        public bool Login(string USUARIO, string CONTRA)
        {
            DataTable resultado;
            ListaParamsProc p = new ListaParamsProc();

            string consulta =
@"SELECT 
	COD_USUARIO FROM 
	USUARIO WHERE 
	ID_COMPANY = @ID_COMPANY 
	AND USUARIO = @USUARIO 
	AND CONTRA = HASHBYTES('SHA1', @CONTRA) 
	AND ( 
		USUARIO_DESHABILITADO <> 1 
		OR USUARIO_DESHABILITADO IS NULL 
	); ";

            try
            {
                p.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                p.Add("USUARIO", SqlDbType.VarChar, USUARIO);
                p.Add("CONTRA", SqlDbType.VarChar, CONTRA);
                resultado = InterfaceSQL.EjecutarConsultaSQL(consulta, p);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

            if (resultado.Rows.Count == 0)
                return false;
            else
                return true;
        }

        /// <summary>
        /// Uses the logged-in company and passes no connection to the overload.
        /// </summary>
        public int RecuperaId()
        {
            return RecuperaId(Globals.ID_COMPANY, null);
        }

        /// <summary>
        /// Returns the highest COD_USUARIO for the given company, or 0 if the company has none. The
        /// connection is handed to EjecutarConsultaSQL together with a null third argument.
        /// </summary>
        public int RecuperaId(int ID_COMPANY, SqlConnection conn)
        {
            DataTable resultado;
            ListaParamsProc p = new ListaParamsProc();

            string consulta = 
@"SELECT 
	MAX(COD_USUARIO) AS MAX_REG FROM 
	USUARIO WHERE 
	ID_COMPANY = @ID_COMPANY; ";

            try
            {
                p.Add("ID_COMPANY", SqlDbType.Int, ID_COMPANY);
                resultado = InterfaceSQL.EjecutarConsultaSQL(consulta, p, null, conn);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

            // MAX always yields one row, and it is NULL when no users exist. For codes 3 and 7 the
            // result is 7; for no users, ToString gives an empty string and the method returns 0.
            foreach (DataRow dr in resultado.Rows)
            {
                string ultimoID = dr["MAX_REG"].ToString();
                if(ultimoID == string.Empty)
                    return 0;
                return Convert.ToInt32(ultimoID);
            }

            return 0;
        }


        /// <summary>
        /// True only when the row exists and MAIL_VALIDADO is exactly 1; NULL or any other value
        /// gives false.
        /// </summary>
        public bool TieneMailValidado(int COD_USUARIO)
        {
            DataTable resultado;
            ListaParamsProc p = new ListaParamsProc();

            string consulta =
@"SELECT 
	COD_USUARIO FROM 
	USUARIO WHERE 
	ID_COMPANY = @ID_COMPANY 
	AND COD_USUARIO = @COD_USUARIO   AND MAIL_VALIDADO = 1; ";

            try
            {
                p.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                p.Add("COD_USUARIO", SqlDbType.Int, COD_USUARIO);
                resultado = InterfaceSQL.EjecutarConsultaSQL(consulta, p);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

            return resultado.Rows.Count > 0;
        }
    }
}
