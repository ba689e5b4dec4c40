/*
 * Reads the notifications of one route for the current company from ENRUTA_NOTIFICACIONES through
 * InterfaceSQL. Every query filters by Globals.ID_COMPANY plus the route code, and values are
 * passed as typed parameters rather than joined into the SQL text. RecuperaId gives the highest
 * notification code on a route, and ConsultaGrid lists a route's notifications. CargarFicha builds
 * an EnRutaNotificaciones object from the row that ConsultaFicha fetches.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    public class ConsultaEnRutaNotificaciones
    {
        public ConsultaEnRutaNotificaciones()
        {
            
        }

        //Busca el maximo valor para un nuevo registro
        public int RecuperaId(int CodEnruta)
        {
            string strSQL;
            DataTable DtConsulta = new DataTable();
            ListaParamsProc Parametros = new ListaParamsProc();
            // The company comes from shared global state, so results depend on Globals.ID_COMPANY
            // being set before the call.
            Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Parametros.Add("COD_ENRUTA", SqlDbType.Int, CodEnruta);

            strSQL = "SELECT MAX(COD_NOTIFICACION) AS MAX_REG FROM ENRUTA_NOTIFICACIONES WHERE ID_COMPANY=@ID_COMPANY AND COD_ENRUTA=@COD_ENRUTA ;";

            // A failed query is passed on to the caller, so an error is never read as no data.
            try
            {
            	DtConsulta = InterfaceSQL.EjecutarConsultaSQL(strSQL,Parametros);
            }
            catch(Exception ex)
            {
            	throw;
            }
              
            // At most one row comes back from MAX, so this loop returns on its first pass; if the
            // table is empty the method falls through to 0.
            foreach (DataRow Row in DtConsulta.Rows)
            {
                // MAX over no matching rows yields DBNull, whose ToString is empty, so a route
                // with no notifications gives 0; with codes 1, 2 and 5 it gives 5.
                string CodigoNuevo = Row["MAX_REG"].ToString();
                if (CodigoNuevo == string.Empty) return 0;
                else return Convert.ToInt32(CodigoNuevo);
            }

            return 0;
        }

        //Cargar grid catálogo
        public DataTable ConsultaGrid(int CodEnruta)
        {
            DataTable DtConsulta = new DataTable();
            ListaParamsProc Parametros = new ListaParamsProc();
            Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Parametros.Add("COD_ENRUTA", SqlDbType.Int, CodEnruta);
            // The DESC sort puts the notification with the latest publication start date first.
            string strSQL= "SELECT * FROM ENRUTA_NOTIFICACIONES WHERE ID_COMPANY=@ID_COMPANY AND COD_ENRUTA=@COD_ENRUTA ORDER BY FECHA_INI_PUBLICACION DESC ";

            try
            {
                DtConsulta = InterfaceSQL.EjecutarConsultaSQL(strSQL, Parametros);
            }catch(Exception ex)
            {

            }
  
            return DtConsulta;
        }

        

        //Consulta Ficha
        public DataTable ConsultaFicha(int CodEnruta, int CodNotificacion)
        {

            DataTable DtConsulta = new DataTable();
            ListaParamsProc Parametros = new ListaParamsProc();
            try
            {
                Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                Parametros.Add("COD_ENRUTA", SqlDbType.Int, CodEnruta);
                Parametros.Add("COD_NOTIFICACION", SqlDbType.Int, CodNotificacion);

                // The notification code is matched together with the company and the route, so the
                // same code under another route is not returned.
                DtConsulta = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM ENRUTA_NOTIFICACIONES WHERE ID_COMPANY=@ID_COMPANY AND COD_ENRUTA=@COD_ENRUTA AND COD_NOTIFICACION=@COD_NOTIFICACION", Parametros);
            }
            catch (Exception ex)
            {
                throw;
                
            }

            return DtConsulta;

        }

        //Carga la ficha del Catálogo
        public EnRutaNotificaciones CargarFicha(int CodEnruta, int CodNotificacion)
        {
            // The object is returned even when no row matches, and then it keeps the state its
            // constructor gave it.
            EnRutaNotificaciones r = new EnRutaNotificaciones();

            // ConsultaFicha rethrows query errors, so they reach the caller of this method too.
            DataTable DtConsulta = ConsultaFicha(CodEnruta, CodNotificacion);
            foreach (System.Data.DataRow row in DtConsulta.Rows)
            {
                // Each returned row is passed in turn to LlenaDatos on the same object.
                r.LlenaDatos(row);
            }

            return r;
        }



    }
}
