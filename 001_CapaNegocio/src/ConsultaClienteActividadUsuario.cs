/*
 * Reads which users take part in an activity of a client, and loads a single link row into a
 * ClienteActividadUsuario. ConsultaGrid lists candidate users with a 0 or 1 PARTICIPANTE flag and
 * runs without the transaction or the exception wrapping. ConsultaFicha and CargarFicha use TRANS
 * and rethrow failures prefixed with the type name stored by Init.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    public class ConsultaClienteActividadUsuario : ObjetoTransaccional
    {

        string _sOrigenError = string.Empty;

        public ConsultaClienteActividadUsuario()
        {
            Init();
        }

        private void Init()
        {
            _sOrigenError = GetType().ToString();
        }

        public DataTable ConsultaGrid(int CodCliente, int CodActividad)
        {
            var ListaParamsProc = new ListaParamsProc();

            ListaParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ListaParamsProc.Add("COD_CLIENTE", SqlDbType.Int, CodCliente);
            ListaParamsProc.Add("COD_ACTIVIDAD", SqlDbType.Int, CodActividad);

            // Lists each company user that has a USUARIO_PERMISO row with COD_MANTENIMIENTO 8; the
            // LEFT JOIN keeps users not linked to this client and activity, and PARTICIPANTE is 1
            // only where a CLIENTE_ACTIVIDAD_USUARIO row matched.
            string query = @"SELECT 
	U.COD_USUARIO,
	U.NOMBRE,
	CASE 
		WHEN PAU.COD_USUARIO IS NULL THEN 0 
		ELSE 1 
	END as PARTICIPANTE
FROM 
	USUARIO U 
	LEFT JOIN CLIENTE_ACTIVIDAD_USUARIO PAU ON (
		U.ID_COMPANY = PAU.ID_COMPANY 
		AND U.COD_USUARIO = PAU.COD_USUARIO 
		AND PAU.COD_CLIENTE = @COD_CLIENTE 
		AND PAU.COD_ACTIVIDAD = @COD_ACTIVIDAD 
	) 
	JOIN USUARIO_PERMISO UP ON (
		U.ID_COMPANY = UP.ID_COMPANY 
		AND U.COD_USUARIO = UP.COD_USUARIO 
	)
WHERE 
	U.ID_COMPANY = @ID_COMPANY 
	AND UP.COD_MANTENIMIENTO = 8 ";

            // Unless the logged-in user name contains VOLCANO in any letter case, the user whose
            // upper-cased USUARIO equals it is left out of the list.
            if (!Globals.LoggedUser.ToUpper().Contains("VOLCANO"))
                query += " AND UPPER(U.USUARIO) <> 'VOLCANO' ";

            return InterfaceSQL.EjecutarConsultaSQL(query, ListaParamsProc);
        }

        public DataTable ConsultaFicha(int COD_CLIENTE, int COD_ACTIVIDAD, int COD_USUARIO)
        {
            DataTable dt = new DataTable();
            ListaParamsProc ListaParamsProc = new ListaParamsProc();
            try
            {
                //carga parametros lista
                ListaParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                ListaParamsProc.Add("COD_CLIENTE", SqlDbType.Int, COD_CLIENTE);
                ListaParamsProc.Add("COD_ACTIVIDAD", SqlDbType.Int, COD_ACTIVIDAD);
                ListaParamsProc.Add("COD_USUARIO", SqlDbType.Int, COD_USUARIO);
                dt = InterfaceSQL.EjecutarConsultaSQL(@"SELECT * FROM CLIENTE_ACTIVIDAD_USUARIO WHERE ID_COMPANY=@ID_COMPANY AND COD_CLIENTE=@COD_CLIENTE AND COD_ACTIVIDAD=@COD_ACTIVIDAD AND COD_USUARIO=@COD_USUARIO;", ListaParamsProc, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(this._sOrigenError + ex.Message);
            }
            return dt;
        }

        public ClienteActividadUsuario CargarFicha(int COD_CLIENTE, int COD_ACTIVIDAD, int COD_USUARIO)
        {
            // With no matching row the result keeps the values from Init: Globals.ID_COMPANY and
            // zero codes.
            ClienteActividadUsuario CategoryProcess = new ClienteActividadUsuario();
            foreach (DataRow dr in ConsultaFicha(COD_CLIENTE, COD_ACTIVIDAD, COD_USUARIO).Rows)
            {
                CategoryProcess.LlenaDatos(dr);
            }
            return CategoryProcess;
        }

    }
}
