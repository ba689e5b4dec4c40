/*
 * Reads the FACTURA_CABECERA_LOG_TICKETBAI table for the current Globals.ID_COMPANY, where each
 * row is one logged submission keyed by invoice code, empresa, series and timestamp. The Consulta
 * methods run parameterised SQL through InterfaceSQL on the inherited TRANS and return raw
 * DataTables. The Cargar methods turn those rows into FacturaCabeceraLogTicketBAI objects through
 * LlenaDatos. RecuperaId returns the newest timestamp for an invoice, and
 * FacturaCabeceraLogTicketBAI.Insert calls it to learn the key the database assigned.
 * CargarFichaEncadenamientoFacturaAnterior loads the log of the invoice that comes before a given
 * one.
 */
using System;
using System.Data;
using System.Collections.Generic;

namespace Capa_Negocio
{

	public class ConsultaFacturaCabeceraLogTicketBAI: ObjetoTransaccional
	{
        #region Property Privadas

        /// <summary>
        /// Holds the full type name of this class, set once in Init. It is prefixed to every
        /// rethrown database error message so the failing query class can be identified.
        /// </summary>
        private string _sOrigenError;

        #endregion Property Privadas
        #region Property Publicas


        #endregion Property Publicas
        #region Propertys Contructor

        public ConsultaFacturaCabeceraLogTicketBAI()
            : base()
        {
            Init();
        }

        private void Init()
        {
            _sOrigenError = GetType().ToString();
        }
        #endregion

        /// <summary>
        /// Returns every log row of the current company. No ordering is requested, so row order is
        /// whatever the database gives.
        /// </summary>
        public DataTable ConsultaGrid()
		{
            DataTable dt;

            ListaParamsProc Pars = new ListaParamsProc();
			Pars.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			try
            {
				dt = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM FACTURA_CABECERA_LOG_TICKETBAI WHERE ID_COMPANY=@ID_COMPANY", Pars, TRANS);

			}
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }

            return dt;

        }

        /// <summary>
        /// Looks up one submission by its full key. FECHA_HORA is compared with =, so the caller
        /// must pass the exact stored timestamp, such as one returned by RecuperaId or read from a
        /// grid row.
        /// </summary>
        public DataTable ConsultaFicha(String COD_FACTURA, int COD_EMPRESA, String SERIE, DateTime FECHA_HORA)
        {
            DataTable dt;

            ListaParamsProc Pars = new ListaParamsProc();

			try
            {
				Pars.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
				Pars.Add("COD_FACTURA", SqlDbType.VarChar, COD_FACTURA);
				Pars.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
				Pars.Add("SERIE", SqlDbType.VarChar, SERIE);
				Pars.Add("FECHA_HORA", SqlDbType.DateTime, FECHA_HORA);
                dt = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM FACTURA_CABECERA_LOG_TICKETBAI WHERE ID_COMPANY=@ID_COMPANY AND COD_FACTURA=@COD_FACTURA AND COD_EMPRESA=@COD_EMPRESA AND SERIE=@SERIE AND FECHA_HORA=@FECHA_HORA;", Pars, TRANS);

            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }

            return dt;

        }

        /// <summary>
        /// Builds one fresh object per row so each entry keeps only that row's values. An empty
        /// table gives an empty list, never null.
        /// </summary>
        public List<FacturaCabeceraLogTicketBAI> CargarGrid()
        {
			FacturaCabeceraLogTicketBAI oFacturaCabeceraLogTicketBAI;
			List<FacturaCabeceraLogTicketBAI> arrFacturaCabeceraLogTicketBAI = new List<FacturaCabeceraLogTicketBAI>();

            //Recorrer Registros
            foreach (DataRow dr in ConsultaGrid().Rows)
            {
				oFacturaCabeceraLogTicketBAI = new FacturaCabeceraLogTicketBAI();
				oFacturaCabeceraLogTicketBAI.LlenaDatos(dr);
				arrFacturaCabeceraLogTicketBAI.Add(oFacturaCabeceraLogTicketBAI);
            }
            return arrFacturaCabeceraLogTicketBAI;

        }

		/// <summary>
		/// Fills a single object from every returned row in turn, so with several rows the last one
		/// wins for each non-empty column. With no rows the constructor defaults come back
		/// (FECHA_HORA = DateTime.MinValue, HTTP_CODE_RESPONSE = -1), never null.
		/// </summary>
		public FacturaCabeceraLogTicketBAI CargarFicha(String COD_FACTURA, int COD_EMPRESA, String SERIE, DateTime FECHA_HORA)
        {
			FacturaCabeceraLogTicketBAI oFacturaCabeceraLogTicketBAI = new FacturaCabeceraLogTicketBAI();

            //Recorrer Registros
			foreach (DataRow dr in ConsultaFicha(COD_FACTURA, COD_EMPRESA, SERIE, FECHA_HORA).Rows)
            {
				oFacturaCabeceraLogTicketBAI.LlenaDatos(dr);
            }
            return oFacturaCabeceraLogTicketBAI;
        }

