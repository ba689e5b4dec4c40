/*
 * Supplies the data for assigning users to a supplier activity in PROVEEDOR_ACTIVIDAD_USUARIO for
 * the current company. ConsultaGrid lists the company's users that hold a given USUARIO_PERMISO
 * entry, and flags each one that is already linked to the supplier and activity. ConsultaFicha
 * fetches a single link row, and CargarFicha loads it into a ProveedorActividadUsuario. All
 * queries run through InterfaceSQL on the inherited TRANS.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    public class ConsultaProveedorActividadUsuario : ObjetoTransaccional
    {
        #region OBJETOS ASOCIADOS A LA CLASE
        /// <summary>
        /// Error-message prefix holding the runtime type's full name, filled by Init.
        /// </summary>
        String _sOrigenError;
        #endregion

        #region ATRIBUTOS DE LA CLASE
        #endregion

        #region INICIALIZACIONES DE LA CLASE

        public ConsultaProveedorActividadUsuario()
        {
            this.Init();
        }

        private void Init()
        {
            _sOrigenError = this.GetType().ToString();
        }
        #endregion

        #region PROPIEDADES PUBLICAS

        #endregion

        #region METODOS PUBLICOS
        public DataTable ConsultaGrid(int CodProveedor, int CodActividad)
        {
            ListaParamsProc oListaParametros = new ListaParamsProc();
            oListaParametros.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
            oListaParametros.Add("COD_PROVEEDOR", System.Data.SqlDbType.Int, CodProveedor);
            oListaParametros.Add("COD_ACTIVIDAD", System.Data.SqlDbType.Int, CodActividad);


            // The LEFT JOIN keeps its supplier and activity filters in the ON clause, so users
            // without a link still appear, with PAU.COD_USUARIO NULL and PARTICIPANTE 0; moving
            // those filters into WHERE would drop those users. The inner join with USUARIO_PERMISO
            // limits the list to users that have a COD_MANTENIMIENTO 11 entry.
            string query = "SELECT " +
                        "	U.COD_USUARIO, " +
                        "	U.NOMBRE, " +
                        "	CASE " +
                        "		WHEN PAU.COD_USUARIO IS NULL THEN 0 " +
                        "		ELSE 1 " +
                        "	END as PARTICIPANTE " +
                        "FROM " +
                        "	USUARIO U " +
                        "	LEFT JOIN PROVEEDOR_ACTIVIDAD_USUARIO PAU ON ( " +
                        "		U.ID_COMPANY = PAU.ID_COMPANY " +
                        "		AND U.COD_USUARIO = PAU.COD_USUARIO " +
                        "		AND PAU.COD_PROVEEDOR = @COD_PROVEEDOR " +
                        "		AND PAU.COD_ACTIVIDAD = @COD_ACTIVIDAD " +
                        "	) " +
                        "	JOIN USUARIO_PERMISO UP ON ( " +
                        "		U.ID_COMPANY = UP.ID_COMPANY " +
                        "		AND U.COD_USUARIO = UP.COD_USUARIO " +
                        "	) " +
                        "WHERE " +
                        "	U.ID_COMPANY = @ID_COMPANY " +
                        "	AND UP.COD_MANTENIMIENTO = 11 ";
            
            // The SOPORTE_EJEMPLO account (USUARIO compared in upper case) is left out of the list
            // unless the logged user's name contains SOPORTE_EJEMPLO in any letter case. A logged
            // user such as "soporte_ejemplo" therefore sees it, and anyone else does not.
            if (!Globals.LoggedUser.ToUpper().Contains("SOPORTE_EJEMPLO")) query += " AND UPPER(U.USUARIO) <> 'SOPORTE_EJEMPLO' ";


            // Unlike ConsultaFicha, this call has no try/catch, so database errors reach the
            // caller without the type-name prefix.
            return InterfaceSQL.EjecutarConsultaSQL(query, oListaParametros, TRANS);
        }

        public DataTable ConsultaFicha(int COD_PROVEEDOR, int COD_ACTIVIDAD, int COD_USUARIO)
        {
            DataTable dtRetorno;
            ListaParamsProc oListaParametros = new ListaParamsProc();
            try
            {
                oListaParametros.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
                oListaParametros.Add("COD_PROVEEDOR", System.Data.SqlDbType.Int, COD_PROVEEDOR);
                oListaParametros.Add("COD_ACTIVIDAD", System.Data.SqlDbType.Int, COD_ACTIVIDAD);
                oListaParametros.Add("COD_USUARIO", System.Data.SqlDbType.Int, COD_USUARIO);
                dtRetorno = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM PROVEEDOR_ACTIVIDAD_USUARIO WHERE ID_COMPANY=@ID_COMPANY AND COD_PROVEEDOR=@COD_PROVEEDOR AND COD_ACTIVIDAD=@COD_ACTIVIDAD AND COD_USUARIO=@COD_USUARIO;", oListaParametros, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            return dtRetorno;
        }

        public ProveedorActividadUsuario CargarFicha(int COD_PROVEEDOR, int COD_ACTIVIDAD, int COD_USUARIO)
        {
            ProveedorActividadUsuario oProveedorActividadUsuario = new ProveedorActividadUsuario();
            DataTable dtRetorno = this.ConsultaFicha(COD_PROVEEDOR, COD_ACTIVIDAD, COD_USUARIO);
            // With no matching row, the returned object keeps its constructor defaults: the
            // current company and zero codes.
            foreach (DataRow dr in dtRetorno.Rows)
            {
                oProveedorActividadUsuario.LlenaDatos(dr);
            }
            return oProveedorActividadUsuario;
        }
        #endregion

        #region METODOS PRIVADOS
        #endregion
    }
}
