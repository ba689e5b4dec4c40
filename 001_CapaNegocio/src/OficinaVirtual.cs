/*
 * Supports the virtual office in two ways: it checks whether a login name is already used by
 * another entry of V_USUARIOS_OFICINA_VIRTUAL for the current company, and it exports data from
 * the SQL database into a local Access file. The export opens one OLE DB connection to that file
 * and works table by table, passing each SELECT result to InterfaceAccess.InsertarDesdeDataTable.
 * A failed step stops all later ones. The company-scoped queries share one parameter list built
 * once, with the service date window taken from Globals.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    public class OficinaVirtual
    {
        #region Campos
        private string _sOrigenError;
        #endregion

        #region FUNCIONES PRIVADAS
        public OficinaVirtual()
        {
            Init();
        }

        private void Init()
        {
            _sOrigenError = this.GetType().ToString();
        }
        #endregion

        #region FUNCIONES PUBLICAS
        /// <summary>
        /// Returns true when the name belongs to any row other than the one identified by TIPO and
        /// CODIGO. A row counts if either value differs, so the caller's own entry is excluded.
        /// Checking a name for TIPO C and CODIGO 5 ignores row C/5 but counts C/6, or a row of
        /// another TIPO with code 5.
        /// </summary>
        public bool ExisteUsuario(string USUARIO, string TIPO, int CODIGO)
        {
            DataTable dt_Resultado;
            ListaParamsProc Params = new ListaParamsProc();

            // Sentencia SQL
            string sComSql = "SELECT COUNT(*) COUNT FROM V_USUARIOS_OFICINA_VIRTUAL WHERE ID_COMPANY = @ID_COMPANY AND USUARIO = @USUARIO AND (CODIGO != @CODIGO OR TIPO != @TIPO);";
            Params.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Params.Add("USUARIO", SqlDbType.VarChar, USUARIO);
            Params.Add("TIPO", SqlDbType.VarChar, TIPO);
            Params.Add("CODIGO", SqlDbType.Int, CODIGO);
            dt_Resultado = InterfaceSQL.EjecutarConsultaSQL(sComSql, Params);

            // COUNT(*) yields one row even when nothing matches, so Rows[0] is present and the
            // count is simply compared to zero.
            return Convert.ToInt32(dt_Resultado.Rows[0]["COUNT"]) > 0;
        }

        public bool ActualizarOficinaVirtual(string RutaAccess)
        {
            bool bResultado = true;

            // Buscar desde OLEDb
            string connectionString = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + RutaAccess + ";Jet OLEDB:Database Password=ACCESS_DB_PASSWORD;OLE DB Services=-4;";
            System.Data.OleDb.OleDbConnection LocalAccessConnection = new System.Data.OleDb.OleDbConnection(connectionString);
            // The connection stays open across all table copies. Each InsertarDesdeDataTable call
            // writes through it, and it is closed once at the end.
            LocalAccessConnection.Open();
            // DECLARACIONES
            string sComSql;
            DataTable dt_Resultado;
            ListaParamsProc Params = new ListaParamsProc();
            // One parameter list serves every company-scoped query; FECHA_INI and FECHA_FIN are
            // referenced only by the services query.
            Params.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            // The service window runs from ServiciosNumDiasAnteriores days before today to
            // ServiciosNumDiasPosteriores days after it, with both ends included by the >= and <=
            // tests. With 7 and 30 it covers the past week through the next thirty days.
            Params.Add("FECHA_INI", SqlDbType.Date, DateTime.Today.AddDays(-Globals.ServiciosNumDiasAnteriores));
            Params.Add("FECHA_FIN", SqlDbType.Date, DateTime.Today.AddDays(Globals.ServiciosNumDiasPosteriores));

            // GALLANEX_VALORES_FIJOS
            if (bResultado)
            {
                // This table is copied in full, with no company filter and no parameters.
                sComSql = "SELECT TIPO, ID_REGISTRO, DESCRIPCION_ES, VALOR, ORDENA, DESCRIPCION_GB FROM GALLANEX_VALORES_FIJOS";
                dt_Resultado = InterfaceSQL.EjecutarConsultaSQL(sComSql);
                bResultado = InterfaceAccess.InsertarDesdeDataTable(dt_Resultado, "GALLANEX_VALORES_FIJOS", LocalAccessConnection);
            }
            else
                bResultado = false;

            // VEHICULO
            if (bResultado)
            {
                // Each block runs only if every earlier copy succeeded, and the else branches keep
                // the flag false. The first table that fails to copy ends the export with false,
                // and the tables after it are skipped.
                sComSql = "SELECT ID_COMPANY, MATRICULA, MARCA, MODELO, NUM_PLAZAS, TIPO, COD_VEHICULO_TIPO, COD_VEHICULO, ESTADO FROM VEHICULO WHERE ID_COMPANY=@ID_COMPANY";
                dt_Resultado = InterfaceSQL.EjecutarConsultaSQL(sComSql, Params);
                bResultado = InterfaceAccess.InsertarDesdeDataTable(dt_Resultado, "VEHICULO", LocalAccessConnection);
            }
            else
                bResultado = false;

            // VEHICULO TIPO
            if (bResultado)
            {
                sComSql = "SELECT ID_COMPANY, COD_VEHICULO_TIPO, DESCRIPCION, COLOR FROM VEHICULO_TIPO WHERE ID_COMPANY=@ID_COMPANY";
                dt_Resultado = InterfaceSQL.EjecutarConsultaSQL(sComSql, Params);
                bResultado = InterfaceAccess.InsertarDesdeDataTable(dt_Resultado, "VEHICULO_TIPO", LocalAccessConnection);
            }
            else
                bResultado = false;

            // VEHICULO_CARACTERISTICA_MAESTRO
            if (bResultado)
            {
                sComSql = "SELECT ID_COMPANY, COD_CARACTERISTICA, DESCRIPCION FROM VEHICULO_CARACTERISTICA_MAESTRO WHERE ID_COMPANY=@ID_COMPANY";
                dt_Resultado = InterfaceSQL.EjecutarConsultaSQL(sComSql, Params);
                bResultado = InterfaceAccess.InsertarDesdeDataTable(dt_Resultado, "VEHICULO_CARACTERISTICA_MAESTRO", LocalAccessConnection);
            }
            else
                bResultado = false;

            // VEHICULO_CARACTERISTICA
            if (bResultado)
            {
                sComSql = "SELECT ID_COMPANY, COD_VEHICULO, COD_CARACTERISTICA FROM VEHICULO_CARACTERISTICA WHERE ID_COMPANY=@ID_COMPANY";
                dt_Resultado = InterfaceSQL.EjecutarConsultaSQL(sComSql, Params);
                bResultado = InterfaceAccess.InsertarDesdeDataTable(dt_Resultado, "VEHICULO_CARACTERISTICA", LocalAccessConnection);
            }
            else
                bResultado = false;

            // CONDUCTOR
            if (bResultado)
            {
                sComSql = "SELECT ID_COMPANY, COD_CONDUCTOR, NOMBRE, TELEFONO_1, TELEFONO_2, E_MAIL, TIPO, ESTADO, COD_CONDUCTOR_TIPO, DOMICILIO, POBLACION, COD_POSTAL, PROVINCIA, TELEFONO_3, ES_JEFE_DE_TRAFICO FROM CONDUCTOR WHERE ID_COMPANY=@ID_COMPANY";
                dt_Resultado = InterfaceSQL.EjecutarConsultaSQL(sComSql, Params);
                bResultado = InterfaceAccess.InsertarDesdeDataTable(dt_Resultado, "CONDUCTOR", LocalAccessConnection);
            }
            else
                bResultado = false;

            // CONDUCTOR_CARACTERISTICA_MAESTRO
            if (bResultado)
            {
                sComSql = "SELECT ID_COMPANY, COD_CARACTERISTICA, DESCRIPCION FROM CONDUCTOR_CARACTERISTICA_MAESTRO WHERE ID_COMPANY=@ID_COMPANY";
                dt_Resultado = InterfaceSQL.EjecutarConsultaSQL(sComSql, Params);
                bResultado = InterfaceAccess.InsertarDesdeDataTable(dt_Resultado, "CONDUCTOR_CARACTERISTICA_MAESTRO", LocalAccessConnection);
            }
            else
                bResultado = false;

            // CONDUCTOR_CARACTERISTICA
            if (bResultado)
            {
                sComSql = "SELECT ID_COMPANY, COD_CONDUCTOR, COD_CARACTERISTICA FROM CONDUCTOR_CARACTERISTICA WHERE ID_COMPANY=@ID_COMPANY";
                dt_Resultado = InterfaceSQL.EjecutarConsultaSQL(sComSql, Params);
                bResultado = InterfaceAccess.InsertarDesdeDataTable(dt_Resultado, "CONDUCTOR_CARACTERISTICA", LocalAccessConnection);
            }
            else
                bResultado = false;

            // USUARIO
            if (bResultado)
            {
                sComSql = "SELECT ID_COMPANY, COD_USUARIO, USUARIO, CONTRA, NOMBRE, DESCRIPCION, TIPO, ALERTAS, MAIL, MAIL_FIRMA, COD_PERFIL FROM USUARIO WHERE ID_COMPANY=@ID_COMPANY";
                dt_Resultado = InterfaceSQL.EjecutarConsultaSQL(sComSql, Params);
                bResultado = InterfaceAccess.InsertarDesdeDataTable(dt_Resultado, "USUARIO", LocalAccessConnection);
            }
            else
                bResultado = false;

            // V_SERV_UNIFICADA (servicios pasados)
            if (bResultado)
            {
                // Only services whose FECHA_SALIDA falls inside the date window are copied; the
                // tables before this one are taken whole for the company.
                sComSql = "SELECT ID_COMPANY,COD_SERV,ESTADO,DESCRIPCION,FECHA_SALIDA,FECHA_LLEGADA,LUGAR_SALIDA, HORA_SALIDA,HORA_LLEGADA,NUM_PLAZAS,TIPO,NOMBRE_CLIENTE,DESC_ITINERARIO,LUGAR_LLEGADA, "
                            + "TIPO_VEHICULO_DESCRIPCION,NOMBRE_CONDUCTOR,COD_CONDUCTOR_1,REFERENCIA,COD_CLIENTE, COD_CONDUCTOR_2,SERIE_FACT,COD_ASISTENTE,NOMBRE_ASISTENTE"
                            + " FROM V_SERV_UNIFICADA"
                            + " WHERE ID_COMPANY=@ID_COMPANY AND FECHA_SALIDA >= @FECHA_INI AND FECHA_SALIDA <= @FECHA_FIN ";
                dt_Resultado = InterfaceSQL.EjecutarConsultaSQL(sComSql, Params);
                bResultado = InterfaceAccess.InsertarDesdeDataTable(dt_Resultado, "V_SERV_UNIFICADA", LocalAccessConnection);
            }

            // The result is true only if every copy, services included, succeeded; a false from
            // any step still reaches this Close.
            LocalAccessConnection.Close();
            return bResultado;
        }
        #endregion
    }
}
