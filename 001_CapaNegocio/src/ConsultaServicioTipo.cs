/*
 * Reads SERVICIO_TIPO rows for the current company and turns them into ServicioTipo objects. The
 * query methods return raw DataTables, and the Cargar methods wrap them by passing each row to
 * ServicioTipo.LlenaDatos. Every query filters on Globals.ID_COMPANY and runs with the inherited
 * TRANS value. Where a query is wrapped in try/catch, its failure is rethrown as a new Exception
 * whose message is this class's type name followed directly by the original message.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace Capa_Negocio
{
    public class ConsultaServicioTipo : ObjetoTransaccional
    {
        #region #region ATRIBUTOS

        /// <summary>
        /// Full type name, set once in Init, used as the prefix of rethrown error messages.
        /// </summary>
        private String _sOrigenError;

        #endregion
		public ConsultaServicioTipo()
        {
            Init();
        }
		
		#region METODOS
		
        private void Init()
        {
            _sOrigenError = GetType().ToString();
        }

        public DataTable ConsultaGrid()
        {
            DataTable dt;
            ListaParamsProc _params = new ListaParamsProc();
            _params.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);

            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM SERVICIO_TIPO " +
                                                          " WHERE ID_COMPANY=@ID_COMPANY ORDER BY COD_SERVICIO_TIPO", _params, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            return dt;
        }

        /// <summary>
        /// The key is bound as VarChar because service type codes are strings, unlike the integer
        /// codes of the other tables.
        /// </summary>
        public DataTable ConsultaFicha(string iKey)
        {
            DataTable dt;
            ListaParamsProc _params = new ListaParamsProc();

            try
            {
				_params.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
				_params.Add("COD_SERVICIO_TIPO", System.Data.SqlDbType.VarChar, iKey);

                dt = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM SERVICIO_TIPO WHERE ID_COMPANY = @ID_COMPANY AND COD_SERVICIO_TIPO=@COD_SERVICIO_TIPO", _params, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            return dt;
        }

        public List<ServicioTipo> CargarGrid()
        {
            ServicioTipo servicioTipo;
            List<ServicioTipo> result = new List<ServicioTipo>();
            foreach (DataRow dr in ConsultaGrid().Rows)
            {
                servicioTipo = new ServicioTipo();
                servicioTipo.LlenaDatos(dr);
                result.Add(servicioTipo);
            }
            return result;
        }


        /// <summary>
        /// With no matching row the object keeps its Init defaults, so an empty COD_SERVICIO_TIPO
        /// signals no match. If several rows came back, the last one loaded would win.
        /// </summary>
        public ServicioTipo CargarFicha(string iKey)
        {

            ServicioTipo servicioTipo = new ServicioTipo();
            DataTable _dt;
            _dt = ConsultaFicha(iKey);
            foreach (DataRow dr in _dt.Rows)
            {
                servicioTipo.LlenaDatos(dr);
            }

            return servicioTipo;
        }

        /// <summary>
        /// Selects only the key column and returns true as soon as at least one row matches.
        /// </summary>
        public bool Existe(string iKey)
        {

            string _query;
            DataTable _dt;
            ListaParamsProc _params = new ListaParamsProc();

            _query = "SELECT COD_SERVICIO_TIPO FROM SERVICIO_TIPO WHERE ID_COMPANY = @ID_COMPANY AND COD_SERVICIO_TIPO=@COD_SERVICIO_TIPO;";

            _params.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            _params.Add("COD_SERVICIO_TIPO", SqlDbType.VarChar, iKey);

            try
            {
                _dt = InterfaceSQL.EjecutarConsultaSQL(_query, _params, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            if (_dt.Rows.Count == 0)
                return false;

            return true;
        }

        /// <summary>
        /// Errors here are not wrapped with the type name. Returns null when no row has POR_DEFECTO
        /// = 1. If more than one does, the first row returned is used, and the query has no ORDER
        /// BY to decide which one that is.
        /// </summary>
        public ServicioTipo ObtenerServicioTipoPorDefecto()
        {
            string sQuery = "SELECT * FROM SERVICIO_TIPO WHERE ID_COMPANY=@ID_COMPANY AND POR_DEFECTO=1 ";
            DataTable dt = new DataTable();
            ListaParamsProc _params = new ListaParamsProc();
            _params.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
            dt = InterfaceSQL.EjecutarConsultaSQL(sQuery, _params, TRANS);

            if (dt.Rows.Count == 0)
                return null;

            ServicioTipo objServicioTipo = new ServicioTipo();
            objServicioTipo.LlenaDatos(dt.Rows[0]);

            return objServicioTipo;
        }

        
        #endregion

    }
}
