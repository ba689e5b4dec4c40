/*
 * Reads rows of SERV_RUTA_LINEA_REGULAR_RUTA_FOMENTO, always filtered by the company in
 * Globals.ID_COMPANY. Each query builds a ListaParamsProc and runs parameterized SQL through
 * InterfaceSQL.EjecutarConsultaSQL, passing the inherited TRANS each time. Any failure is rethrown
 * as a new Exception whose message starts with this class's type name. The DataTable queries
 * (ConsultaGrid, ConsultaFicha) feed the entity loaders (CargarGrid, CargarFicha), which map each
 * row with ServRutaLineaRegularRutaFomento.LlenaDatos. Existe and RecuperaId check whether a key
 * is present and find the current highest route number within one regular line. A caller that sets
 * TRANS first gets these reads inside its own transaction.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Capa_Negocio
{
    /// <summary>
    /// Clase de consultas para los registros de la tabla SERV_RUTA_LINEA_REGULAR_RUTA_FOMENTO
    /// </summary>
    public class ConsultaServRutaLineaRegularRutaFomento : ObjetoTransaccional
    {
        #region "Atributos"

        /// <summary>
        /// Holds the full runtime type name, set once by Init. Every catch block puts it in front
        /// of the caught message, so a rethrown error shows which query class raised it.
        /// </summary>
        private string _sOrigenError;

        #endregion "Atributos"

        #region "Constructor"

        /// <summary>
        /// Constructor base de la clase ConsultaServRutaLineaRegularRutaFomento.
        /// </summary>
        public ConsultaServRutaLineaRegularRutaFomento()
        {
            Init();
        }

        #endregion "Constructor"

        private void Init()
        {
            // GetType() returns the runtime type, so a class derived from this one would report
            // its own name here.
            _sOrigenError = this.GetType().ToString();
        }

        #region "Métodos Públicos"

        #region "Consultas genéricas para el mantenimiento"

        /// <summary>
        /// Consulta para servir como DataSource de un Grid o
        /// Combo del mantenimiento de la tabla SERV_RUTA_LINEA_REGULAR_RUTA_FOMENTO.
        /// </summary>
        /// <returns>DataTable</returns>
        public DataTable ConsultaGrid()
        {
            DataTable oDataTable = null;
            // Returns every column of every row for the current company, so LlenaDatos can fill
            // all the entity fields it maps.
            const string consulta = "SELECT * FROM SERV_RUTA_LINEA_REGULAR_RUTA_FOMENTO WHERE ID_COMPANY=@ID_COMPANY";

            ListaParamsProc oLista = new ListaParamsProc();
            // The company comes from the process-wide Globals.ID_COMPANY rather than from an
            // argument, so this method only ever returns the current company's rows.
            oLista.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            try
            {
                // TRANS is inherited from ObjetoTransaccional. If a caller set it before calling,
                // this read runs within the caller's transaction.
                oDataTable = InterfaceSQL.EjecutarConsultaSQL(consulta, oLista, TRANS);
            }
            catch (Exception exc)
            {
                // Any error from the query, whether connection or SQL, reaches the caller as a
                // plain Exception whose message is the type name followed directly by the original
                // message.
                throw new Exception((_sOrigenError + exc.Message));
            }

            return oDataTable;
        }

        /// <summary>
        /// Consulta para servir como DataSource de un Grid o
        /// Combo del mantenimiento de la tabla SERV_RUTA_LINEA_REGULAR_RUTA_FOMENTO.
        /// </summary>
        /// <param name="COD_SERV_RUTA_LINEA_REGULAR"></param>
        /// <returns>DataTable</returns>
        public DataTable ConsultaGrid(int COD_SERV_RUTA_LINEA_REGULAR)
        {
            DataTable oDataTable = null;
            // Narrows the grid to the fomento routes of a single regular line. No ORDER BY is
            // given, so row order is left to the database.
            const string consulta = "SELECT * FROM SERV_RUTA_LINEA_REGULAR_RUTA_FOMENTO WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_RUTA_LINEA_REGULAR=@COD_SERV_RUTA_LINEA_REGULAR";

            ListaParamsProc oLista = new ListaParamsProc();
            oLista.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            oLista.Add("COD_SERV_RUTA_LINEA_REGULAR", SqlDbType.Int, COD_SERV_RUTA_LINEA_REGULAR);
            try
            {
                oDataTable = InterfaceSQL.EjecutarConsultaSQL(consulta, oLista, TRANS);
            }
            catch (Exception exc)
            {
                throw new Exception((_sOrigenError + exc.Message));
            }

            return oDataTable;
        }

        /// <summary>
        /// Consulta de los campos para ocupar una ficha del mantenimiento de la tabla SERV_RUTA_LINEA_REGULAR_RUTA_FOMENTO.
        /// </summary>
        /// <param name="COD_SERV_RUTA_LINEA_REGULAR"></param>
        /// <param name="COD_SERV_RUTA_LINEA_REGULAR_RUTA_FOMENTO"></param>
        /// <returns>DataTable</returns>
        public DataTable ConsultaFicha(int COD_SERV_RUTA_LINEA_REGULAR, int COD_SERV_RUTA_LINEA_REGULAR_RUTA_FOMENTO)
        {
            DataTable oDataTable;
            ListaParamsProc oLista = new ListaParamsProc();
            try
            {
                oLista.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                oLista.Add("COD_SERV_RUTA_LINEA_REGULAR", SqlDbType.Int, COD_SERV_RUTA_LINEA_REGULAR);
                oLista.Add("COD_SERV_RUTA_LINEA_REGULAR_RUTA_FOMENTO", SqlDbType.Int, COD_SERV_RUTA_LINEA_REGULAR_RUTA_FOMENTO);
                // Filters on the full key (company, line and fomento route), so the caller gets
                // only the row or rows matching that exact combination.
                oDataTable = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM SERV_RUTA_LINEA_REGULAR_RUTA_FOMENTO WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_RUTA_LINEA_REGULAR=@COD_SERV_RUTA_LINEA_REGULAR AND COD_SERV_RUTA_LINEA_REGULAR_RUTA_FOMENTO=@COD_SERV_RUTA_LINEA_REGULAR_RUTA_FOMENTO;", oLista, TRANS);
            }
            catch (Exception exc)
            {
                throw new Exception((_sOrigenError + exc.Message));
            }
            return oDataTable;
        }

        #endregion "Consultas genéricas para el mantenimiento"

        #region "Consultas propias POCO"

        /// <summary>
        /// Consulta Linq para cargar los datos de un mantenimiento y devolver una lista de datos.
        /// </summary>
        /// <returns>List</returns>
        public List<ServRutaLineaRegularRutaFomento> CargarGrid()
        {
            ServRutaLineaRegularRutaFomento oServRutaLineaRegularRutaFomento;
            List<ServRutaLineaRegularRutaFomento> oLista = new List<ServRutaLineaRegularRutaFomento>();
            // Errors from ConsultaGrid propagate unchanged. A query with no rows gives an empty
            // list, because the list is created before the loop.
            foreach (DataRow dr in ConsultaGrid().Rows)
            {
                oServRutaLineaRegularRutaFomento = new ServRutaLineaRegularRutaFomento();
                // A new entity is created for each row, so no two list items share state.
                // LlenaDatos does the mapping from columns to properties.
                oServRutaLineaRegularRutaFomento.LlenaDatos(dr);
                oLista.Add(oServRutaLineaRegularRutaFomento);
            }
            return oLista;
        }

        /// <summary>
        /// Consulta Linq para cargar los datos de un mantenimiento y devolver una lista de datos.
        /// </summary>
        /// <param name="COD_SERV_RUTA_LINEA_REGULAR"></param>
        /// <returns>List</returns>
        public List<ServRutaLineaRegularRutaFomento> CargarGrid(int COD_SERV_RUTA_LINEA_REGULAR)
        {
            ServRutaLineaRegularRutaFomento oServRutaLineaRegularRutaFomento;
            List<ServRutaLineaRegularRutaFomento> oLista = new List<ServRutaLineaRegularRutaFomento>();
            // Same mapping as the parameterless CargarGrid, but restricted to the rows of one
            // regular line.
            foreach (DataRow dr in ConsultaGrid(COD_SERV_RUTA_LINEA_REGULAR).Rows)
            {
                oServRutaLineaRegularRutaFomento = new ServRutaLineaRegularRutaFomento();
                oServRutaLineaRegularRutaFomento.LlenaDatos(dr);
                oLista.Add(oServRutaLineaRegularRutaFomento);
            }
            return oLista;
        }

        /// <summary>
        /// Consulta Linq para cargar los datos de un mantenimiento y devolver la entidad correspondiente.
        /// </summary>
        /// <param name="COD_SERV_RUTA_LINEA_REGULAR"></param>
        /// <param name="COD_SERV_RUTA_LINEA_REGULAR_RUTA_FOMENTO"></param>
        /// <returns>ServRutaLineaRegularRutaFomento</returns>
        public ServRutaLineaRegularRutaFomento CargarFicha(int COD_SERV_RUTA_LINEA_REGULAR, int COD_SERV_RUTA_LINEA_REGULAR_RUTA_FOMENTO)
        {
            // The entity is created before the query runs. When no row matches the key, the caller
            // receives an object holding its constructor defaults rather than null. If several
            // rows come back, each LlenaDatos call overwrites the previous one, so the last row's
            // values remain.
            ServRutaLineaRegularRutaFomento oServRutaLineaRegularRutaFomento = new ServRutaLineaRegularRutaFomento();
            foreach (DataRow dr in ConsultaFicha(COD_SERV_RUTA_LINEA_REGULAR, COD_SERV_RUTA_LINEA_REGULAR_RUTA_FOMENTO).Rows)
            {
                oServRutaLineaRegularRutaFomento.LlenaDatos(dr);
            }
            return oServRutaLineaRegularRutaFomento;
        }

        /// <summary>
        /// Consulta para derminar si existe un registro con la clave correspondiente.
        /// </summary>
        /// <param name="COD_SERV_RUTA_LINEA_REGULAR"></param>
        /// <param name="COD_SERV_RUTA_LINEA_REGULAR_RUTA_FOMENTO"></param>
        /// <returns>bool</returns>
        public bool Existe(int COD_SERV_RUTA_LINEA_REGULAR, int COD_SERV_RUTA_LINEA_REGULAR_RUTA_FOMENTO)
        {
            // Selects a single column because only the number of returned rows matters.
            const string consulta = "SELECT ID_COMPANY FROM SERV_RUTA_LINEA_REGULAR_RUTA_FOMENTO WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_RUTA_LINEA_REGULAR=@COD_SERV_RUTA_LINEA_REGULAR AND COD_SERV_RUTA_LINEA_REGULAR_RUTA_FOMENTO=@COD_SERV_RUTA_LINEA_REGULAR_RUTA_FOMENTO;";
            ListaParamsProc oLista = new ListaParamsProc();
            oLista.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            oLista.Add("COD_SERV_RUTA_LINEA_REGULAR", SqlDbType.Int, COD_SERV_RUTA_LINEA_REGULAR);
            oLista.Add("COD_SERV_RUTA_LINEA_REGULAR_RUTA_FOMENTO", SqlDbType.Int, COD_SERV_RUTA_LINEA_REGULAR_RUTA_FOMENTO);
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
        /// Consulta para recuperar el id secuencial máximo de SERV_RUTA_LINEA_REGULAR_RUTA_FOMENTO.
        /// </summary>
        /// <returns>int</returns>
        public int RecuperaId(int COD_SERV_RUTA_LINEA_REGULAR)
        {
            ListaParamsProc oLista = new ListaParamsProc();
            DataTable oDataTable;
            oLista.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            oLista.Add("COD_SERV_RUTA_LINEA_REGULAR", SqlDbType.Int, COD_SERV_RUTA_LINEA_REGULAR);
            // MAX with no GROUP BY always returns exactly one row. When the line has no fomento
            // routes, that row's MAX_REG is NULL.
            const string consulta = "SELECT MAX(COD_SERV_RUTA_LINEA_REGULAR_RUTA_FOMENTO) AS MAX_REG FROM SERV_RUTA_LINEA_REGULAR_RUTA_FOMENTO WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_RUTA_LINEA_REGULAR=@COD_SERV_RUTA_LINEA_REGULAR";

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
                // DBNull.ToString() gives the empty string, which is how a NULL maximum is
                // detected. For example, stored codes 1, 2 and 4 return 4, while a line with no
                // rows returns 0.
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
            // Reached only if the table has no rows at all. The aggregate query always returns one
            // row, so this line only guarantees that every path returns a value.
            return 0;
        }

        #endregion "Consultas propias POCO"

        #endregion "Métodos Públicos"
    }
}
