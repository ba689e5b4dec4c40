/*
 * Queries SERV_RUTA_PARADA, the stops of a route keyed by COD_SERV_RUTA and NUM_PARADA. Some
 * queries join SERV_RUTA_PARADA_USUARIO and CLIENTE_USUARIO to count or list the people assigned
 * to each stop. Every method fills a ListaParamsProc with Globals.ID_COMPANY and its own keys,
 * then runs SQL through InterfaceSQL.EjecutarConsultaSQL with the inherited TRANS. Grid and print
 * queries sort stops by time of day. CargarGrid and CargarFicha turn the query rows into
 * ServRutaParada entities through LlenaDatos. ServRutaParada.Insert calls RecuperaId, after
 * copying in its own TRANS, to number a new stop.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Capa_Negocio
{
    /// <summary>
    /// Clase de consultas para los registros de la tabla SERV_RUTA_PARADA
    /// </summary>
    public class ConsultaServRutaParada : ObjetoTransaccional
    {
        #region "Atributos"

        /// <summary>
        /// Full runtime type name captured by Init. It is placed in front of the message of every
        /// query error this class rethrows.
        /// </summary>
        private string _sOrigenError;

        #endregion "Atributos"

        #region "Constructor"

        /// <summary>
        /// Constructor base de la clase ConsultaServRutaParada.
        /// </summary>
        public ConsultaServRutaParada()
        {
            Init();
        }

        #endregion "Constructor"

        private void Init()
        {
            _sOrigenError = this.GetType().ToString();
        }

        #region "Métodos Públicos"

        /// <summary>
        /// Consulta para servir como DataSource de un Grid o
        /// Combo del mantenimiento de la tabla SERV_RUTA_PARADA.
        /// </summary>
        /// <returns>DataTable</returns>
        public DataTable ConsultaGrid()
        {
            DataTable oDataTable = null;
            ListaParamsProc oLista = new ListaParamsProc();
            try
            {
                oLista.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

                // The LEFT JOIN keeps stops that have nobody assigned. COUNT over SRPU.COD_USUARIO
                // skips the NULLs that such a join produces, so those stops show NUM_PERSONAS 0.
                // Every selected stop column is repeated in GROUP BY, so the count is taken per
                // stop rather than collapsing stops together.
                string consulta = "SELECT SRP.COOR_X, SRP.COOR_Y, SRP.NUM_PARADA, SRP.HORA_PARADA, SRP.LUGAR_PARADA, SRP.POBLACION, COUNT(SRPU.COD_USUARIO) AS NUM_PERSONAS, SRP.COD_SERV_RUTA, SRP.COD_PARADA " +
                                            "FROM SERV_RUTA_PARADA SRP " +
                                            "LEFT JOIN SERV_RUTA_PARADA_USUARIO SRPU ON (SRP.ID_COMPANY=SRPU.ID_COMPANY AND SRP.COD_SERV_RUTA=SRPU.COD_SERV_RUTA AND SRP.NUM_PARADA=SRPU.NUM_PARADA) " +
                                            "WHERE SRP.ID_COMPANY = @ID_COMPANY " +
                                            "GROUP BY SRP.COOR_X, SRP.COOR_Y, SRP.NUM_PARADA, SRP.HORA_PARADA, SRP.LUGAR_PARADA, SRP.POBLACION, SRP.COD_SERV_RUTA, SRP.COD_PARADA " +
                                            "ORDER BY SRP.COD_SERV_RUTA, CONVERT(NVARCHAR(5), SRP.HORA_PARADA, 108) ASC";
                // Rows are sorted by route and then by HORA_PARADA converted with style 108
                // (hh:mi:ss) and cut to five characters, giving hh:mi. Stops therefore order by
                // time of day alone, ignoring the date part and seconds. Because hours are
                // zero-padded, text order matches clock order, for example 07:05 before 13:40.
                oDataTable = InterfaceSQL.EjecutarConsultaSQL(consulta, oLista, TRANS);
            }
            catch (Exception exc)
            {
                throw new Exception((_sOrigenError + exc.Message));
            }

            return oDataTable;
        }

        /// <summary>
        /// Consulta para servir como DataSource de un Grid o
        /// Combo del mantenimiento de la tabla SERV_RUTA_PARADA.
        /// </summary>
        /// <returns>DataTable</returns>
        public DataTable ConsultaGrid(int CodServRuta)
        {
            DataTable oDataTable = null;
            ListaParamsProc oLista = new ListaParamsProc();
            try
            {
                oLista.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                oLista.Add("COD_SERV_RUTA", SqlDbType.Int, CodServRuta);

                // Same stop grid limited to one route, so only the time ordering is applied.
                // CargarGrid maps these rows, and columns this SELECT leaves out, such as
                // NUM_PLAZAS or KMS_ENTRE_PARADA, keep their Init defaults in the resulting
                // entities.
                string consulta = "SELECT SRP.COOR_X, SRP.COOR_Y, SRP.NUM_PARADA, SRP.HORA_PARADA, SRP.LUGAR_PARADA, SRP.POBLACION, COUNT(SRPU.COD_USUARIO) AS NUM_PERSONAS, SRP.COD_SERV_RUTA, SRP.COD_PARADA " +
                                            "FROM SERV_RUTA_PARADA SRP " +
                                            "LEFT JOIN SERV_RUTA_PARADA_USUARIO SRPU ON (SRP.ID_COMPANY=SRPU.ID_COMPANY AND SRP.COD_SERV_RUTA=SRPU.COD_SERV_RUTA AND SRP.NUM_PARADA=SRPU.NUM_PARADA) " +
                                            "WHERE SRP.ID_COMPANY = @ID_COMPANY " +
                                            " AND SRP.COD_SERV_RUTA=@COD_SERV_RUTA " +
                                            "GROUP BY SRP.COOR_X, SRP.COOR_Y, SRP.NUM_PARADA, SRP.HORA_PARADA, SRP.LUGAR_PARADA, SRP.POBLACION, SRP.COD_SERV_RUTA, SRP.COD_PARADA " +
                                            "ORDER BY CONVERT(NVARCHAR(5), SRP.HORA_PARADA, 108) ASC";
                oDataTable = InterfaceSQL.EjecutarConsultaSQL(consulta, oLista, TRANS);
            }
            catch (Exception exc)
            {
                throw new Exception((_sOrigenError + exc.Message));
            }

            return oDataTable;
        }


        /// <summary>
        /// Consulta para servir como DataTable para las impresiones
        /// </summary>
        /// <returns>DataTable</returns>
        public DataTable DataTableImpresionparadas(int CodServRuta, bool ImprimirAlumnos)
        {
            DataTable oDataTable = null;
            ListaParamsProc oLista = new ListaParamsProc();
            try
            {
                oLista.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                oLista.Add("COD_SERV_RUTA", SqlDbType.Int, CodServRuta);

                // When pupils are included, the inner joins yield one row per person assigned to a
                // stop. A stop with three people appears three times, and a stop with nobody is
                // left out. NOMBRE is the user's name alone when CURSO is NULL or empty, otherwise
                // the name followed by the course in parentheses, for example N and C give "N
                // (C)". HORA_PARADA comes back already formatted as hh:mi text.
                string consulta = "SELECT CONVERT(NVARCHAR(5), S.HORA_PARADA, 108) AS HORA_PARADA, S.LUGAR_PARADA,S.POBLACION,S.NUM_PLAZAS, S.NUM_PLAZAS_DIS,S.COOR_X,S.COOR_Y, CASE WHEN CU.CURSO IS NULL OR CU.CURSO = '' THEN CU.NOMBRE ELSE CONCAT(CU.NOMBRE,' (',CU.CURSO,')') END AS NOMBRE,  CU.TELEF_1 " +
                                "FROM SERV_RUTA_PARADA S " +
                                "JOIN SERV_RUTA_PARADA_USUARIO PU ON " +
                                "	(S.ID_COMPANY=PU.ID_COMPANY AND S.COD_SERV_RUTA=PU.COD_SERV_RUTA AND S.NUM_PARADA=PU.NUM_PARADA) " +
                                "JOIN CLIENTE_USUARIO CU ON " +
                                "   (PU.ID_COMPANY=CU.ID_COMPANY AND PU.COD_USUARIO=CU.COD_USUARIO) " +
                                "WHERE S.ID_COMPANY = @ID_COMPANY AND S.COD_SERV_RUTA=@COD_SERV_RUTA " +
                                "ORDER BY CONVERT(NVARCHAR(5), S.HORA_PARADA, 108) ASC";

                // Without pupils, the query is replaced by a plain stop list that has one row per
                // stop, empty stops included, with the same time ordering. The two parameters
                // added above serve both versions of the query.
                if (!ImprimirAlumnos)
                {
                    consulta = "SELECT CONVERT(NVARCHAR(5), S.HORA_PARADA, 108) AS HORA_PARADA, S.LUGAR_PARADA,S.POBLACION,S.NUM_PLAZAS,S.NUM_PLAZAS_DIS,S.COOR_X,S.COOR_Y " +
                                "FROM SERV_RUTA_PARADA S " +
                                "WHERE S.ID_COMPANY=@ID_COMPANY AND S.COD_SERV_RUTA=@COD_SERV_RUTA " +
                                "ORDER BY CONVERT(NVARCHAR(5), S.HORA_PARADA, 108) ASC";

                    
                }

                oDataTable = InterfaceSQL.EjecutarConsultaSQL(consulta, oLista, TRANS);
            }
            catch (Exception exc)
            {
                throw new Exception((_sOrigenError + exc.Message));
            }
            return oDataTable;
        }

        /// <summary>
        /// Consulta de los campos para ocupar una ficha del mantenimiento de la tabla SERV_RUTA_PARADA.
        /// </summary>
        /// <returns>DataTable</returns>
        public DataTable ConsultaFicha(int CodServRuta, int NumParada)
        {
            DataTable dtbl;
            ListaParamsProc oLista = new ListaParamsProc();
            try
            {
                oLista.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                oLista.Add("COD_SERV_RUTA", SqlDbType.Int, CodServRuta);
                oLista.Add("NUM_PARADA", SqlDbType.Int, NumParada);
                // Full key lookup that returns all columns, so CargarFicha can fill every entity
                // field that LlenaDatos maps.
                string consulta = "SELECT * FROM SERV_RUTA_PARADA WHERE ID_COMPANY = @ID_COMPANY AND COD_SERV_RUTA=@COD_SERV_RUTA AND NUM_PARADA=@NUM_PARADA";
                        

                 dtbl = InterfaceSQL.EjecutarConsultaSQL(consulta, oLista, TRANS);
            }
            catch (Exception exc)
            {
                throw new Exception((_sOrigenError + exc.Message));
            }

            return dtbl;
        }
        #endregion "Métodos Públicos"

        #region "Consultas propias POCO"

        /// <summary>
        /// Consulta Linq para cargar los datos de un mantenimiento y devolver una lista de datos.
        /// </summary>
        /// <returns>List</returns>
        public List<ServRutaParada> CargarGrid(int CodServRuta)
        {
            ServRutaParada oServRutaParada;
            List<ServRutaParada> oLista = new List<ServRutaParada>();
            // Entities are built from the route-filtered grid. LlenaDatos has no check for
            // NUM_PERSONAS, so the per-stop head count from that query is not kept on the
            // entities.
            foreach (DataRow dr in ConsultaGrid(CodServRuta).Rows)
            {
                oServRutaParada = new ServRutaParada();
                oServRutaParada.LlenaDatos(dr);
                oLista.Add(oServRutaParada);
            }
            return oLista;
        }

        /// <summary>
        /// Consulta Linq para cargar los datos de un mantenimiento y devolver la entidad correspondiente.
        /// </summary>
        /// <returns>ServRutaParada</returns>
        public ServRutaParada CargarFicha(int CodServRuta, int NumParada)
        {
            // When no stop matches, the constructor defaults are returned, for example NUM_PARADA
            // 0 and VISIBLE_ENRUTA true. Callers therefore need to inspect a field rather than
            // test for null.
            ServRutaParada oServRutaParada = new ServRutaParada();
            foreach (DataRow dr in ConsultaFicha(CodServRuta, NumParada).Rows)
            {
                oServRutaParada.LlenaDatos(dr);
            }
            return oServRutaParada;
        }

        /// <summary>
        /// Consulta para derminar si existe un registro con la clave correspondiente.
        /// </summary>
        /// <returns>bool</returns>
        public bool Existe(int iKey)
        {
            // Matches on the route only, not on a single stop. It returns true when route iKey has
            // at least one stop for the current company.
            const string consulta = "SELECT COD_SERV_RUTA FROM SERV_RUTA_PARADA WHERE ID_COMPANY = @ID_COMPANY AND COD_SERV_RUTA=@COD_SERV_RUTA;";
            ListaParamsProc oLista = new ListaParamsProc();
            oLista.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            oLista.Add("COD_SERV_RUTA", SqlDbType.Int, iKey);
            DataTable dtDatos;

            try
            {
                dtDatos = InterfaceSQL.EjecutarConsultaSQL(consulta, oLista, TRANS);
            }
            catch (Exception exc)
            {
                throw new Exception((_sOrigenError + exc.Message));
            }

            if ((dtDatos.Rows.Count == 0))
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Consulta para recuperar el id secuencial máximo de SERV_RUTA_PARADA.
        /// </summary>
        /// <returns>int</returns>
        public int RecuperaId(int CodServRuta)
        {
            ListaParamsProc oLista = new ListaParamsProc();
            DataTable oDataTable;
            oLista.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            oLista.Add("COD_SERV_RUTA", SqlDbType.Int, CodServRuta);
            // Takes the highest NUM_PARADA within one route of the current company, so stop
            // numbers count up separately for each route.
            const string consulta = "SELECT MAX(NUM_PARADA) AS MAX_REG FROM SERV_RUTA_PARADA WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_RUTA=@COD_SERV_RUTA;";

            try
            {
                oDataTable = InterfaceSQL.EjecutarConsultaSQL(consulta, oLista, TRANS);
            }
            catch (Exception exc)
            {
                throw new Exception((_sOrigenError + exc.Message));
            }

            foreach (DataRow oRow in oDataTable.Rows)
            {
                // A route with no stops yields one row whose NULL reads as empty text, so 0 is
                // returned and Insert numbers the first stop 1. Stops 1, 2 and 5 give 5, so the
                // next insert gets 6.
                string sValor = oRow["MAX_REG"].ToString();
                if (sValor == string.Empty)
                {
                    return 0;
                }
                else
                {
                    return System.Convert.ToInt32(sValor);
                }
            }
            return 0;
        }

        /// <summary>
        /// Consulta para recuperar el número de pasajeros de la ruta correspondiente.
        /// </summary>
        /// <returns>int</returns>
        public int ContarPersonasParadasRuta(int CodServRuta)
        {
            // Counts assignment rows, not distinct people, so a user assigned to two stops of the
            // route counts twice. With no GROUP BY, a route with no stops or no assignments still
            // returns one row with TOTAL 0.
            string consulta = "SELECT COUNT(U.COD_USUARIO) AS TOTAL " +
                    "FROM SERV_RUTA S " +
                    "JOIN SERV_RUTA_PARADA P ON " +
                    "(S.ID_COMPANY = P.ID_COMPANY AND S.COD_SERV_RUTA=P.COD_SERV_RUTA) " +
                    "JOIN SERV_RUTA_PARADA_USUARIO U ON " +
                    "(P.ID_COMPANY=U.ID_COMPANY AND P.COD_SERV_RUTA=U.COD_SERV_RUTA AND P.NUM_PARADA=U.NUM_PARADA) " +
                    "WHERE S.ID_COMPANY=@ID_COMPANY AND S.COD_SERV_RUTA=@COD_SERV_RUTA";

            ListaParamsProc oLista = new ListaParamsProc();
            oLista.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            oLista.Add("COD_SERV_RUTA", SqlDbType.Int, CodServRuta);
            DataTable oDataTable = new DataTable();
            try
            {
                oDataTable = InterfaceSQL.EjecutarConsultaSQL(consulta, oLista, TRANS);
            }
            catch (Exception)
            {
            }
            foreach (DataRow oRow in oDataTable.Rows)
            {
                // COUNT never produces NULL, so TOTAL is the count itself. For example, 12
                // assignments return 12.
                string sValor = oRow["TOTAL"].ToString();
                if (sValor == string.Empty)
                {
                    return 0;
                }
                else
                {
                    return System.Convert.ToInt32(sValor);
                }
            }
            return 0;
        }


        /// <summary>
        /// Consulta para recuperar el id secuencial máximo de SERV_RUTA_PARADA.
        /// </summary>
        /// <returns>int</returns>
        public int RecuperaIdParada()
        {
            DataTable oDataTable;
            ListaParamsProc oLista = new ListaParamsProc();
            oLista.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            // Takes the highest NUM_PARADA over the whole table, across every route, rather than
            // within one route as RecuperaId does.
            const string consulta = "SELECT MAX(NUM_PARADA) AS MAX_REG FROM SERV_RUTA_PARADA;";

            try
            {
                oDataTable = InterfaceSQL.EjecutarConsultaSQL(consulta, oLista, TRANS);
            }
            catch (Exception exc)
            {
                throw new Exception((_sOrigenError + exc.Message));
            }

            foreach (DataRow oRow in oDataTable.Rows)
            {
                // Same NULL-to-0 handling as RecuperaId, so an empty table returns 0.
                string sValor = oRow["MAX_REG"].ToString();
                if (sValor == string.Empty)
                {
                    return 0;
                }
                else
                {
                    return System.Convert.ToInt32(sValor);
                }
            }
            return 0;
        }

        #endregion "Consultas propias POCO"
    }
}
