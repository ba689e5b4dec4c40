/*
 * Reads the GALLANEX_HEATMAP table, which holds click counts per company, day and form name.
 * ConsultaGrid, ConsultaFicha, ConsultaExistentes and Existe run parameterized queries through
 * InterfaceSQL on the default connection, and CargarFicha turns the ConsultaFicha result into a
 * Gallanex_HeatMap object. ConsultaUsoFormulario instead runs one day-by-day usage query against
 * several servers and stacks their rows into one table. Each server is reached through a
 * connection string that ConsultaServidor loads. The only state the methods share is the error
 * prefix set in the constructor.
 */
using System;
using System.Data;
using System.Collections.Generic;

namespace Capa_Negocio
{
    /// <summary> 
    /// Consultas del objeto Gallanex_HeatMap
    /// </summary> 
    public class ConsultaGallanex_HeatMap
    {
    	#region Declaración de variables Internas
        /// <summary>
        /// Prefix placed before the message of each query error that is rethrown; Init sets it
        /// once.
        /// </summary>
        private string _sOrigenError;
        #endregion

        #region Constructor y otros metodos Internos de la Clase

        /// <summary>
        /// Constructor de la clase Gallanex_HeatMap
        /// </summary>
        public ConsultaGallanex_HeatMap()
        {
            Init();
        }

        /// <summary>
        /// Incializa los valores de las variables de la clase Gallanex_HeatMap
        /// </summary>
        private void Init()
        {
            // GetType().ToString() gives the full type name,
            // Capa_Negocio.ConsultaGallanex_HeatMap, and the original message follows it directly
            // with no separator.
            _sOrigenError = this.GetType().ToString();
        }

        #endregion
       
    	#region Public

        /// <summary>
        /// Consulta generica del objeto Gallanex_HeatMap
        /// </summary>
        /// <returns>Gallanex_HeatMap DataTable</returns>
        public DataTable ConsultaGrid()
        {
            DataTable dt;
            ListaParamsProc lstParametros = new ListaParamsProc();

            // Unlike the other lookups, the company comes from Globals.ID_COMPANY rather than from
            // a parameter.
            lstParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM GALLANEX_HEATMAP WHERE ID_COMPANY=@ID_COMPANY", lstParametros);
            }
            catch (Exception e)
            {
                // The wrapper keeps only the message text; the original exception is not attached
                // as inner exception.
                throw new Exception(_sOrigenError + e.Message);
            }

            // Devolvemos el DataTable.
            return dt;
        }


        /// <summary>
        /// Consulta del objeto Gallanex_HeatMap
        /// </summary>
        /// <returns>Gallanex_HeatMap DataTable</returns>
        public DataTable ConsultaFicha(int ID_COMPANY, DateTime FECHA, string FORMULARIO)
        {
            DataTable dt;
            ListaParamsProc lstParametros = new ListaParamsProc();

            try
            {
                lstParametros.Add("ID_COMPANY", SqlDbType.Int, ID_COMPANY);
			// Sent as a Date parameter, so the match is on the day only.
			lstParametros.Add("FECHA", SqlDbType.Date, FECHA);
			lstParametros.Add("FORMULARIO", SqlDbType.VarChar, FORMULARIO);

                dt = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM GALLANEX_HEATMAP WHERE ID_COMPANY=@ID_COMPANY AND FECHA=@FECHA AND FORMULARIO=@FORMULARIO;", lstParametros);
            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }

            // Devolvemos el DataTable.
            return dt;
        }

        public DataTable ConsultaExistentes(int IdCompany, DateTime Fecha)
        {
            // Created before the query so that, when the query throws, the catch leaves this empty
            // table as the result instead of null.
            DataTable dt = new DataTable();

            ListaParamsProc lstParametros = new ListaParamsProc();

            lstParametros.Add("ID_COMPANY", SqlDbType.Int, IdCompany);
            lstParametros.Add("FECHA", SqlDbType.Date, Fecha);
            string sSql = "SELECT * FROM GALLANEX_HEATMAP WHERE ID_COMPANY = @ID_COMPANY AND FECHA = @FECHA";
            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(sSql, lstParametros);
            }
            catch (Exception)
            {
            }

