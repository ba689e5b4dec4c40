/*
 * Reads TALLER_MANO_OBRA rows for the current company and builds TallerManoObra objects from them.
 * ConsultaGrid and ConsultaFicha return DataTables, and CargarGrid and CargarFicha map their rows
 * through TallerManoObra.LlenaDatos. Existe tests whether a code is present, and RecuperaId
 * reports the highest code in use. All statements filter on Globals.ID_COMPANY and run with the
 * inherited TRANS value.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace Capa_Negocio
{
	public class ConsultaTallerManoObra : ObjetoTransaccional
    {
        #region #region ATRIBUTOS

        /// <summary>
        /// Type name used as the prefix when a query failure is rethrown.
        /// </summary>
        private String _sOrigenError;

        #endregion
		public ConsultaTallerManoObra()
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
                string _query = "SELECT * FROM TALLER_MANO_OBRA " +
                                " WHERE ID_COMPANY=@ID_COMPANY ORDER BY COD_MANO_OBRA";
                dt = InterfaceSQL.EjecutarConsultaSQL(_query, _params, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            return dt;
        }


        /// <summary>
        /// No try/catch here, so database errors reach the caller unwrapped, unlike in
        /// ConsultaGrid, Existe and RecuperaId.
        /// </summary>
        public DataTable ConsultaFicha(int iKey)
        {
            DataTable dt;
            ListaParamsProc _params = new ListaParamsProc();

            _params.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
            _params.Add("COD_MANO_OBRA", System.Data.SqlDbType.Int, iKey);


            string _query = "SELECT * FROM TALLER_MANO_OBRA WHERE ID_COMPANY = @ID_COMPANY AND COD_MANO_OBRA=@COD_MANO_OBRA";
            dt = InterfaceSQL.EjecutarConsultaSQL(_query, _params, TRANS);

            return dt;
        }

        public List<TallerManoObra> CargarGrid()
        {
            TallerManoObra manoObra;
            List<TallerManoObra> result = new List<TallerManoObra>();
            foreach (DataRow dr in ConsultaGrid().Rows)
            {
                manoObra = new TallerManoObra();
                manoObra.LlenaDatos(dr);
                result.Add(manoObra);
            }
            return result;
        }
        /// <summary>
        /// A missing code yields an object whose COD_MANO_OBRA is still -1 from Init, which callers
        /// can test for. If several rows matched, the last one loaded would win.
        /// </summary>
        public TallerManoObra CargarFicha(int iKey)
        {
            TallerManoObra manoObra = new TallerManoObra();
            DataTable _dt;
            _dt = ConsultaFicha(iKey);
            foreach (DataRow dr in _dt.Rows)
            {
                manoObra.LlenaDatos(dr);
            }
            return manoObra;
        }
       
        /// <summary>
        /// True when at least one row of the current company has this code.
        /// </summary>
        public bool Existe(int iKey)
        {
            string _query;
            DataTable _dt;
            ListaParamsProc _params = new ListaParamsProc();
            _query = "SELECT COD_MANO_OBRA FROM TALLER_MANO_OBRA WHERE ID_COMPANY = @ID_COMPANY AND COD_MANO_OBRA=@COD_MANO_OBRA;";
            _params.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            _params.Add("COD_MANO_OBRA", SqlDbType.Int, iKey);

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

        public int RecuperaId()
        {
            string _query;
            DataTable _dt;
            ListaParamsProc _params = new ListaParamsProc();


            _params.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            // MAX over no rows still yields one row, holding NULL, and ToString turns that NULL
            // into an empty string.
            _query = "SELECT MAX(COD_MANO_OBRA) AS MAX_REG FROM TALLER_MANO_OBRA WHERE ID_COMPANY=@ID_COMPANY;";
            try
            {
                _dt = InterfaceSQL.EjecutarConsultaSQL(_query, _params, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            // The method returns from inside the loop on the first row. For example, codes 3 and 7
            // give 7, while a company with no rows gives NULL, then "", then 0.
            foreach (DataRow dr in _dt.Rows)
            {
                string sId = dr["MAX_REG"].ToString();

                if (sId == string.Empty)
                    return 0;

                return System.Convert.ToInt32(sId);
            }
            return 0;
        }


        #endregion

    }
}
