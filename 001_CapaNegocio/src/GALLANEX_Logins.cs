/*
 * Keeps a login history per company, user and machine, taking identifiers from the shared Globals
 * state and timestamps from the database server's GETDATE(). InsertarLog records a login and
 * LimpiarLogs purges entries older than 365 days. ConsultaGrid lists the entries newest first with
 * the user's name, and GetHoraServidor reads the server clock.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    public class GALLANEX_Logins
    {
        public void InsertarLog()
        {
            // The machine description is looked up by MAC. A MAC with no matching row stores an
            // empty description instead of failing.
            DataTable dtEquipo = new ConsultaGALLANEX_Equipos().EquipoFromMac(Globals.MaquinaMac);
            string   DescripcionEquipo = string.Empty;
            if (dtEquipo.Rows.Count > 0)
                DescripcionEquipo = Convert.ToString(dtEquipo.Rows[0]["DESCRIPCION"]);

            String Source = "INSERT INTO GALLANEX_LOGINS" +
                            "(ID_COMPANY, COD_USUARIO, FECHA_HORA, MAC, NOMBRE_PC, DESCRIPCION) " +
                            "VALUES" +
                            "(@ID_COMPANY, @COD_USUARIO, GETDATE(), @MAC, @NOMBRE_PC, @DESCRIPCION)";

            ListaParamsProc lstParamsProc = new ListaParamsProc();
            lstParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lstParamsProc.Add("COD_USUARIO", SqlDbType.Int, Globals.LoggedUserID); ;
            lstParamsProc.Add("MAC", SqlDbType.VarChar, Globals.MaquinaMac);
            lstParamsProc.Add("NOMBRE_PC", SqlDbType.VarChar, Globals.MaquinaNombrePC);
            lstParamsProc.Add("DESCRIPCION", SqlDbType.VarChar, DescripcionEquipo);

            InterfaceSQL.EjecutarComandoSQL(Source, lstParamsProc);
        }

        public void LimpiarLogs()
        {
            // The cutoff is midnight today minus 365 days, so it does not depend on the time of
            // day the purge runs. Rows stamped exactly at the cutoff are kept.
            DateTime dtFechaLimite = DateTime.Today;
            dtFechaLimite = dtFechaLimite.AddDays(-365);
            string Source = "DELETE FROM GALLANEX_LOGINS WHERE FECHA_HORA < @FECHA_HORA";

            ListaParamsProc lstParamsProc = new ListaParamsProc();
            lstParamsProc.Add("FECHA_HORA", SqlDbType.DateTime, dtFechaLimite);

            InterfaceSQL.EjecutarConsultaSQL(Source, lstParamsProc);
        }

        public DataTable ConsultaGrid()
        {
            ListaParamsProc lstParamsProc = new ListaParamsProc();
            lstParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            // The inner join drops logins with no matching USUARIO row for that company, and users
            // whose name matches the LIKE pattern are filtered out.
            string strConsulta = "SELECT Z.*, U.NOMBRE AS NOMBRE_USUARIO FROM GALLANEX_LOGINS Z JOIN USUARIO U ON (Z.ID_COMPANY=U.ID_COMPANY AND Z.COD_USUARIO=U.COD_USUARIO) WHERE Z.ID_COMPANY=@ID_COMPANY AND U.NOMBRE NOT LIKE '%VOLCANO%' ORDER BY FECHA_HORA DESC";
            return InterfaceSQL.EjecutarConsultaSQL(strConsulta, lstParamsProc);
        }

        public DateTime GetHoraServidor()
        {
            DateTime fecha = DateTime.MinValue;
            DataTable dtFecha = InterfaceSQL.EjecutarConsultaSQL("SELECT GETDATE() AS FECHA_HORA");
            // Any row count other than one leaves the DateTime.MinValue default, which callers can
            // test for.
            if (dtFecha.Rows.Count == 1)
            {
                fecha = Convert.ToDateTime(dtFecha.Rows[0][0]);
            }
            return fecha;
        }
    }
}
