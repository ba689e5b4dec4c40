/*
 * Reads CLIENTE_USUARIO rows for the company in Globals.ID_COMPANY, mostly joined to CLIENTE for
 * the client name, through InterfaceSQL.EjecutarConsultaSQL. Query methods return DataTables for
 * grids and lookups, while CargarGrid and CargarFicha build ClienteUsuario objects from them via
 * ClienteUsuario.LlenaDatos. The filtered ConsultaGrid assembles its SQL from fixed fragments,
 * parameters and a checked sort clause, and pages with OFFSET/FETCH. Most methods rethrow errors
 * prefixed with the class name; ConsultaBuscarUsuario and ContarUsuarios let them pass unchanged,
 * and Existe keeps only the message.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Capa_Negocio
{
    public class ConsultaClienteUsuario
    {
        #region Campos
        string _sOrigenError;
        #endregion

        #region Constructor
        public ConsultaClienteUsuario()
        {
            Init();
        } 
        #endregion

        #region Metodos
        private void Init()
        {
            _sOrigenError = this.GetType().ToString();
        }
        /// <summary>
        /// Lists every user of the company with the client name aliased as CLIENTE, ordered by user
        /// name; the inner join leaves out users whose client row does not exist.
        /// </summary>
        public DataTable ConsultaGrid()
        {
            string sSQL;
            DataTable dt;
            ListaParamsProc pa = new ListaParamsProc();

            try
            {
                sSQL = "SELECT CU.COD_USUARIO, CU.NOMBRE, CU.COLEGIO, CU.CURSO, CU.NOTAS, C.NOMBRE CLIENTE, CU.COD_CLIENTE " +
                      "FROM CLIENTE_USUARIO CU JOIN CLIENTE C " +
                      "ON(CU.ID_COMPANY=C.ID_COMPANY AND CU.COD_CLIENTE=C.COD_CLIENTE) " +
                      "WHERE CU.ID_COMPANY=@ID_COMPANY " +
                      "ORDER BY CU.NOMBRE";
                pa.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                dt = InterfaceSQL.EjecutarConsultaSQL(sSQL, pa);
            }
            catch (Exception errSQL)
            {
                throw new Exception(_sOrigenError + errSQL.Message);
            }

            return dt;
        }
        /// <summary>
        /// Returns one page of matching users; for example OFFSET 20 and NUMREGISTROS 10 give rows
        /// 21 to 30 of the sorted result. Only the keys tested below have any effect, and a null
        /// Filtros fails at the first ContainsKey and surfaces as the wrapped exception. The
        /// aliases NOMBRE_USUARIO and NOMBRE_CLIENTE differ from ClienteUsuario property names, so
        /// LlenaDatos would not fill NOMBRE from these rows.
        /// </summary>
        public DataTable ConsultaGrid(Dictionary<string, object> Filtros, string ORDER, string ORDERDIR, int OFFSET, int NUMREGISTROS)
        {
            string sSQL;
            DataTable dt;
            ListaParamsProc pa = new ListaParamsProc();

            pa.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            pa.Add("NUMREGISTROS", SqlDbType.Int, NUMREGISTROS);
            pa.Add("OFFSET", SqlDbType.Int, OFFSET);

            try
            {
                // OFFSET/FETCH is only valid after ORDER BY in SQL Server, which is why a sort
                // column is always substituted below.
                sSQL = "SELECT CU.COD_USUARIO, CU.NOMBRE NOMBRE_USUARIO, CU.COLEGIO, CU.CURSO, CU.NOTAS, C.COD_CLIENTE, C.NOMBRE NOMBRE_CLIENTE, CU.FECHA_NACIMIENTO, CU.TELEF_1, CU.TELEF_2 " +
                      "FROM CLIENTE_USUARIO CU JOIN CLIENTE C " +
                      "ON(CU.ID_COMPANY=C.ID_COMPANY AND CU.COD_CLIENTE=C.COD_CLIENTE) " +
                      "WHERE CU.ID_COMPANY=@ID_COMPANY {FILTRO} " +
                      "ORDER BY {ORDER} {ORDERDIR} " +
                      "OFFSET @OFFSET ROWS FETCH NEXT @NUMREGISTROS ROWS ONLY";

                // Each present key appends one AND fragment plus its parameter; with COD_CLIENTE 5
                // and NOMBRE_USUARIO 'ana' the filter becomes AND C.COD_CLIENTE = @COD_CLIENTE AND
                // CU.NOMBRE ... LIKE '%'+@NOMBRE_USUARIO+'%'.
                string sFILTRO = string.Empty;

                if (Filtros.ContainsKey("COD_CLIENTE"))
                {
                    pa.Add("COD_CLIENTE", SqlDbType.Int, System.Convert.ToInt32(Filtros["COD_CLIENTE"]));
                    sFILTRO += " AND C.COD_CLIENTE = @COD_CLIENTE";
                }
                if (Filtros.ContainsKey("NOMBRE_CLIENTE"))
                {
                    // The client-name filter uses the parameter name @NOMBRE; both name filters
                    // compare under Latin1_General_CI_AI, so case and accents are ignored and
                    // 'jose' matches 'José'.
                    pa.Add("NOMBRE", SqlDbType.VarChar, System.Convert.ToString(Filtros["NOMBRE_CLIENTE"]));
                    sFILTRO += " AND C.NOMBRE COLLATE Latin1_General_CI_AI LIKE '%'+@NOMBRE+'%' COLLATE Latin1_General_CI_AI";
                }
                if (Filtros.ContainsKey("COD_USUARIO"))
                {
                    pa.Add("COD_USUARIO", SqlDbType.Int, System.Convert.ToInt32(Filtros["COD_USUARIO"]));
                    sFILTRO += " AND CU.COD_USUARIO = @COD_USUARIO";
                }
                if (Filtros.ContainsKey("NOMBRE_USUARIO"))
                {
                    pa.Add("NOMBRE_USUARIO", SqlDbType.VarChar, System.Convert.ToString(Filtros["NOMBRE_USUARIO"]));
                    sFILTRO += " AND CU.NOMBRE COLLATE Latin1_General_CI_AI LIKE '%'+@NOMBRE_USUARIO+'%' COLLATE Latin1_General_CI_AI";
                }
                if (Filtros.ContainsKey("COLEGIO"))
                {
                    pa.Add("COLEGIO", SqlDbType.VarChar, System.Convert.ToString(Filtros["COLEGIO"]));
                    // Unlike the two name filters, the school filter uses the column's own
                    // collation.
                    sFILTRO += " AND CU.COLEGIO LIKE '%'+@COLEGIO+'%'";
                }
                if (Filtros.ContainsKey("CURSO"))
                {
                    // The course value is converted to an int and compared by equality, so a
                    // non-numeric filter value throws a FormatException that the catch wraps.
                    pa.Add("CURSO", SqlDbType.Int, System.Convert.ToInt32(Filtros["CURSO"]));
                    sFILTRO += " AND CU.CURSO=@CURSO";
                }
                if (Filtros.ContainsKey("FECHA_NACIMIENTO_INI"))
                {
                    // The two date bounds are inclusive and independent, so giving only one yields
                    // an open-ended range.
                    pa.Add("FECHA_NACIMIENTO_INI", SqlDbType.Date, System.Convert.ToDateTime(Filtros["FECHA_NACIMIENTO_INI"]));
                    sFILTRO += " AND CU.FECHA_NACIMIENTO >= @FECHA_NACIMIENTO_INI";
                }
                if (Filtros.ContainsKey("FECHA_NACIMIENTO_FIN"))
                {
                    pa.Add("FECHA_NACIMIENTO_FIN", SqlDbType.Date, System.Convert.ToDateTime(Filtros["FECHA_NACIMIENTO_FIN"]));
                    sFILTRO += " AND CU.FECHA_NACIMIENTO <= @FECHA_NACIMIENTO_FIN";
                }
                // ORDER is pasted into the SQL text, so it is kept only if made of word
                // characters, dots, whitespace and commas, such as 'C.NOMBRE, CU.NOMBRE'; null or
                // any other character, such as a quote or parenthesis, falls back to CU.NOMBRE.
                if (ORDER == null || !System.Text.RegularExpressions.Regex.IsMatch(ORDER, @"^[\w\.\s,]+$")) ORDER = "CU.NOMBRE";
                // Anything other than DESC in any letter case, null included, becomes ASC.
                ORDERDIR = string.Equals(ORDERDIR, "DESC", StringComparison.OrdinalIgnoreCase) ? "DESC" : "ASC";
                sSQL = sSQL.Replace("{FILTRO}", sFILTRO);
                sSQL = sSQL.Replace("{ORDER}", ORDER);
                sSQL = sSQL.Replace("{ORDERDIR}", ORDERDIR);

                dt = InterfaceSQL.EjecutarConsultaSQL(sSQL, pa);
            }
            catch (Exception errSQL)
            {
                throw new Exception(_sOrigenError + errSQL.Message);
            }

            return dt;
        }

        /// <summary>
        /// Selects all CLIENTE_USUARIO columns for one client with no join, so the column names
        /// match what ClienteUsuario.LlenaDatos looks for; CargarGrid relies on that.
        /// </summary>
        public DataTable ConsultaGrid(int pCodCliente)
        {
            string sSQL;
            DataTable dt;
            ListaParamsProc pa = new ListaParamsProc();

            try
            {
                sSQL = "SELECT CU.* " +
                      "FROM CLIENTE_USUARIO CU " +
                      "WHERE CU.ID_COMPANY=@ID_COMPANY AND CU.COD_CLIENTE=@COD_CLIENTE " +
                      "ORDER BY CU.NOMBRE";
                pa.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                pa.Add("COD_CLIENTE", SqlDbType.Int, pCodCliente);
                dt = InterfaceSQL.EjecutarConsultaSQL(sSQL, pa);
            }
            catch (Exception errSQL)
            {
                throw new Exception(_sOrigenError + errSQL.Message);
            }

            return dt;
        }

        /// <summary>
        /// Lists each route stop a user is assigned to, with the route, stop place and client name.
        /// The user is matched by COD_USUARIO within the company alone, without a client code, and
        /// CLIENTE is reached through the route's COD_CLIENTE rather than the user's.
        /// </summary>
        public DataTable ConsultaParadasUsuario(int CodUsuario)
        {
            DataTable dt;
            ListaParamsProc pa = new ListaParamsProc();

            try
            {
                pa.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                pa.Add("COD_USUARIO", SqlDbType.Int, CodUsuario);
                dt = InterfaceSQL.EjecutarConsultaSQL("SELECT S.COD_SERV_RUTA, S.DESCRIPCION, P.LUGAR_PARADA, P.POBLACION, U.NUM_PARADA, C.NOMBRE CLIENTE_NOMBRE " +
                      "FROM SERV_RUTA S JOIN SERV_RUTA_PARADA P " +
                      "ON(S.ID_COMPANY = P.ID_COMPANY AND S.COD_SERV_RUTA = P.COD_SERV_RUTA) " +
                      "JOIN SERV_RUTA_PARADA_USUARIO U " +
                      "ON(P.ID_COMPANY = U.ID_COMPANY AND P.COD_SERV_RUTA = U.COD_SERV_RUTA AND P.NUM_PARADA = U.NUM_PARADA) " +
                      "JOIN CLIENTE C ON(S.ID_COMPANY = C.ID_COMPANY AND S.COD_CLIENTE = C.COD_CLIENTE) " +
                      "WHERE S.ID_COMPANY=@ID_COMPANY AND P.ID_COMPANY=@ID_COMPANY AND U.ID_COMPANY=@ID_COMPANY AND U.COD_USUARIO=@COD_USUARIO", pa);
            }
            catch (Exception errSQL)
            {
                throw new Exception(_sOrigenError + errSQL.Message);
            }
            return dt;
        }
        public DataTable ConsultaFicha(int pCodCliente, int pCodUsuario)
        {
            string sSQL;
            DataTable dt;
            ListaParamsProc pa = new ListaParamsProc();

            try
            {
                pa.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                pa.Add("COD_CLIENTE", SqlDbType.Int, pCodCliente);
                pa.Add("COD_USUARIO", SqlDbType.Int, pCodUsuario);

                sSQL = "SELECT * " +
                    "FROM CLIENTE_USUARIO " +
                    "WHERE ID_COMPANY=@ID_COMPANY AND COD_CLIENTE=@COD_CLIENTE AND COD_USUARIO=@COD_USUARIO";

                dt = InterfaceSQL.EjecutarConsultaSQL(sSQL, pa);
            }
            catch (Exception errSQL)
            {
                throw new Exception(_sOrigenError + errSQL.Message);
            }

            return dt;
        }

        public List<ClienteUsuario> CargarGrid(int pCodCliente)
        {
            ClienteUsuario ins;
            List<ClienteUsuario> ins_list = new List<ClienteUsuario>();

            foreach (DataRow dr in ConsultaGrid(pCodCliente).Rows)
            {
                ins = new ClienteUsuario();
                ins.LlenaDatos(dr);

                ins_list.Add(ins);
            }

            return ins_list;
        }
        /// <summary>
        /// Applies every matching row to one instance; on no match it returns a default
        /// ClienteUsuario with both codes at 0 rather than null.
        /// </summary>
        public ClienteUsuario CargarFicha(int pCodCliente, int pCodUsuario)
        {
            ClienteUsuario ins = new ClienteUsuario();

            foreach (DataRow dr in ConsultaFicha(pCodCliente, pCodUsuario).Rows)
            {
                ins.LlenaDatos(dr);
            }

            return ins;
        }

        /// <summary>
        /// Same columns as the filtered grid, limited to one client and ordered by user code, with
        /// no paging and no error wrapping.
        /// </summary>
        public DataTable ConsultaBuscarUsuario(int COD_CLIENTE)
        {
            string sSQL = string.Empty;
            ListaParamsProc pa = new ListaParamsProc();

            pa.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            pa.Add("COD_CLIENTE", SqlDbType.Int, COD_CLIENTE);

            sSQL = "SELECT CU.COD_USUARIO, CU.NOMBRE NOMBRE_USUARIO, CU.COLEGIO, CU.CURSO, CU.NOTAS, C.COD_CLIENTE, C.NOMBRE NOMBRE_CLIENTE, CU.FECHA_NACIMIENTO, CU.TELEF_1, CU.TELEF_2 " +
                  "FROM CLIENTE_USUARIO CU JOIN CLIENTE C " +
                  "ON(CU.ID_COMPANY=C.ID_COMPANY AND CU.COD_CLIENTE=C.COD_CLIENTE) " +
                  "WHERE CU.ID_COMPANY=@ID_COMPANY AND C.COD_CLIENTE = @COD_CLIENTE ORDER BY CU.COD_USUARIO";

            return InterfaceSQL.EjecutarConsultaSQL(sSQL, pa);
        }

        /// <summary>
        /// COUNT(*) yields one row, and the loop returns on it; the join means users whose client
        /// row is missing are not counted.
        /// </summary>
        public int ContarUsuarios(int COD_CLIENTE)
        {
            string sSQL = string.Empty;
            ListaParamsProc pa = new ListaParamsProc();

            pa.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            pa.Add("COD_CLIENTE", SqlDbType.Int, COD_CLIENTE);

            sSQL = "SELECT COUNT(*) COUNT " +
                  "FROM CLIENTE_USUARIO CU JOIN CLIENTE C " +
                  "ON(CU.ID_COMPANY=C.ID_COMPANY AND CU.COD_CLIENTE=C.COD_CLIENTE) " +
                  "WHERE CU.ID_COMPANY=@ID_COMPANY AND C.COD_CLIENTE = @COD_CLIENTE";

            DataTable dt = InterfaceSQL.EjecutarConsultaSQL(sSQL, pa);

            foreach (DataRow dr in dt.Rows)
            {
                string maxReg = dr["COUNT"].ToString();

                if (maxReg == string.Empty)
                    return 0;
                else
                    return System.Convert.ToInt32(maxReg);
            }

            return 0;
        }

        /// <summary>
        /// Returns the highest COD_USUARIO in the whole company, across clients, or 0 when there is
        /// none (MAX gives NULL, whose text is empty). With users 4 and 9 under different clients,
        /// the result is 9.
        /// </summary>
        public int RecuperaId()
        {
            string sSQL;
            DataTable dt_maxReg;
            ListaParamsProc pa = new ListaParamsProc();
            pa.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);

            //Buscar el código máximo que haya en la tabla de Usuarios
            sSQL = "SELECT MAX(COD_USUARIO) AS MAX_REG FROM CLIENTE_USUARIO WHERE ID_COMPANY=@ID_COMPANY;";
            try
            {
                dt_maxReg = InterfaceSQL.EjecutarConsultaSQL(sSQL, pa);
            }
            catch (Exception errSql)
            {
                throw new Exception(_sOrigenError + errSql.Message);
            }

            foreach (DataRow dr in dt_maxReg.Rows)
            {
                string maxReg = dr["MAX_REG"].ToString();

                if (maxReg == string.Empty)
                    return 0;
                else
                    return System.Convert.ToInt32(maxReg);
            }

            return 0;
        }
        /// <summary>
        /// Checks whether a user code exists anywhere in the company, whatever its client.
        /// </summary>
        public bool Existe(int COD_USUARIO)
        {
            string sSQL;
            DataTable dt;
            ListaParamsProc pa = new ListaParamsProc();

            sSQL = "SELECT COD_USUARIO FROM CLIENTE_USUARIO WHERE ID_COMPANY = @ID_COMPANY AND COD_USUARIO = @COD_USUARIO";
            pa.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            pa.Add("COD_USUARIO", SqlDbType.Int, COD_USUARIO);
            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(sSQL, pa);
            }
            catch (System.Exception errSQL)
            {
                throw new System.Exception(errSQL.Message);
            }

            if (dt.Rows.Count == 0) return false;
            else return true;
        }
        #endregion
    }
}
