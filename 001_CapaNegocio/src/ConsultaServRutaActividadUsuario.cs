/*
 * Reads the links between users and route-service activities in SERV_RUTA_ACTIVIDAD_USUARIO,
 * always scoped to Globals.ID_COMPANY and run with the inherited TRANS. ConsultaGrid lists
 * candidate users with a 0/1 flag showing whether each one is linked to a given route service and
 * activity. ConsultaFicha fetches the link row for one user, and CargarFicha turns that row into a
 * ServRutaActividadUsuario entity. Existe reports whether the link row is present. Errors from the
 * queries in ConsultaFicha and Existe are rethrown with the class name put in front of the
 * message.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    public class ConsultaServRutaActividadUsuario : ObjetoTransaccional
    {
        #region variables privadas
        /// <summary>
        /// Full type name, set in Init and put in front of the text of rethrown errors; the two
        /// strings are joined with no separator, and only the message text of the original error is
        /// carried over.
        /// </summary>
        private string _sOrigenError;
        #endregion

        public ConsultaServRutaActividadUsuario()
        {
            Init();
        }
        private void Init()
        {
            _sOrigenError = this.GetType().ToString();
        }

        /// <summary>
        /// Only users with a USUARIO_PERMISO row where COD_MANTENIMIENTO = 1 are listed. The LEFT
        /// JOIN keeps users that have no link row, and its extra ON conditions limit the match to
        /// the requested route service and activity. As a result, PARTICIPANTE is 1 only for users
        /// linked to that pair. Moving those conditions into WHERE would drop unlinked users from
        /// the grid.
        /// </summary>
        public DataTable ConsultaGrid(int CodServRuta, int CodActividad)
        {
            ListaParamsProc listaParams = new ListaParamsProc();
            listaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            listaParams.Add("COD_SERV_RUTA", SqlDbType.Int, CodServRuta);
            listaParams.Add("COD_ACTIVIDAD", SqlDbType.Int, CodActividad);
            string sql = "SELECT \n" +
                          "U.COD_USUARIO, \n" + 
                          "U.NOMBRE, \n" +
                          "CASE \n" + 
                          "WHEN PAU.COD_USUARIO IS NULL THEN 0 \n" + 
                          "ELSE 1 \n" +
                          "END as PARTICIPANTE \n" +
                         "FROM \n" +
                          "USUARIO U \n" + 
                         "LEFT JOIN SERV_RUTA_ACTIVIDAD_USUARIO PAU ON ( \n" + 
                              "U.ID_COMPANY = PAU.ID_COMPANY \n" + 
                              "AND U.COD_USUARIO = PAU.COD_USUARIO \n" +
                              "AND PAU.COD_SERV_RUTA = @COD_SERV_RUTA \n" +
                              "AND PAU.COD_ACTIVIDAD = @COD_ACTIVIDAD \n" +
                          ") \n" + 
                         "JOIN USUARIO_PERMISO UP ON ( \n" + 
                            "U.ID_COMPANY = UP.ID_COMPANY \n" + 
                            "AND U.COD_USUARIO = UP.COD_USUARIO \n" + 
                         ") \n" +
                         "WHERE \n" + 
                            "U.ID_COMPANY = @ID_COMPANY \n" +
                            "AND UP.COD_MANTENIMIENTO = 1 ";
            // Unless the logged user's name, upper-cased, contains SOPORTE_SISTEMA, the account
            // whose USUARIO is SOPORTE_SISTEMA in any letter case is left out of the list; the
            // leading space keeps the appended clause apart from the text before it.
            if (!Globals.LoggedUser.ToUpper().Contains("SOPORTE_SISTEMA"))
                sql += " AND UPPER(U.USUARIO) <> 'SOPORTE_SISTEMA' ";

            return InterfaceSQL.EjecutarConsultaSQL(sql, listaParams, TRANS);
        }

        public DataTable ConsultaFicha(int COD_SERV_RUTA, int COD_ACTIVIDAD, int COD_USUARIO)
        {
            DataTable dt;
            ListaParamsProc listaParams = new ListaParamsProc();
            try
            {
                listaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);listaParams.Add("COD_SERV_RUTA", SqlDbType.Int, COD_SERV_RUTA);listaParams.Add("COD_ACTIVIDAD", SqlDbType.Int, COD_ACTIVIDAD);listaParams.Add("COD_USUARIO", SqlDbType.Int, COD_USUARIO);               
                dt = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM SERV_RUTA_ACTIVIDAD_USUARIO WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_RUTA=@COD_SERV_RUTA AND COD_ACTIVIDAD=@COD_ACTIVIDAD AND COD_USUARIO=@COD_USUARIO;", listaParams, TRANS);
            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }
            return dt;
        }
        /// <summary>
        /// LlenaDatos runs once for each returned row, so when no link row matches, the new entity
        /// is returned just as it was constructed.
        /// </summary>
        public ServRutaActividadUsuario CargarFicha(int COD_SERV_RUTA, int COD_ACTIVIDAD, int COD_USUARIO)
        {
            ServRutaActividadUsuario entidad = new ServRutaActividadUsuario();
            foreach (DataRow dr in ConsultaFicha(COD_SERV_RUTA, COD_ACTIVIDAD, COD_USUARIO).Rows)
            {
                entidad.LlenaDatos(dr);
            }
            return entidad;
        }
        /// <summary>
        /// Returns true when at least one row matches the company, route service, activity and
        /// user; only ID_COMPANY is selected because just the row count is read.
        /// </summary>
        public bool Existe(int COD_SERV_RUTA, int COD_ACTIVIDAD, int COD_USUARIO)
        {
            DataTable dt;
            string sql;
            ListaParamsProc listaParams = new ListaParamsProc();
            sql = "SELECT ID_COMPANY FROM SERV_RUTA_ACTIVIDAD_USUARIO WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_RUTA=@COD_SERV_RUTA AND COD_ACTIVIDAD=@COD_ACTIVIDAD AND COD_USUARIO=@COD_USUARIO;";
            listaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);listaParams.Add("COD_SERV_RUTA", SqlDbType.Int, COD_SERV_RUTA);listaParams.Add("COD_ACTIVIDAD", SqlDbType.Int, COD_ACTIVIDAD);listaParams.Add("COD_USUARIO", SqlDbType.Int, COD_USUARIO);
            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(sql, listaParams, TRANS);
            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }
            if (dt.Rows.Count == 0)
                return false;
            return true;
        }
    }
}