        /// <summary>
        /// Selects only ID_COMPANY because only the row count matters: zero rows gives false, one
        /// or more gives true.
        /// </summary>
        public bool Existe(String COD_FACTURA, int COD_EMPRESA, String SERIE, DateTime FECHA_HORA)
		{

            string Consulta;
            DataTable dt;
            ListaParamsProc Pars = new ListaParamsProc();

			Consulta = "SELECT ID_COMPANY FROM FACTURA_CABECERA_LOG_TICKETBAI WHERE ID_COMPANY=@ID_COMPANY AND COD_FACTURA=@COD_FACTURA AND COD_EMPRESA=@COD_EMPRESA AND SERIE=@SERIE AND FECHA_HORA=@FECHA_HORA;";

            Pars.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			Pars.Add("COD_FACTURA", SqlDbType.VarChar, COD_FACTURA);
			Pars.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
			Pars.Add("SERIE", SqlDbType.VarChar, SERIE);
			Pars.Add("FECHA_HORA", SqlDbType.DateTime, FECHA_HORA);

			try
			{
				dt = InterfaceSQL.EjecutarConsultaSQL(Consulta, Pars,TRANS);
				
			}
			catch (Exception e)
			{
				throw new Exception(_sOrigenError + e.Message);
			}

			if (dt.Rows.Count == 0) return false;

            return true;
        }

        /// <summary>
        /// Returns the latest FECHA_HORA logged for the invoice key. MAX always yields one row;
        /// when nothing matches, its value is NULL, whose text is empty, so DateTime.MinValue is
        /// returned. Example: rows at 10:00 and 10:05 give 10:05.
        /// </summary>
        public DateTime RecuperaId(String CodFactura, int CodEmpresa, String Serie)
        {
            string Consulta;
            DataTable dt;
            ListaParamsProc Pars = new ListaParamsProc();

            Pars.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			Pars.Add("COD_FACTURA", SqlDbType.NVarChar, CodFactura);
			Pars.Add("COD_EMPRESA", SqlDbType.Int, CodEmpresa);
			Pars.Add("SERIE", SqlDbType.NVarChar, Serie);

			Consulta = "SELECT MAX(FECHA_HORA) AS MAX_REG FROM FACTURA_CABECERA_LOG_TICKETBAI WHERE ID_COMPANY=@ID_COMPANY AND COD_FACTURA=@COD_FACTURA AND COD_EMPRESA=@COD_EMPRESA AND SERIE=@SERIE";
			
			try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(Consulta, Pars,TRANS);

            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }

            foreach (DataRow dr in dt.Rows)
			{
				string sCodigo = dr["MAX_REG"].ToString();
				if (sCodigo == string.Empty) return DateTime.MinValue;
				return Convert.ToDateTime(dr["MAX_REG"]);
			}
			
			return DateTime.MinValue;
        }

		/// <summary>
		/// Finds the invoice that precedes CodFactura and returns its newest log entry. The
		/// subquery takes, among FACTURA_CABECERA rows of the company and empresa, the highest
		/// COD_FACTURA below CodFactura: with codes 0001, 0002 and 0004, passing 0004 picks 0002.
		/// The outer query then keeps that code's log rows in the given series, newest first.
		/// </summary>
		public FacturaCabeceraLogTicketBAI CargarFichaEncadenamientoFacturaAnterior(string CodFactura, int CodEmpresa, string Serie)
		{
			string Consulta = "SELECT * " +
				"FROM FACTURA_CABECERA_LOG_TICKETBAI FCLT " +
				"WHERE ID_COMPANY = @ID_COMPANY " +
				"AND COD_EMPRESA = @COD_EMPRESA " +
				"AND SERIE = @SERIE " +
				"AND COD_FACTURA = (" +
				"    SELECT TOP 1 COD_FACTURA " +
				"    FROM FACTURA_CABECERA " +
				"    WHERE ID_COMPANY = @ID_COMPANY " +
				"    AND COD_EMPRESA = @COD_EMPRESA " +
				"    AND COD_FACTURA<@COD_FACTURA " +
				"    ORDER BY COD_FACTURA DESC " +
				")" +
				" ORDER BY FECHA_HORA DESC";
			ListaParamsProc Pars = new ListaParamsProc();
			Pars.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			Pars.Add("COD_FACTURA", SqlDbType.NVarChar, CodFactura);
			Pars.Add("COD_EMPRESA", SqlDbType.Int, CodEmpresa);
			Pars.Add("SERIE", SqlDbType.NVarChar, Serie);
			DataTable DataTableFichaAnterior = InterfaceSQL.EjecutarConsultaSQL(Consulta, Pars);
			FacturaCabeceraLogTicketBAI FichaFacturaAnterior = new FacturaCabeceraLogTicketBAI();
			// Filled from the latest logged submission of that invoice. With none, the
			// constructor defaults are returned.
			if (DataTableFichaAnterior.Rows.Count > 0)
				FichaFacturaAnterior.LlenaDatos(DataTableFichaAnterior.Rows[0]);
			return FichaFacturaAnterior;
		}
	}
}
