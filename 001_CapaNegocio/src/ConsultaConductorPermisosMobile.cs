/*
 * Reads the mobile-app permission rows of drivers for the company in Globals.ID_COMPANY. Every
 * query goes through InterfaceSQL.EjecutarConsultaSQL using the inherited TRANS, so callers run
 * them in the same transaction context. ConsultaGrid turns one driver's permission columns into
 * name/value rows. ConsultaFicha returns the raw row, which CargarFicha maps onto a
 * ConductorPermisosMobile, and Existe reports whether that row is present.
 * ConsultaGridTodosLosConductores lists permission rows joined to driver data for filtered
 * drivers.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Capa_Negocio
{
    public class ConsultaConductorPermisosMobile : ObjetoTransaccional
    {

        public ConsultaConductorPermisosMobile()
        {
        }

        public DataTable ConsultaGrid(int COD_CONDUCTOR)
        {
            DataTable dt;
            ListaParamsProc parametros = new ListaParamsProc();

            // UNPIVOT turns each listed column into its own row, with PERMISO holding the column
            // name and VALOR its value. Columns left out of the list, such as the commented
            // INCIDENCIAS, are not returned. SQL Server also drops columns whose value is NULL,
            // and it needs every listed column to share one type.
            string SQL = @"
SELECT 
	ID_COMPANY, 
	COD_CONDUCTOR, 
	PERMISO, 
	VALOR
FROM 
	CONDUCTOR_PERMISOS_MOBILE
UNPIVOT (
		VALOR FOR PERMISO IN (
			GPS,
			SERVICIOS,
			SERVICIOS_GASTOS,
			SERVICIOS_CIERRE,
			SERVICIOS_FIRMA_CLIENTE,
			SERVICIOS_INCIDENCIAS,
			SERVICIOS_DIETAS,
			LAVADOS,
			JORNADAS,
			DISCOS,
			REPOSTAJES,
			/*INCIDENCIAS,*/
			REVISION_VEHICULO,
			CHEQUEO_VEHICULO,
			CONDUCTOR_CAMBIO_VEHICULO,
			REVISION_VEHICULO_VISTA_GLOBAL,
			JORNADAS_MODO_FICHAR,
			NOMINAS,
			MANUALES_EMPRESA,
			CONDUCTOR_DOCUMENTO,
			CONDUCTOR_LAVADO,
			BLOQUEO_VEHICULOS,
			VEHICULO_DOCUMENTO,
          CREAR_SERVICIO
		)
	) AS UNPIVOT_PERMISOS
WHERE
	ID_COMPANY = @ID_COMPANY
	AND COD_CONDUCTOR = @COD_CONDUCTOR
ORDER BY
	PERMISO ASC
";

            try
            {
                parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                parametros.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);

                dt = InterfaceSQL.EjecutarConsultaSQL(SQL, parametros, TRANS);
            }
            catch (Exception E)
            {

                // Only the message is kept, so callers lose the original exception type and stack
                // trace.
                throw new Exception(E.Message);
            }

            return dt;
        }

        public DataTable ConsultaFicha(int COD_CONDUCTOR)
        {
            DataTable dt;
            ListaParamsProc parametros = new ListaParamsProc();

            string SQL =
@"
SELECT 
	* 
FROM 
	CONDUCTOR_PERMISOS_MOBILE
WHERE
	ID_COMPANY = @ID_COMPANY
	AND COD_CONDUCTOR = @COD_CONDUCTOR;
";

            try
            {
                parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                parametros.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);

                dt = InterfaceSQL.EjecutarConsultaSQL(SQL, parametros, TRANS);
            }
            catch (Exception E)
            {

                throw new Exception(E.Message);
            }

            return dt;
        }

        public ConductorPermisosMobile CargarFicha(int COD_CONDUCTOR)
        {
            ConductorPermisosMobile f = new ConductorPermisosMobile();
            // With no matching row the loop never runs, and the returned object is never filled by
            // LlenaDatos.
            foreach (DataRow R in ConsultaFicha(COD_CONDUCTOR).Rows)
            {
                f.LlenaDatos(R);
            }
            return f;
        }

        public Boolean Existe(int COD_CONDUCTOR)
        {
            DataTable dt;
            ListaParamsProc parametros = new ListaParamsProc();

            string SQL = @"
SELECT 
	COD_CONDUCTOR FROM CONDUCTOR_PERMISOS_MOBILE 
WHERE
	ID_COMPANY = @ID_COMPANY
	AND COD_CONDUCTOR = @COD_CONDUCTOR; 
";

            try
            {
                parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                parametros.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);

                dt = InterfaceSQL.EjecutarConsultaSQL(SQL, parametros, TRANS);
            }
            catch (Exception E)
            {

                throw new Exception(E.Message);
            }

            // Any matching row gives true; zero rows gives false.
            if (dt.Rows.Count == 0)
                return false;
            else
                return true;
        }

        public DataTable ConsultaGridTodosLosConductores()
        {
            DataTable dt;
            ListaParamsProc parametros = new ListaParamsProc();

            // The inner join leaves out permission rows with no matching CONDUCTOR row. Rows must
            // also pass the TIPO, ESTADO and ACTIVAR_PANEL filters. CPM.* makes the result columns
            // follow the table's current layout.
            string SQL = @"
SELECT
	C.NOMBRE,
	CPM.*,
	C.ES_JEFE_DE_TRAFICO
FROM
	CONDUCTOR_PERMISOS_MOBILE CPM
	JOIN CONDUCTOR C ON (
		CPM.ID_COMPANY = C.ID_COMPANY
		AND CPM.COD_CONDUCTOR = C.COD_CONDUCTOR
	)
WHERE
	CPM.ID_COMPANY = @ID_COMPANY
  AND C.TIPO = 'P'
  AND C.ESTADO = 'A'
  AND C.ACTIVAR_PANEL = 'S'
ORDER BY
	C.COD_CONDUCTOR ASC
";

            try
            {
                parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

                dt = InterfaceSQL.EjecutarConsultaSQL(SQL, parametros, TRANS);
            }
            catch (Exception E)
            {
                throw new Exception(E.Message);
            }

            return dt;
        }
    }
}