            return dt;
        }
        /// <summary>
        /// Rellena un objeto con los datos de la ficha
        /// </summary>
        /// <returns>Objeto con los datos de la ficha</returns>
        public Gallanex_HeatMap CargarFicha(int ID_COMPANY, DateTime FECHA, string FORMULARIO)
        {
            // With no matching row the object keeps Init's defaults: company 0, FECHA
            // DateTime.MinValue, empty form and zero clicks. With several rows, LlenaDatos runs
            // once per row and the last row's non-empty values win.
            Gallanex_HeatMap Registro = new Gallanex_HeatMap();

            foreach (DataRow dr in ConsultaFicha(ID_COMPANY, FECHA, FORMULARIO).Rows)
            {
                Registro.LlenaDatos(dr);
            }

            return Registro;
        }

        /// <summary>
        /// Comprueba si existe el Gallanex_HeatMap
        /// </summary>
        /// <returns>Booleano indicando si existe o no</returns>
        public Boolean Existe(int ID_COMPANY, DateTime FECHA, string FORMULARIO)
        {
            string Sql;
            ListaParamsProc lstParametros = new ListaParamsProc();
            DataTable dt;

            Sql = "SELECT ID_COMPANY FROM GALLANEX_HEATMAP WHERE ID_COMPANY=@ID_COMPANY AND FECHA=@FECHA AND FORMULARIO=@FORMULARIO;";

            lstParametros.Add("ID_COMPANY", SqlDbType.Int, ID_COMPANY);
			lstParametros.Add("FECHA", SqlDbType.Date, FECHA);
			lstParametros.Add("FORMULARIO", SqlDbType.VarChar, FORMULARIO);
			
            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(Sql, lstParametros);
            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }

            // Any number of matching rows, not only one, counts as existing.
            if (dt.Rows.Count == 0)
                return false;
            else
                return true;
        }

        /// <summary>
        /// Consulta del uso de formularios en las últimas semanas.
        /// </summary>
        /// <param name="Formulario">Nombre del formulario dentro de la tabla GALLANEX_HEATMAP.</param>
        /// <returns></returns>
        public DataTable ConsultaUsoFormulario(string Formulario)
        {
            ListaParamsProc lstParametros = new ListaParamsProc();
            lstParametros.Add("FORMULARIO", SqlDbType.NVarChar, Formulario);
            // The window holds 91 days with today included; a run on day D covers D-90 through D.
            lstParametros.Add("FECHA_INI", SqlDbType.Date, DateTime.Today.AddDays(-90));
            lstParametros.Add("FECHA_FIN", SqlDbType.Date, DateTime.Today);
            // The recursive CTE emits one row per day from FECHA_INI to FECHA_FIN. The LEFT JOIN
            // keeps days without clicks, and those rows carry null ID_COMPANY, NOMBRE and CLICKS.
            // For each company only one EMPRESA row is joined: the one with the highest
            // EMPRESA_PRINCIPAL, and on a tie the lowest COD_EMPRESA. The 91-day window needs 90
            // recursion steps, within SQL Server's default limit of 100.
            string Query = "WITH DATETABLE AS ( "
				+ "\tSELECT @FECHA_INI AS [DATE] "
				+ "\tUNION ALL "
				+ "\tSELECT DATEADD(dd, 1, [DATE]) "
				+ "\tFROM DATETABLE "
				+ "\tWHERE DATEADD(dd, 1, [DATE]) <= @FECHA_FIN "
				+ ") "
				+ "SELECT "
				+ "E.ID_COMPANY,"
				+ "E.NOMBRE, "
				+ "DT.[DATE], "
				+ "Z.CLICKS "
				+ "FROM DATETABLE AS DT "
				+ "LEFT JOIN GALLANEX_HEATMAP Z ON (Z.FECHA=DT.[DATE] AND Z.FORMULARIO = @FORMULARIO) "
				+ "LEFT JOIN EMPRESA E ON "
				+ " \t( "
				+ "\t\tZ.ID_COMPANY = E.ID_COMPANY "
				+ "\t\tAND E.COD_EMPRESA = "
				+ "\t\t\t( "
				+ "\t\t\t\tSELECT TOP 1 COD_EMPRESA "
				+ "\t\t\t\tFROM EMPRESA "
				+ "\t\t\t\tWHERE ID_COMPANY = Z.ID_COMPANY "
				+ "\t\t\t\tORDER BY EMPRESA_PRINCIPAL DESC, COD_EMPRESA ASC "
				+ "\t\t\t) "
				+ "\t) "
				+ "ORDER BY DT.[DATE] ASC, E.NOMBRE ASC";

            // Declaring the columns here fixes the schema even when every server returns no rows,
            // and Merge matches incoming columns to these by name.
            DataTable ReturnTable = new DataTable();
            ReturnTable.Columns.Add("ID_COMPANY", typeof(int));
            ReturnTable.Columns.Add("NOMBRE", typeof(string));
            ReturnTable.Columns.Add("DATE", typeof(DateTime));
            ReturnTable.Columns.Add("CLICKS", typeof(int));

            Capa_Negocio.Administracion.ConsultaServidor objConsultaServidor = new Administracion.ConsultaServidor();

            // Servidores en los que se consulta el uso.
            List<int> ListaServidores = new List<int>() { 10, 12, 14, 19 };
            // Each server receives the same parameter list, so each is asked about the same form
            // and the same window.
            foreach(int ID_SERVIDOR in ListaServidores)
            {
                // CAD_CONN is stored encrypted and is decrypted with Globals.CryptPass before the
                // connection is built.
                System.Data.SqlClient.SqlConnection ConnServidor = new System.Data.SqlClient.SqlConnection(Crypt.Decrypt(objConsultaServidor.CargarFicha(ID_SERVIDOR).CAD_CONN, Globals.CryptPass));
                DataTable Datos = InterfaceSQL.EjecutarConsultaSQL(Query, lstParametros, null, ConnServidor);
                // ReturnTable has no primary key, so Merge appends each server's rows instead of
                // combining them. A day without clicks therefore appears once per server.
                ReturnTable.Merge(Datos);
            }

            // Rows stay grouped by server in list order, because the query's ORDER BY sorts only
            // within each server's block.
            return ReturnTable;
        }
        #endregion
    }
}
