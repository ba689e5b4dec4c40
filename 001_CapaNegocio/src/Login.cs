/*
 * Reads licence and connection data for a company from the authentication database
 * (Globals.sqlConnAuth), looked up by company code COD_EMP, and records user logins. Each lookup
 * builds a ListaParamsProc, usually with the code as a VarChar parameter, and passes SQL text to
 * InterfaceSQL.EjecutarConsultaSQL. It then returns the DataTable or a value taken from its rows.
 * RegistrarSesion loads the user's record, saves the user's session row, then writes an auth
 * entry, and stops at the first step that returns -1.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Capa_Negocio
{
    public class Login
    {

        /// <summary>
        /// Returns true when at least one AUTH row has the given code; only the row count is used,
        /// and ID_COMPANY is never read.
        /// </summary>
        public Boolean ExisteCodEmpresa(string CodEmp)
        {
            String sQuery = "SELECT ID_COMPANY FROM AUTH WHERE COD_EMP=@COD_EMP;";
            System.Data.DataTable dtt;
            ListaParamsProc ListParam = new ListaParamsProc();
            ListParam.Add("COD_EMP", System.Data.SqlDbType.VarChar, CodEmp);
            try
            {
                dtt = InterfaceSQL.EjecutarConsultaSQL(sQuery, ListParam, null, Globals.sqlConnAuth, true);
            }
            catch (Exception ex)
            {
                // Database errors are rethrown as a plain Exception that carries only the original
                // message.
                throw new Exception(ex.Message);
            }
            if (dtt.Rows.Count == 0) return false;
            else return true;
        }


        public DateTime FechaExpiracion(string CodEmp)
        {
            String sQuery = "SELECT FECHA_EXP FROM AUTH WHERE COD_EMP=@COD_EMP;";
            System.Data.DataTable dtt;
            ListaParamsProc ListParam = new ListaParamsProc();
            ListParam.Add("COD_EMP", System.Data.SqlDbType.VarChar, CodEmp);
            dtt = InterfaceSQL.EjecutarConsultaSQL(sQuery, ListParam, null, Globals.sqlConnAuth, true);
            // Reads the first matching row, so with no match the Rows[0] access throws. The value
            // passes through its string form into Convert.ToDateTime, so parsing follows the
            // current culture.
            DateTime fechaExpiracion = Convert.ToDateTime(dtt.Rows[0]["FECHA_EXP"].ToString());
            return fechaExpiracion;
        }


        /// <summary>
        /// Returns true when no row for the code has FECHA_EXP later than the server's GETDATE().
        /// An unknown code therefore also counts as expired, and an expiry exactly equal to now
        /// returns true.
        /// </summary>
        public bool LicenciaCaducada(string CodEmp)
        {
            String sQuery = "SELECT ID_COMPANY FROM AUTH WHERE COD_EMP=@COD_EMP AND FECHA_EXP > GETDATE();";
            System.Data.DataTable dtt;
            ListaParamsProc ListParam = new ListaParamsProc();
            ListParam.Add("COD_EMP", System.Data.SqlDbType.VarChar, CodEmp);
            dtt = InterfaceSQL.EjecutarConsultaSQL(sQuery, ListParam, null, Globals.sqlConnAuth, true);
            return dtt.Rows.Count == 0;
        }

        public System.Data.DataTable RecuperarDatosConexionServidores()
        {
            // The table name includes its database, so it resolves whatever the connection's
            // default database is.
            string sQuery = "SELECT ID, DESCRIPCION, CAD_CONN FROM Volcano_Auth.dbo.SERVIDORES";
            System.Data.DataTable dtt;

            ListaParamsProc ListParam = new ListaParamsProc();
            try
            {
                dtt = InterfaceSQL.EjecutarConsultaSQL(sQuery, ListParam, null, Globals.sqlConnAuth, true);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            return dtt;
        }

        public System.Data.DataTable RecuperarDatosConexion(string CodEmp)
        {

           // The inner joins drop the company entirely if it lacks a server, a storage server or a
           // CONFIG row. Only the ID_SERVIDOR_OV server is left-joined, so CAD_CONN_OV is DBNull
           // when that server is not set.
           string sQuery = "SELECT " +
                "\tA.ID_COMPANY, " +
                "\tS.ID ID_SERVIDOR_BD, " +
                "\tS.TIPO TIPO_BD, " +
                "\tS.CAD_CONN, " +
                "\tS2.CAD_CONN CAD_CONN_OV, " +
                "\tSA.CAD_CONN as CON_ALMACENAMIENTO, " +
                "\tSA.TIPO as TIPO_CONTENEDOR, " +
                "\tTIPO_EMPRESA, " +
                "\tC.sAppDateFormat " +
                "FROM " +
                "\tAUTH A " +
                "\tJOIN SERVIDORES S ON (A.ID_SERVIDOR = S.ID) " +
                "\tLEFT JOIN SERVIDORES S2 ON (A.ID_SERVIDOR_OV = S2.ID) " +
                "\tJOIN SERVIDORES_ALMACENAMIENTO SA ON (A.ID_SERVIDOR_ALMACENAMIENTO = SA.ID) " +
                "\tJOIN CONFIG C ON (A.ID_COMPANY = C.ID_COMPANY) " +
                "WHERE " +
                "\tA.COD_EMP = @COD_EMP; ";

           System.Data.DataTable dtt;

            ListaParamsProc ListParam = new ListaParamsProc();
            ListParam.Add("COD_EMP", System.Data.SqlDbType.VarChar, CodEmp);
            try
            {
                dtt = InterfaceSQL.EjecutarConsultaSQL(sQuery, ListParam, null, Globals.sqlConnAuth, true);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            return dtt;
        }

        public bool RegistrarSesion(int COD_USUARIO,String MAC,String NOMBRE_PC)
        {

            // The user's record is loaded first because its NOMBRE goes into the auth entry below.
            Usuario oFicha = new ConsultaUsuario().CargarFicha(COD_USUARIO);
            ConsultaGALLANEX_Sesion consultaGALLANEX_Sesion = new ConsultaGALLANEX_Sesion();
            GALLANEX_Sesion sesion = new GALLANEX_Sesion();
            sesion.COD_USUARIO = COD_USUARIO;
            sesion.MAC = MAC;
            sesion.NOMBRE_PC = NOMBRE_PC;
            sesion.TIME = DateTime.Now;
            int res;
            // Updates the user's existing session row, or inserts one, so each user keeps a single
            // row stamped with the latest MAC, PC name and time.
            if (consultaGALLANEX_Sesion.Existe(COD_USUARIO))
            {
                res = sesion.Update();
            }
            else {
                res = sesion.Insert();
            }
            // A -1 from the session save counts as failure, and the auth entry is then not
            // written.
            if (res == -1) return false;
            // The entry uses Globals.ID_COMPANY and the fixed label "VOLCANO"; its timestamp is a
            // separate DateTime.Now read from sesion.TIME.
            res = sesion.InsertAuth(Globals.ID_COMPANY, DateTime.Now, oFicha.NOMBRE, "VOLCANO");
            if (res == -1) return false;


            return true;
        }

        public DataTable GetIdCompanyDescripcion() {
          
            String sSQL = "SELECT ID_COMPANY,COD_EMP FROM AUTH ORDER BY COD_EMP ASC";
            DataTable retTabla = new DataTable();           

            // Any query error is ignored and the empty DataTable created above is returned.
            try
            {
                retTabla = InterfaceSQL.EjecutarConsultaSQL(sSQL, null, null,Globals.sqlConnAuth, false);
            }
            catch (Exception)
            {
               
            }
            return retTabla;
        }

        public DataTable GetCompanyFechaAcceso(DateTime FechaIni,DateTime FechaFin)
        {
            ListaParamsProc Param = new ListaParamsProc();

            Param.Add("FECHA_INI", System.Data.SqlDbType.Date, FechaIni);
            Param.Add("FECHA_FIN", System.Data.SqlDbType.Date, FechaFin);


            // Both bounds are inclusive and compared as dates only, so 1 to 3 March covers all
            // three full days. DISTINCT gives one row per company, day and TIPO, and users whose
            // name contains VOLCANO are excluded.
            String sSQL = "SELECT DISTINCT ID_COMPANY,CONVERT(DATE,FECHA_HORA) AS FECHA,TIPO FROM LOG_OV WHERE CONVERT(DATE,FECHA_HORA)>=@FECHA_INI AND CONVERT(DATE,FECHA_HORA)<=@FECHA_FIN AND USUARIO NOT LIKE '%VOLCANO%'";

            DataTable retTabla = InterfaceSQL.EjecutarConsultaSQL(sSQL, Param, null, Globals.sqlConnAuth, false);

            return retTabla;
        }

    }
}
