/*
 * Reads customer groups of the current company (Globals.ID_COMPANY) from CLIENTE_GRUPO.
 * ConsultaGrid and ConsultaFicha return raw DataTables, and CargarGrid and CargarFicha turn their
 * rows into ClienteGrupo objects via LlenaDatos. Existe checks whether a code is present, and
 * RecuperaId reports the highest code in use. Query failures are rethrown as a new Exception whose
 * message starts with the type name held in _sOrigenError.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
	/// <summary>
	/// Consulta grupos de clientes del hotel
	/// </summary>
    public class ConsultaClienteGrupo
    {
        /// <summary>
        /// Full type name, prefixed to the messages of rethrown exceptions.
        /// </summary>
        private string _sOrigenError;

        /// <summary>
		/// Constructor
		/// </summary>
		public ConsultaClienteGrupo()
		{
			Init();
		}
		private void Init()
		{
            _sOrigenError = GetType().ToString();
		}

        /// <summary>
        /// Rows come ordered by code, so CargarGrid keeps that order.
        /// </summary>
        public DataTable ConsultaGrid()
        {
            DataTable grid;
            ListaParamsProc lstParams = new ListaParamsProc();
            lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            try
            {
                grid = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM CLIENTE_GRUPO WHERE ID_COMPANY=@ID_COMPANY ORDER BY COD_CLIENTE_GRUPO", lstParams);
            }
            catch (Exception ex) { throw new Exception(_sOrigenError + ex.Message); }

            return grid;
        }
        public DataTable ConsultaFicha(int iKey)
        {
            DataTable grid;
            ListaParamsProc lstParams = new ListaParamsProc();

            try
            {
                lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                lstParams.Add("COD_CLIENTE_GRUPO", SqlDbType.Int, iKey);
                grid = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM CLIENTE_GRUPO WHERE ID_COMPANY=@ID_COMPANY AND COD_CLIENTE_GRUPO=@COD_CLIENTE_GRUPO", lstParams);
            }
            catch (Exception ex) { throw new Exception(_sOrigenError + ex.Message); }

            return grid;
        }
        /// <summary>
        /// Builds one ClienteGrupo per row; an empty table gives an empty list, not null.
        /// </summary>
        public System.Collections.Generic.List<ClienteGrupo> CargarGrid()
        {
            ClienteGrupo _ClienteGrupo;
            System.Collections.Generic.List<ClienteGrupo> LSTClienteGrupo = new System.Collections.Generic.List<ClienteGrupo>();
            foreach (System.Data.DataRow dr in ConsultaGrid().Rows)
            {
                _ClienteGrupo = new ClienteGrupo();
                _ClienteGrupo.LlenaDatos(dr);
                LSTClienteGrupo.Add(_ClienteGrupo);
            }
            return LSTClienteGrupo;
        }
        /// <summary>
        /// With no matching row the result keeps the Init defaults (code -1, empty description), so
        /// callers test the code rather than null. If several rows came back, the last one would
        /// win.
        /// </summary>
        public ClienteGrupo CargarFicha(int iKey)
        {
            ClienteGrupo _ClienteGrupo = new ClienteGrupo();

            foreach (System.Data.DataRow dr in ConsultaFicha(iKey).Rows)
            {
                _ClienteGrupo.LlenaDatos(dr);
            }

            return _ClienteGrupo;
        }        
        public bool Existe(int iKey)
        {
            string sQuery;

            DataTable datos;
            ListaParamsProc lstParams = new ListaParamsProc();

            sQuery = "SELECT COD_CLIENTE_GRUPO FROM CLIENTE_GRUPO WHERE ID_COMPANY=@ID_COMPANY AND COD_CLIENTE_GRUPO=@COD_CLIENTE_GRUPO;";

            lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lstParams.Add("COD_CLIENTE_GRUPO", SqlDbType.Int, iKey);
            try
            {
                datos = InterfaceSQL.EjecutarConsultaSQL(sQuery, lstParams);
            }
            catch (Exception ex) { throw new Exception(_sOrigenError + ex.Message); }

            // Any returned row means the code exists for this company.
            if (datos.Rows.Count == 0)
                return false;
            else
                return true;
        }
        /// <summary>
        /// Returns the largest code of the company, or 0 when it has none. MAX over no rows yields
        /// NULL, which ToString turns into empty text. For example, codes 1, 2 and 5 give 5.
        /// </summary>
        public int RecuperaId()
        {
            string sQuery;

            DataTable datos;
            ListaParamsProc lstParams = new ListaParamsProc();

            lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            sQuery = "SELECT MAX(COD_CLIENTE_GRUPO) AS MAX_REG FROM CLIENTE_GRUPO WHERE ID_COMPANY=@ID_COMPANY;";

            try
            {
                datos = InterfaceSQL.EjecutarConsultaSQL(sQuery, lstParams);
            }
            catch (Exception ex) { throw new Exception(_sOrigenError + ex.Message); }
            // The aggregate returns a single row, so the loop body runs once and returns; the
            // final return 0 only covers an empty table.
            foreach (DataRow dr in datos.Rows)
            {
                string tmp = dr["MAX_REG"].ToString();

                if (tmp == string.Empty)
                    return 0;
                else
                    return Convert.ToInt32(tmp);
            }
            return 0;
        }
    } 
}
