/*
 * Reads company authorisation data from the AUTH table and its related tables (modules, servers,
 * storage servers, access logs) over the Globals.sqlConnAuth connection. Every method builds its
 * SQL text, puts any named values in a ListaParamsProc and hands both to
 * InterfaceSQL.EjecutarConsultaSQL, which returns a DataTable. The Cargar* methods call the
 * matching Consulta* method and turn each row into an Auth through Auth.LlenaDatos. Most queries
 * catch failures and rethrow a new Exception whose message begins with _sOrigenError, which the
 * constructor sets before any query can run. Company IDs are split at 900000: IDs below it are
 * read by RecuperaId, and IDs above it by RecuperaIdFormacion and ConsultaGridFormacion.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace Capa_Negocio.Administracion
{
    public class ConsultaAuth
    {
        /// <summary>
        /// Holds the runtime type name, set once by Init. Several methods put it in front of the
        /// message of any exception they rethrow, so the caller can see which class failed.
        /// </summary>
        private string _sOrigenError;


        public ConsultaAuth()
        {
            Init();
        }
        private void Init()
        {
            // GetType() returns the runtime type, so a subclass would put its own name here rather
            // than ConsultaAuth.
            _sOrigenError = GetType().ToString();
        }

        /// <summary>
        /// Returns one row per AUTH record for the main grid. Each row carries its server
        /// description, the expiry of module 32, every module name joined into one text, and the
        /// price columns. CargarGrid converts the same table into Auth objects.
        /// </summary>
        public System.Data.DataTable ConsultaGrid()
        {

            DataTable lDatos;

            // Llenado de parámetros
            ListaParamsProc pProcedimiento = new ListaParamsProc();

            // Both LEFT JOINs keep companies that have no server or no module-32 row; their
            // SERVIDOR and FECHA_EXPIRACION_DRIVER columns then come back NULL. The MODULOS
            // subquery runs once per company and joins its module descriptions with ', ', for
            // example "A, B". It is NULL when the company has no MODULOS_ACCESO rows.
            string sConsulta = @"SELECT 
	                                A.ID_COMPANY, 
	                                A.COD_EMP, 
	                                A.FECHA_EXP, 
	                                A.TIPO_EMPRESA, 
	                                A.PAIS, 
	                                S.DESCRIPCION AS SERVIDOR, 
	                                A.APIKEY, 
	                                A.COD_CLIENTE_OBMERIX, 
                                    A.NUMERO_FLOTA, 
	                                A.SEGUIMIENTO, 
	                                A.REVISADO, 
	                                A.OBSERVACIONES, 

                                    A.ID_SERVIDOR, 
                                    A.ID_SERVIDOR_ALMACENAMIENTO, 
	                                MA.FECHA_EXPIRACION AS FECHA_EXPIRACION_DRIVER, 
	                                (
		                                SELECT 
			                                STRING_AGG(CONVERT(NVARCHAR(MAX), M.DESCRIPCION), ', ') 
		                                FROM 
			                                MODULOS M 
			                                JOIN MODULOS_ACCESO MA ON (M.ID_MODULO = MA.ID_MODULO) 
		                                WHERE 
			                                MA.ID_COMPANY = A.ID_COMPANY
	                                ) AS MODULOS, 

                                    A.PRECIO_CONDUCTOR_DRIVER, 
                                    A.PRECIO_VEHICULO_LOCALIZA, 

                                    A.PRECIO_VEHICULO_COMUNICACION_FOMENTO, 

                                    A.PRECIO_BASE_ALARM, 
                                    A.PRECIO_LLAMADA_ALARM
                                FROM 
	                                AUTH A 
	                                LEFT JOIN MODULOS_ACCESO MA ON A.ID_COMPANY = MA.ID_COMPANY 
	                                AND ID_MODULO = 32 /* 32 = Driver */ 
	                                LEFT JOIN SERVIDORES S ON (A.ID_SERVIDOR = S.ID); ";

            // Ejecutamos la consulta
            try
            {
                // The parameter list is empty because the query has no parameters. Any failure is
                // rethrown with _sOrigenError prefixed and the original exception type replaced by
                // Exception.
                lDatos = InterfaceSQL.EjecutarConsultaSQL(sConsulta, pProcedimiento, null, Globals.sqlConnAuth, true);
            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }


            return lDatos;
        }

        /// <summary>
        /// Lists the price columns of every AUTH row with no filter. There is no try block here, so
        /// a failure reaches the caller as the exception InterfaceSQL throws, without the
        /// _sOrigenError prefix.
        /// </summary>
        public DataTable ConsultaGridPrecios()

        {
            string consulta = @"SELECT 
	                                ID_COMPANY, 
	                                COD_EMP, 
	                                PRECIO_CONDUCTOR_DRIVER, 
	                                PRECIO_VEHICULO_LOCALIZA, 
	                                PRECIO_BASE_ALARM, 
    PRECIO_LLAMADA_ALARM, 
    PRECIO_VEHICULO_COMUNICACION_FOMENTO FROM 
    AUTH";
            return InterfaceSQL.EjecutarConsultaSQL(consulta, null, null, Globals.sqlConnAuth);
        }
        /// <summary>
        /// Lists only records whose ID is strictly above 900000, so a record with ID 900000 itself
        /// is not returned. This is the same range that RecuperaIdFormacion takes its maximum from.
        /// </summary>
        public System.Data.DataTable ConsultaGridFormacion()
        {
            string consulta = @"SELECT 
	                                ID_COMPANY, 
	                                COD_EMP, 
	                                FECHA_EXP 
                                FROM 
	                                AUTH 
                                WHERE 
	                                ID_COMPANY > 900000 ";
            return InterfaceSQL.EjecutarConsultaSQL(consulta, null, null, Globals.sqlConnAuth, true);
        }

        /// <summary>
        /// Returns every column of the AUTH row whose ID matches, or an empty table when none does.
        /// CargarFicha builds its Auth from this result.
        /// </summary>
        public System.Data.DataTable ConsultaFicha(int ID_COMPANY)
        {

            System.Data.DataTable lDatos;

            // Llenado de parámetros
            ListaParamsProc lstPar = new ListaParamsProc();

            // SELECT * means the returned columns follow whatever the AUTH table currently holds,
            // and Auth.LlenaDatos reads from that set.
            string sConsulta = @"SELECT * FROM AUTH WHERE ID_COMPANY = @ID_COMPANY;";

            // Ejecutamos la consulta
            try
            {
                lstPar.Add("ID_COMPANY", SqlDbType.Int, ID_COMPANY);
                lDatos = InterfaceSQL.EjecutarConsultaSQL(sConsulta, lstPar, null, Globals.sqlConnAuth, true);
            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }

            return lDatos;
        }

        /// <summary>
        /// Builds one Auth per row of ConsultaGridCompanysDePublicacionAutomaticaDeFacturas,
        /// keeping the query's row order. An empty result gives an empty list, not null.
        /// </summary>
        public System.Collections.Generic.List<Auth> CargarGridCompanysDePublicacionAutomaticaDeFacturas()
        {
            Auth lItem;
            System.Collections.Generic.List<Auth> lstItems = new List<Auth>();
            foreach (System.Data.DataRow fila in ConsultaGridCompanysDePublicacionAutomaticaDeFacturas().Rows)
            {
                // A new Auth is created for each row so that no two list entries share one object.
                lItem = new Auth();
                lItem.LlenaDatos(fila);
                lstItems.Add(lItem);
            }

            return lstItems;
        }

        /// <summary>
        /// Selects full AUTH rows for companies on a fixed set of server IDs. This list is kept
        /// separately from the one in ConsultaGridCompanysDeBackupPartesDeTrabajo, so editing one
        /// does not change the other. The two lists do not hold the same IDs.
        /// </summary>
        public System.Data.DataTable ConsultaGridCompanysDePublicacionAutomaticaDeFacturas()

        {
            string consulta = @"SELECT 
	                                A.* 
                                FROM 
	                                AUTH A 
                                WHERE 
	                                ID_SERVIDOR IN ( 
		                                1082, 
		                                1083, 
		                                1084, 
		                                1085, 
		                                1086, 
		                                1092,  
		                                1094,  
		                                1090  
	                                ) ";
            return InterfaceSQL.EjecutarConsultaSQL(consulta, null, null, Globals.sqlConnAuth);
        }

        /// <summary>
        /// Wraps ConsultaGridCompanysDeBackupPartesDeTrabajo and passes numCompaniesBackup through
        /// explicitly, so the default of 3 on that method does not apply here.
        /// </summary>
        public System.Collections.Generic.List<Auth> CargarGridCompanysDeBackupPartesDeTrabajo(DateTime fecha, int numCompaniesBackup)
        {
            Auth lItem;
            System.Collections.Generic.List<Auth> lstItems = new List<Auth>();
            foreach (System.Data.DataRow fila in ConsultaGridCompanysDeBackupPartesDeTrabajo(fecha, numCompaniesBackup).Rows)
            {
                lItem = new Auth();
                lItem.LlenaDatos(fila);
                lstItems.Add(lItem);
            }

            return lstItems;
        }

        /// <summary>
        /// Picks the next batch of companies whose work-report backup for the given date has not
        /// been recorded with ESTADO = 1. The lowest IDs come first. Each call after a backup is
        /// stored therefore moves on to later companies, and the result is empty once every listed
        /// company is done for that date.
        /// </summary>
        public System.Data.DataTable ConsultaGridCompanysDeBackupPartesDeTrabajo(DateTime fecha, int numCompaniesBackup = 3)
        {
            // TOP takes its count from a parameter, so the batch size can change without changing
            // the SQL. ORDER BY ID_COMPANY makes the batch repeatable: with a count of 3,
            // companies 5, 9 and 12 are returned before 20. Companies whose backup row for the
            // date has another ESTADO value are still picked.
            string consulta = @"SELECT TOP (@NUM_COMPANIES_BACKUP) 
	                                * 
                                FROM  
	                                AUTH A
                                WHERE 
	                                A.ID_COMPANY NOT IN (
		                                SELECT ID_COMPANY
		                                FROM COMPANY_PARTE_TRABAJO_BACKUP
		                                WHERE FECHA = @FECHA
		                                AND ESTADO = 1
	                                )
	                                AND A.ID_SERVIDOR IN (
		                                1082,
		                                1083,
		                                1084,
		                                1085,
		                                1086,
		                                1092,
		                                1094
	                                ) ORDER BY ID_COMPANY ASC ";

            ListaParamsProc lstPar = new ListaParamsProc();
            // The value is sent as SqlDbType.Date, so only the date part is compared with
            // COMPANY_PARTE_TRABAJO_BACKUP.FECHA. Any time of day in fecha plays no part.
            lstPar.Add("FECHA", SqlDbType.Date, fecha);
            lstPar.Add("NUM_COMPANIES_BACKUP", SqlDbType.Int, numCompaniesBackup);
            System.Data.DataTable lDatos = InterfaceSQL.EjecutarConsultaSQL(consulta, lstPar, null, Globals.sqlConnAuth);
            return lDatos;
        }
        /// <summary>
        /// Converts the ConsultaGrid result into Auth objects, one per row and in the same order.
        /// </summary>
        public System.Collections.Generic.List<Auth> CargarGrid()
        {
            Auth lItem;
            System.Collections.Generic.List<Auth> lstItems = new List<Auth>();
            foreach (System.Data.DataRow fila in ConsultaGrid().Rows)
            {
                lItem = new Auth();
                lItem.LlenaDatos(fila);
                lstItems.Add(lItem);
            }

            return lstItems;
        }

        /// <summary>
        /// Always returns an Auth, never null. When no row matches, the object is left as the Auth
        /// constructor made it. Each row found is loaded into the same object, so if several rows
        /// came back the last one would win.
        /// </summary>
        public Auth CargarFicha(int ID_COMPANY)
        {
            Auth lItem = new Auth();
            foreach (System.Data.DataRow fila in ConsultaFicha(ID_COMPANY).Rows)
            {
                lItem.LlenaDatos(fila);
            }

            return lItem;
        }

        /// <summary>
        /// Reports whether an AUTH row with this ID exists, by checking whether the lookup returned
        /// at least one row. Query failures are rethrown with the type-name prefix, so they are
        /// never turned into false.
        /// </summary>
        public Boolean Existe(int ID_COMPANY)
        {
            DataTable lDatos;

            // Llenado de parámetros
            ListaParamsProc lstPar = new ListaParamsProc();

            string sConsulta = @"SELECT ID_COMPANY FROM AUTH WHERE ID_COMPANY = @ID_COMPANY;";

            // Ejecutamos la consulta
            try
            {
                lstPar.Add("ID_COMPANY", SqlDbType.Int, ID_COMPANY);
                lDatos = InterfaceSQL.EjecutarConsultaSQL(sConsulta, lstPar, null, Globals.sqlConnAuth, true);
            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }

            // Zero rows means the ID is absent; one or more rows means it exists.
            if (lDatos.Rows.Count == 0)
                return false;

            return true;
        }

        /// <summary>
        /// Same check as Existe, but by company code, matched exactly against COD_EMP. Whether case
        /// matters depends on the column's collation, since none is given here.
        /// </summary>
        public Boolean ExisteCodEmpresa(String COD_EMPRESA)
        {
            DataTable lDatos;

            // Llenado de parámetros
            ListaParamsProc lstPar = new ListaParamsProc();

            string sConsulta = @"SELECT ID_COMPANY FROM AUTH WHERE COD_EMP = @COD_EMPRESA;";

            // Ejecutamos la consulta
            try
            {
                // The code is sent as VarChar here, whereas the other text lookups in this class
                // send NVarChar.
                lstPar.Add("COD_EMPRESA", SqlDbType.VarChar, COD_EMPRESA);
                lDatos = InterfaceSQL.EjecutarConsultaSQL(sConsulta, lstPar, null, Globals.sqlConnAuth, true);
            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }

            if (lDatos.Rows.Count == 0)
                return false;

            return true;
        }

        /// <summary>
        /// Returns the highest ID below 900000, or 0 when there is none. It returns the current
        /// maximum, so a caller that wants a new ID must add to it.
        /// </summary>
        public int RecuperaId()
        {
            // MAX over no rows still yields a single row, but its value is NULL.
            string sConsulta = @"SELECT 
	                                MAX(ID_COMPANY) AS MAX_REG 
                                FROM 
	                                AUTH
                                WHERE 
	                                ID_COMPANY < 900000; ";

            DataTable lDatos;

            // Ejecutamos la consulta
            try
            {
                lDatos = InterfaceSQL.EjecutarConsultaSQL(sConsulta, null, null, Globals.sqlConnAuth, true);
            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }

            // Recuperamos los datos
            foreach (DataRow fila in lDatos.Rows)
            {
                // A NULL maximum arrives as DBNull, whose ToString() is an empty string; the
                // method then returns 0. Otherwise the text is parsed, so a maximum of 1234 comes
                // back as 1234.
                string RegRec = fila["MAX_REG"].ToString();
                if (RegRec == string.Empty) return 0;
                return Convert.ToInt32(RegRec);
            }


            // Reached only if the table came back with no rows at all.
            return 0;
        }

        /// <summary>
        /// Returns the highest ID above 900000, falling back to 900000 when there is none. The
        /// fallback is the lower bound of the range, not an ID that exists.
        /// </summary>
        public int RecuperaIdFormacion()
        {
            string sConsulta = @"SELECT 
	                                MAX(ID_COMPANY) AS MAX_REG 
                                FROM 
	                                AUTH
                                WHERE 
	                                ID_COMPANY > 900000; ";

            DataTable lDatos;

            // Ejecutamos la consulta
            try
            {
                lDatos = InterfaceSQL.EjecutarConsultaSQL(sConsulta, null, null, Globals.sqlConnAuth, true);
            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }

            // Recuperamos los datos
            foreach (DataRow fila in lDatos.Rows)
            {
                // Convert.ToString turns DBNull into an empty string, which is how the "no record
                // in this range" case is detected.
                string RegRec = Convert.ToString(fila["MAX_REG"]);
                if (RegRec == string.Empty) return 900000;
                return Convert.ToInt32(RegRec);
            }

            return 900000;
        }

        /// <summary>
        /// Returns the connection string and type of the storage server assigned to the company.
        /// The result is empty when the company does not exist or has no matching storage server,
        /// because this is an inner join.
        /// </summary>
        public System.Data.DataTable RecuperaServidorAlmacenamiento(int ID_COMPANY)
        {
            DataTable lDatos;

            // Llenado de parámetros
            ListaParamsProc pProcedimiento = new ListaParamsProc();

            string sConsulta = @"SELECT 
	                                CAD_CONN, 
	                                TIPO
                                FROM 
	                                SERVIDORES_ALMACENAMIENTO SA 
	                                JOIN AUTH A ON (SA.ID = A.ID_SERVIDOR_ALMACENAMIENTO)
                                WHERE 
	                                A.ID_COMPANY = @ID_COMPANY ";

            // Ejecutamos la consulta
            try
            {
                pProcedimiento.Add("ID_COMPANY", SqlDbType.Int, ID_COMPANY);
                lDatos = InterfaceSQL.EjecutarConsultaSQL(sConsulta, pProcedimiento, null, Globals.sqlConnAuth, false);
            }
            catch (Exception e)
            {
                // Unlike most methods here, the rethrown message has no _sOrigenError prefix.
                throw new Exception(e.Message);
            }

            return lDatos;
        }

        /// <summary>
        /// Same lookup as RecuperaServidorAlmacenamiento, but it follows the ID_SERVIDOR_OV column
        /// and returns only CAD_CONN.
        /// </summary>
        public System.Data.DataTable RecuperaServidorOV(int ID_COMPANY)
        {
            DataTable lDatos;

            // Llenado de parámetros
            ListaParamsProc pProcedimiento = new ListaParamsProc();

            string sConsulta = @"SELECT 
	                                CAD_CONN 
                                FROM 
	                                SERVIDORES_ALMACENAMIENTO SA 
	                                JOIN AUTH A ON (SA.ID = A.ID_SERVIDOR_OV)
                                WHERE 
	                                A.ID_COMPANY = @ID_COMPANY ";

            // Ejecutamos la consulta
            try
            {
                pProcedimiento.Add("ID_COMPANY", SqlDbType.Int, ID_COMPANY);
                lDatos = InterfaceSQL.EjecutarConsultaSQL(sConsulta, pProcedimiento, null, Globals.sqlConnAuth, false);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }

            return lDatos;
        }

        /// <summary>
        /// Returns the fleet number of a company. A missing company, a NULL value, more than one
        /// row or any exception all give 0, so a caller cannot tell these cases apart from a real
        /// 0.
        /// </summary>
        public int RecuperaNumeroFlota(int ID_COMPANY)
        {
            DataTable lDatos;

            // Llenado de parámetros
            ListaParamsProc pProcedimiento = new ListaParamsProc();

            string sConsulta = @"SELECT NUMERO_FLOTA FROM AUTH WHERE ID_COMPANY = @ID_COMPANY";

            // Ejecutamos la consulta
            try
            {
                pProcedimiento.Add("ID_COMPANY", SqlDbType.Int, ID_COMPANY);
                lDatos = InterfaceSQL.EjecutarConsultaSQL(sConsulta, pProcedimiento, null, Globals.sqlConnAuth, false);
                int numeroFlota = 0;
                // The value is converted only when exactly one row came back and it is not DBNull.
                // Two rows would also give 0.
                if (lDatos.Rows.Count == 1 && lDatos.Rows[0]["NUMERO_FLOTA"] != DBNull.Value)
                    numeroFlota = Convert.ToInt32(lDatos.Rows[0]["NUMERO_FLOTA"]);
                return numeroFlota;
            }
            catch (Exception)
            {
                // Every failure, including a failed connection or conversion, is swallowed here
                // and reported as 0.
                return 0;
            }
        }

        /// <summary>
        /// Builds the driver-access billing list for a date range. It returns one row per active,
        /// non-test company, with the count of distinct users who logged VOLCANO_DRIVER entries and
        /// that count multiplied by PRECIO_CONDUCTOR_DRIVER.
        /// </summary>
        public DataTable ConsultaAccesoDriver(DateTime FechaIni, DateTime FechaFin) { 

            DataTable lDatos;

            // Consulta de acceso DRIVER en un rango de fechas  
            ListaParamsProc pProcedimiento = new ListaParamsProc();

            // The log filters sit inside the LEFT JOIN's ON clause, so companies with no access
            // still appear, with NUM_ACCESOS 0 and TOTAL 0. For example, 4 distinct users at a
            // price of 2.5 give a TOTAL of 10. In LIKE, '_' matches any single character, so these
            // patterns exclude more than the literal underscore. Only companies whose FECHA_EXP is
            // today or later are listed. The TNA subquery keeps users with more than 2 distinct
            // access days, but none of its columns are selected.
            string sConsulta = @"SELECT 
	                                A.ID_COMPANY, 
	                                A.COD_EMP, 
	                                A.COD_CLIENTE_OBMERIX, 
	                                COUNT(DISTINCT(L.USUARIO)) AS NUM_ACCESOS, 
	                                A.PRECIO_CONDUCTOR_DRIVER, 
	                                COUNT(DISTINCT(L.USUARIO)) * A.PRECIO_CONDUCTOR_DRIVER AS TOTAL
                                FROM 
	                                AUTH A 
	                                LEFT JOIN LOG_OV L ON(
                                        A.ID_COMPANY = L.ID_COMPANY 
                                        AND L.TIPO = 'VOLCANO_DRIVER'
                                        AND L.FECHA_HORA >= @FECHA_INI
                                        AND L.FECHA_HORA <= @FECHA_FIN
                                    )
	                                LEFT JOIN (
		                                SELECT 
			                                L.ID_COMPANY,
			                                L.USUARIO,
			                                COUNT(
				                                DISTINCT(CONCAT(L.USUARIO, CAST(L.FECHA_HORA AS DATE)))
			                                ) AS DIAS_ACCESOS
		                                FROM 
			                                LOG_OV L
		                                WHERE 
			                                L.TIPO = 'VOLCANO_DRIVER'
                                            AND L.FECHA_HORA >= @FECHA_INI
                                            AND L.FECHA_HORA <= @FECHA_FIN
		                                GROUP BY 
			                                L.ID_COMPANY,
			                                L.USUARIO
		                                HAVING 
			                                COUNT(
				                                DISTINCT(CONCAT(L.USUARIO, CAST(L.FECHA_HORA AS DATE)))
			                                ) > 2
	                                ) AS TNA ON(
		                                TNA.ID_COMPANY = L.ID_COMPANY
		                                AND TNA.USUARIO = L.USUARIO
	                                )
                                WHERE 
	                                COD_EMP NOT LIKE '%FORMACION_%'
	                                AND COD_EMP NOT LIKE '%DEMO_%'
	                                AND COD_EMP NOT LIKE '%DESARROLLO%'
	                                AND A.FECHA_EXP >= CAST(GETDATE() AS DATE)
                                GROUP BY 
	                                A.ID_COMPANY, 
	                                A.COD_EMP, 
	                                A.COD_CLIENTE_OBMERIX, 
	                                A.PRECIO_CONDUCTOR_DRIVER
                                ORDER BY 
	                                A.COD_EMP ASC ";

            // Ejecutamos la consulta
            try
            {
                 
                // Both bounds are inclusive (>= and <=). If FechaFin has a time of 00:00, entries
                // later on that day are left out.
                pProcedimiento.Add("FECHA_INI", SqlDbType.DateTime, FechaIni);
                pProcedimiento.Add("FECHA_FIN", SqlDbType.DateTime, FechaFin);
                lDatos = InterfaceSQL.EjecutarConsultaSQL(sConsulta, pProcedimiento, null, Globals.sqlConnAuth, false);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            
            return lDatos; 
        }

        /// <summary>
        /// Builds the location-service billing list. For each company it counts the distinct
        /// vehicles that reported more than the minimum number of positions in the range, and
        /// multiplies that count by PRECIO_VEHICULO_LOCALIZA.
        /// </summary>
        public DataTable ConsultaUsoLocaliza(DateTime FechaIni, DateTime FechaFin)
        {

            DataTable lDatos;

            // Consulta de vehículos y posiciones comprobanda en un rango de fecha 
            ListaParamsProc pProcedimiento = new ListaParamsProc();

            // The positions are read from another database through a four-part name, so the query
            // depends on that linked server being reachable. BETWEEN includes both ends of the
            // range. Because of the LEFT JOIN, every company is listed, and those without
            // qualifying vehicles get a count and total of 0.
            string sConsulta = @"SELECT 
	                                A.ID_COMPANY, 
	                                A.COD_EMP, 
	                                A.COD_CLIENTE_OBMERIX, 
	                                COUNT(DISTINCT(LOC.COD_VEHICULO)) AS NUM_VEHICULOS, 
	                                A.PRECIO_VEHICULO_LOCALIZA, 
	                                COUNT(DISTINCT(LOC.COD_VEHICULO)) * A.PRECIO_VEHICULO_LOCALIZA AS TOTAL_LOCALIZA
                                FROM 
	                                AUTH A 	                                
	                                LEFT JOIN (
		                                SELECT 
				                                LOC.ID_COMPANY, 
				                                LOC.COD_VEHICULO, 
				                                COUNT(*) AS NUM_POSICIONES 
		                                FROM 
			                                [LinkedGestAuto_Spain_MobileGPS].[GestAuto_Spain_MobileGPS].[dbo].[VEHICULO_LOCALIZACION] LOC 
		                                WHERE
				                                LOC.FECHA_HORA BETWEEN @FECHA_INI AND @FECHA_FIN 
		                                GROUP BY 
				                                LOC.ID_COMPANY, 
				                                LOC.COD_VEHICULO 
		                                HAVING COUNT(*) > @NUM_POSICIONES_MIN
	                                ) LOC ON(A.ID_COMPANY = LOC.ID_COMPANY)
                                GROUP BY 
	                                A.ID_COMPANY, 
	                                A.COD_EMP, 
	                                A.COD_CLIENTE_OBMERIX, 
	                                A.PRECIO_VEHICULO_LOCALIZA
                                ORDER BY 
	                                A.COD_EMP ASC ";

            // Ejecutamos la consulta
            try
            {
                pProcedimiento.Add("FECHA_INI", SqlDbType.DateTime, FechaIni);
                pProcedimiento.Add("FECHA_FIN", SqlDbType.DateTime, FechaFin);
                // The HAVING test is strictly greater, so a vehicle with 51 positions in the range
                // is counted and one with exactly 50 is not.
                pProcedimiento.Add("NUM_POSICIONES_MIN", SqlDbType.Int, 50);
                lDatos = InterfaceSQL.EjecutarConsultaSQL(sConsulta, pProcedimiento, null, Globals.sqlConnAuth, false);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }

            return lDatos;
        }
        /// <summary>
        /// Lists each company's alarm prices together with a 1/0 flag telling whether it has an
        /// unexpired row for module 41.
        /// </summary>
        public DataTable ConsultaPreciosAlarm()
        {

            DataTable lDatos;

            ListaParamsProc pProcedimiento = new ListaParamsProc();

            // The module and expiry conditions are in the ON clause, so companies without the
            // module stay in the result with TIENE_ALARM_ACTIVADO = 0. Moving them to a WHERE
            // clause would drop those companies. The expiry is compared with GETDATE(), which
            // includes the time, so a module expiring earlier today already counts as inactive.
            string sConsulta = @"SELECT 
	                                A.ID_COMPANY, 
	                                A.PRECIO_BASE_ALARM, 
	                                A.PRECIO_LLAMADA_ALARM,
	                                CASE 
		                                WHEN MA.ID_MODULO IS NOT NULL THEN 1 
		                                ELSE 0 
	                                END AS TIENE_ALARM_ACTIVADO
                                FROM 
	                                AUTH A 
	                                LEFT JOIN MODULOS_ACCESO MA ON(
		                                A.ID_COMPANY = MA.ID_COMPANY 
		                                AND MA.ID_MODULO = 41
		                                AND MA.FECHA_EXPIRACION >= GETDATE()
	                                ) ";

            // Ejecutamos la consulta
            try
            {
                lDatos = InterfaceSQL.EjecutarConsultaSQL(sConsulta, pProcedimiento, null, Globals.sqlConnAuth, true);
            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }
            return lDatos;
        }
        /// <summary>
        /// Lists the raw VOLCANO_DRIVER log entries for a date range, newest first, with both range
        /// ends inclusive.
        /// </summary>
        public DataTable ConsultaListadoDriver(DateTime FechaIni, DateTime FechaFin)
        {

            DataTable lDatos;

            ListaParamsProc pProcedimiento = new ListaParamsProc();

            string sConsulta = @"SELECT   
	                                ID, 
	                                USUARIO, 
	                                FECHA_HORA, 
	                                INFO
                                FROM 
	                                LOG_OV 
                                WHERE 
	                                ID_COMPANY = @ID_COMPANY 
	                                AND FECHA_HORA >= @FECHA_INI 
	                                AND FECHA_HORA <= @FECHA_FIN 
	                                AND TIPO = 'VOLCANO_DRIVER'
                                ORDER BY 
	                                FECHA_HORA DESC";

            // Ejecutamos la consulta
            try
            {
                // The company comes from Globals.ID_COMPANY, not from an argument, so the result
                // depends on whichever company is current in Globals when this is called.
                pProcedimiento.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                pProcedimiento.Add("FECHA_INI", SqlDbType.DateTime, FechaIni);
                pProcedimiento.Add("FECHA_FIN", SqlDbType.DateTime, FechaFin);
                lDatos = InterfaceSQL.EjecutarConsultaSQL(sConsulta, pProcedimiento, null, Globals.sqlConnAuth, false);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }

            return lDatos;
        }
        /// <summary>
        /// Reports, for each company and user, the latest VOLCANO log entry within the last dias
        /// days and the highest INFO value seen. The row is marked 'ACTUALIZADO' when that INFO is
        /// at least the given version.
        /// </summary>
        public DataTable ConsultaEstadoActualizacion(String version, int dias)
        {

            DataTable lDatos;

            ListaParamsProc pProcedimiento = new ListaParamsProc();

            // The inner query groups by company, user and INFO, and the outer one keeps the
            // largest FECHA_HORA and INFO per user. INFO and @VERSION are compared as text.
            // DATEDIFF(DAY, ...) counts day boundaries crossed, so an entry made late yesterday is
            // 1 day old, and dias = 0 keeps only today's entries. Entries whose user is 'VOLCANO'
            // or whose INFO is NULL are skipped.
            string sConsulta = @"SELECT 
	                                * 
                                FROM 
	                                (
		                                SELECT 
			                                COD_EMP AS COMPANY,
			                                USUARIO,
			                                MAX(FECHA_HORA) AS FECHA_HORA,
			                                MAX(INFO) AS VERSION,
			                                CASE 
				                                WHEN MAX(INFO) >= @VERSION THEN 'ACTUALIZADO'
				                                ELSE ''
			                                END AS ESTADO
		                                FROM 
			                                (
				                                SELECT 
					                                A.COD_EMP,
					                                L.USUARIO,
					                                MAX(L.FECHA_HORA) AS FECHA_HORA,
					                                L.INFO
				                                FROM 
					                                LOG_OV L
					                                JOIN AUTH A ON (L.ID_COMPANY = A.ID_COMPANY)
				                                WHERE 
					                                L.TIPO = 'VOLCANO'
					                                AND USUARIO <> 'VOLCANO'
					                                AND INFO IS NOT NULL
					                                AND DATEDIFF(DAY, L.FECHA_HORA, GETDATE()) <= @DIAS
				                                GROUP BY 
					                                A.COD_EMP,
					                                L.USUARIO,
					                                L.INFO
			                                ) AS SUBQUERY
		                                GROUP BY 
			                                COD_EMP,
			                                USUARIO
	                                ) AS SUB ORDER BY VERSION DESC, FECHA_HORA DESC ";

            // Ejecutamos la consulta
            try
            {
                pProcedimiento.Add("VERSION", SqlDbType.NVarChar, version);
                pProcedimiento.Add("DIAS", SqlDbType.Int, dias);
                lDatos = InterfaceSQL.EjecutarConsultaSQL(sConsulta, pProcedimiento, null, Globals.sqlConnAuth, false);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }

            return lDatos;
        }

        /// <summary>
        /// Searches companies by part of their code, ignoring case and accents, and returns ID,
        /// code and server description ordered by code. An empty EMPRESA lists every company.
        /// </summary>
        public DataTable BuscarNombreEmpresa(string EMPRESA)
        {

            DataTable lDatos;

            // Llenado de parámetros
            ListaParamsProc pProcedimiento = new ListaParamsProc();

            string sConsulta = @"SELECT 
	                                A.ID_COMPANY AS ID, 
	                                A.COD_EMP AS EMPRESA,
	                                S.DESCRIPCION AS SERVIDOR
                                FROM 
	                                AUTH A 
	                                LEFT JOIN SERVIDORES S ON(A.ID_SERVIDOR = S.ID)
                                {FILTROS} 
                                ORDER BY 
	                                A.COD_EMP ASC ";

            // Ejecutamos la consulta
            try
            {
                string sFiltro = string.Empty;

                // Only a non-empty search adds both the parameter and the WHERE clause. An empty
                // string leaves {FILTROS} blank, so there is no filter.
                if (EMPRESA != string.Empty)
                {
                    pProcedimiento.Add("EMPRESA", SqlDbType.NVarChar, EMPRESA);
                    // The search text is passed as a parameter and wrapped in '%' inside SQL, so
                    // "ana" matches any code containing it. Both sides use the same CI_AI
                    // collation, so a search for "jose" also finds "JOSÉ".
                    sFiltro += "WHERE A.COD_EMP COLLATE Latin1_General_CI_AI LIKE '%'+@EMPRESA+'%' COLLATE Latin1_General_CI_AI ";
                }

                // The placeholder must be replaced before execution in every case, including the
                // empty one, or "{FILTROS}" would be sent as literal SQL text.
                sConsulta = sConsulta.Replace("{FILTROS}", sFiltro);

                lDatos = InterfaceSQL.EjecutarConsultaSQL(sConsulta, pProcedimiento, null, Globals.sqlConnAuth);
            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }

            return lDatos;
        }

        /// <summary>
        /// Looks up one company by exact code and returns its ID, code and server description. The
        /// server column is NULL when the company has no server, and the table is empty when the
        /// code does not match.
        /// </summary>
        public DataTable RecuperaNombreServidor(string EMPRESA)
        {
            DataTable lDatos;

            // Llenado de parámetros
            ListaParamsProc pProcedimiento = new ListaParamsProc();

            string sConsulta = @"SELECT 
	                                ID_COMPANY, 
	                                A.COD_EMP AS EMPRESA,
	                                S.DESCRIPCION AS SERVIDOR
                                FROM 
	                                AUTH A 
	                                LEFT JOIN SERVIDORES S ON(A.ID_SERVIDOR = S.ID)
                                WHERE 
	                                A.COD_EMP = @EMPRESA ";

            // Ejecutamos la consulta
            try
            {
                pProcedimiento.Add("EMPRESA", SqlDbType.NVarChar, EMPRESA);
                lDatos = InterfaceSQL.EjecutarConsultaSQL(sConsulta, pProcedimiento, null, Globals.sqlConnAuth, false);
            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }

            return lDatos;
        }

    }
}
