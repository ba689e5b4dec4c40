/*
 * Reads rows of _SERV_DISCRE_MTS_BOOKING for the current company, keyed by service code, invoice
 * series, accommodation id and booking id. Unlike ConsultaClienteGrupo it derives from
 * ObjetoTransaccional and hands the inherited TRANS to every InterfaceSQL call, so each query uses
 * whatever TRANS holds at the time it runs. ConsultaGrid and ConsultaFicha return DataTables,
 * which CargarGrid and CargarFicha map onto _ServDiscre_MTS_Booking objects through their
 * LlenaDatos. RecuperaID gives the highest booking id under one service, series and accommodation,
 * and Existe checks a full key. Failures are rethrown with the type name prefixed to the message.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
	/// <summary>
	/// MTS Booking Service
	/// </summary>
	public class Consulta_ServDiscre_MTS_Booking : ObjetoTransaccional
	{
        /// <summary>
        /// Full type name, used as the prefix of rethrown exception messages.
        /// </summary>
        private string _sOrigenError;

        /// <summary>
		/// Constructor
		/// </summary>
		public Consulta_ServDiscre_MTS_Booking()
		{
			Init();
		}
		private void Init()
		{
            _sOrigenError = GetType().ToString();
		}

        public DataTable ConsultaGrid()
        {
            DataTable grid;            
            ListaParamsProc lstParams = new ListaParamsProc();
            lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            try
            {
                // Returns every booking of the company, with no filter by service and no ORDER BY.
                grid = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM _SERV_DISCRE_MTS_BOOKING WHERE ID_COMPANY=@ID_COMPANY", lstParams, TRANS);
            }
            catch (Exception ex) { throw new Exception(_sOrigenError + ex.Message); }

            return grid;
        }
        /// <summary>
        /// All four key parts plus the company must match, and ID_BOOKING is passed as text.
        /// </summary>
        public DataTable ConsultaFicha(int COD_SERV_DISCRE, string SERIE_FACT, int ID_ACCOMMODATION, string ID_BOOKING)
        {
            DataTable grid;
            ListaParamsProc lstParams = new ListaParamsProc();

            try
            {
                lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                lstParams.Add("COD_SERV_DISCRE", SqlDbType.Int, COD_SERV_DISCRE);
                lstParams.Add("SERIE_FACT", SqlDbType.VarChar, SERIE_FACT);
                lstParams.Add("ID_ACCOMMODATION", SqlDbType.Int, ID_ACCOMMODATION);
                lstParams.Add("ID_BOOKING", SqlDbType.VarChar, ID_BOOKING);
                grid = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM _SERV_DISCRE_MTS_BOOKING WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_DISCRE=@COD_SERV_DISCRE AND SERIE_FACT=@SERIE_FACT AND ID_ACCOMMODATION=@ID_ACCOMMODATION AND ID_BOOKING=@ID_BOOKING;", lstParams, TRANS);
            }
            catch (Exception ex) { throw new Exception(_sOrigenError + ex.Message); }

            return grid;
        }
        /// <summary>
        /// Builds one object per row of ConsultaGrid; no rows gives an empty list, not null.
        /// </summary>
        public System.Collections.Generic.List<_ServDiscre_MTS_Booking> CargarGrid()
        {
            _ServDiscre_MTS_Booking _ServDiscreMtsBooking;
            System.Collections.Generic.List<_ServDiscre_MTS_Booking> LSTServDiscreMtsBooking = new System.Collections.Generic.List<_ServDiscre_MTS_Booking>();
            foreach (System.Data.DataRow dr in ConsultaGrid().Rows)
            {
                _ServDiscreMtsBooking = new _ServDiscre_MTS_Booking();
                _ServDiscreMtsBooking.LlenaDatos(dr);
                LSTServDiscreMtsBooking.Add(_ServDiscreMtsBooking);
            }
            return LSTServDiscreMtsBooking;
        }
        /// <summary>
        /// With no match the object stays as its constructor built it; with several rows the last
        /// one loaded wins.
        /// </summary>
        public _ServDiscre_MTS_Booking CargarFicha(int COD_SERV_DISCRE, string SERIE_FACT, int ID_ACCOMMODATION, string ID_BOOKING)
        {
            _ServDiscre_MTS_Booking _ServDiscreMtsBooking = new _ServDiscre_MTS_Booking();

            foreach (System.Data.DataRow dr in ConsultaFicha(COD_SERV_DISCRE, SERIE_FACT, ID_ACCOMMODATION, ID_BOOKING).Rows)
            {
                _ServDiscreMtsBooking.LlenaDatos(dr);
            }

            return _ServDiscreMtsBooking;
        }
        /// <summary>
        /// Looks only within the given service, series and accommodation. MAX over no rows yields
        /// NULL, whose text is empty, so 0 is returned. Otherwise the text of the maximum is parsed
        /// with Convert.ToInt32; for example, bookings 3 and 7 give 7.
        /// </summary>
        public int RecuperaID(int CodServDiscre, string SerieFact, int IdAccommodation)
        {
            string sQuery;

            DataTable datos;
            ListaParamsProc lstParams = new ListaParamsProc();
            lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lstParams.Add("COD_SERV_DISCRE", SqlDbType.Int, CodServDiscre);
            lstParams.Add("SERIE_FACT", SqlDbType.NVarChar, SerieFact);
            lstParams.Add("ID_ACCOMMODATION", SqlDbType.Int, IdAccommodation);

            sQuery = "SELECT MAX(ID_BOOKING) AS MAX_REG FROM _SERV_DISCRE_MTS_BOOKING WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_DISCRE=@COD_SERV_DISCRE AND SERIE_FACT=@SERIE_FACT AND ID_ACCOMMODATION=@ID_ACCOMMODATION";

            try
            {
                datos = InterfaceSQL.EjecutarConsultaSQL(sQuery, lstParams, TRANS);
            }
            catch (Exception ex) { throw new Exception(_sOrigenError + ex.Message); }
            // The aggregate yields one row, so the first pass returns; the trailing 0 only covers
            // an empty table.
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
        /// <summary>
        /// Checks the same five-column key as ConsultaFicha, but selects only ID_COMPANY, since
        /// only the row count matters.
        /// </summary>
        public bool Existe(int COD_SERV_DISCRE, string SERIE_FACT, int ID_ACCOMMODATION, string ID_BOOKING)
        {
            string sQuery;

            DataTable datos;
            ListaParamsProc lstParams = new ListaParamsProc();

            sQuery = "SELECT ID_COMPANY FROM _SERV_DISCRE_MTS_BOOKING WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_DISCRE=@COD_SERV_DISCRE AND SERIE_FACT=@SERIE_FACT AND ID_ACCOMMODATION=@ID_ACCOMMODATION AND ID_BOOKING=@ID_BOOKING;";

            lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lstParams.Add("COD_SERV_DISCRE", SqlDbType.Int, COD_SERV_DISCRE);
            lstParams.Add("SERIE_FACT", SqlDbType.VarChar, SERIE_FACT);
            lstParams.Add("ID_ACCOMMODATION", SqlDbType.Int, ID_ACCOMMODATION);
            lstParams.Add("ID_BOOKING", SqlDbType.VarChar, ID_BOOKING);
            try
            {
                datos = InterfaceSQL.EjecutarConsultaSQL(sQuery, lstParams, TRANS);
            }
            catch (Exception ex) { throw new Exception(_sOrigenError + ex.Message); }

            // Any returned row means the full key exists.
            if (datos.Rows.Count == 0)
                return false;
            else
                return true;
        }
    }
}
