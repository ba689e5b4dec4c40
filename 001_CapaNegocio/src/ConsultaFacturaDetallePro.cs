/*
 * Reads FACTURA_DETALLE_PRO rows for the company in Globals.ID_COMPANY: either every line of one
 * COD_FACTURA/COD_EMPRESA/SERIE combination, or the one line picked by the full six-column key.
 * The Consulta methods build a ListaParamsProc, run a parameterized SELECT through
 * InterfaceSQL.EjecutarConsultaSQL and return the raw DataTable. The Cargar methods call them and
 * map each DataRow into a FacturaDetallePro through its LlenaDatos. Existe uses the same filter as
 * ConsultaFicha but only reports whether any row came back. Query failures are rethrown as a plain
 * Exception whose message starts with this class's type name.
 */
using System;
using System.Data;
using System.Collections.Generic;

namespace Capa_Negocio
{
	public class ConsultaFacturaDetallePro
	{
		#region Definicion de Propiedades

		/// <summary>
		/// Set once by Init to the full type name and prepended with no separator to rethrown
		/// messages, e.g. "Capa_Negocio.ConsultaFacturaDetallePro" directly followed by the
		/// database error text.
		/// </summary>
		string _sOrigenError;


		#endregion

		#region Public methods
		public ConsultaFacturaDetallePro()
		{
			Init();
		}

		/// <summary>
		/// Init
		/// </summary>
		private void Init()
		{
			_sOrigenError = this.GetType().ToString();
		}

		/// <summary>
		///ConsultaGrid
		/// </summary>
        public DataTable ConsultaGrid(string COD_FACTURA, int COD_EMPRESA, string SERIE)
        {
            // Returns one row per detail line of the invoice, each widened with TOTAL_IMPORTE from
            // the totals table.
            DataTable dtbResultado;
            string sQuery;
            ListaParamsProc lstParametros = new ListaParamsProc();

            // These Add calls sit outside the try, so an exception raised while building
            // parameters is not prefixed with _sOrigenError; in ConsultaFicha the same calls are
            // inside the try.
            lstParametros.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
            lstParametros.Add("COD_FACTURA", System.Data.SqlDbType.VarChar, COD_FACTURA);
            lstParametros.Add("COD_EMPRESA", System.Data.SqlDbType.Int, COD_EMPRESA);
            lstParametros.Add("SERIE", System.Data.SqlDbType.VarChar, SERIE);            

            try
            {
                // The LEFT JOIN keeps detail lines that have no totals row; for those,
                // TOTAL_IMPORTE comes back as DBNull. The join matches on all six key columns,
                // including COD_SERVICIO and TIPO.
                sQuery = "SELECT FD.*, FDT.TOTAL_IMPORTE FROM FACTURA_DETALLE_PRO FD LEFT JOIN FACTURA_DETALLE_TOTALES_PRO FDT ON(FD.ID_COMPANY=FDT.ID_COMPANY AND FD.COD_FACTURA=FDT.COD_FACTURA AND FD.COD_EMPRESA=FDT.COD_EMPRESA AND FD.SERIE=FDT.SERIE AND FD.COD_SERVICIO=FDT.COD_SERVICIO AND FD.TIPO=FDT.TIPO) WHERE FD.ID_COMPANY=@ID_COMPANY AND FD.COD_FACTURA=@COD_FACTURA AND FD.COD_EMPRESA=@COD_EMPRESA AND FD.SERIE=@SERIE;";

                dtbResultado = InterfaceSQL.EjecutarConsultaSQL(sQuery, lstParametros);
            }
            catch (Exception exError)
            {
                throw new Exception(_sOrigenError + exError.Message);
            }

            return dtbResultado;
        }

        /// <summary>
        ///ConsultaFicha
        /// </summary>
		public DataTable ConsultaFicha(string COD_FACTURA, int COD_EMPRESA, string SERIE, int COD_SERVICIO, string TIPO)
		{
			DataTable dtbResultado;
			string sQuery;
                    ListaParamsProc lstParametros = new ListaParamsProc();
			
			try
			{
                lstParametros.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
                lstParametros.Add("COD_FACTURA", System.Data.SqlDbType.VarChar, COD_FACTURA);
                lstParametros.Add("COD_EMPRESA", System.Data.SqlDbType.Int, COD_EMPRESA);
                lstParametros.Add("SERIE", System.Data.SqlDbType.VarChar, SERIE);
                lstParametros.Add("COD_SERVICIO", System.Data.SqlDbType.Int, COD_SERVICIO);
                lstParametros.Add("TIPO", System.Data.SqlDbType.VarChar, TIPO);                

                // Filters on the same six columns that FacturaDetallePro.Update and Delete use in
                // their WHERE clause.
                sQuery = "SELECT * FROM FACTURA_DETALLE_PRO WHERE ID_COMPANY=@ID_COMPANY AND COD_FACTURA=@COD_FACTURA AND COD_EMPRESA=@COD_EMPRESA AND SERIE=@SERIE AND COD_SERVICIO=@COD_SERVICIO AND TIPO=@TIPO;";
				
                dtbResultado = InterfaceSQL.EjecutarConsultaSQL(sQuery, lstParametros);
            }
			catch (Exception exError)
			{
				throw new Exception(_sOrigenError +  exError.Message);
			}
			
			return dtbResultado;
		}

		/// <summary>
		///CargarGrid
		/// </summary>
		public List<FacturaDetallePro> CargarGrid(string COD_FACTURA, int COD_EMPRESA, string SERIE)
		{
			FacturaDetallePro FacturaDetallePro;
			List<FacturaDetallePro> lsFacturaDetallePro = new List<FacturaDetallePro>();
			
			// TOTAL_IMPORTE from the join is dropped here, because LlenaDatos only reads columns
			// that match its own properties. An empty result gives an empty list, not null.
			foreach (DataRow drCurrent in ConsultaGrid(COD_FACTURA, COD_EMPRESA, SERIE).Rows)
			{
				FacturaDetallePro = new FacturaDetallePro();
				FacturaDetallePro.LlenaDatos(drCurrent);
				
				lsFacturaDetallePro.Add(FacturaDetallePro);
			}
			
			return lsFacturaDetallePro;
		}


		/// <summary>
		///CargarFicha
		/// </summary>
		public FacturaDetallePro CargarFicha(string COD_FACTURA, int COD_EMPRESA, string SERIE, int COD_SERVICIO, string TIPO)
		{
			FacturaDetallePro FacturaDetallePro = new FacturaDetallePro();

			// With no matching row, the returned object still holds Init's defaults (empty
			// strings, zeros, DateTime.MinValue) rather than being null. With several rows, each
			// one overwrites the last, except where a column is empty.
			foreach (DataRow drCurrent in ConsultaFicha(COD_FACTURA, COD_EMPRESA, SERIE, COD_SERVICIO, TIPO).Rows)
			{
				FacturaDetallePro.LlenaDatos(drCurrent);
			}
			return FacturaDetallePro;
		}


		/// <summary>
		///Existe
		/// </summary>
		public bool Existe(string COD_FACTURA, int COD_EMPRESA, string SERIE, int COD_SERVICIO, string TIPO)
		{
			string query;
			DataTable dtbResultado;
			ListaParamsProc lstParametros = new ListaParamsProc();

            lstParametros.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
            lstParametros.Add("COD_FACTURA", System.Data.SqlDbType.VarChar, COD_FACTURA);
            lstParametros.Add("COD_EMPRESA", System.Data.SqlDbType.Int, COD_EMPRESA);
            lstParametros.Add("SERIE", System.Data.SqlDbType.VarChar, SERIE);
            lstParametros.Add("COD_SERVICIO", System.Data.SqlDbType.Int, COD_SERVICIO);
            lstParametros.Add("TIPO", System.Data.SqlDbType.VarChar, TIPO);            

            // Only ID_COMPANY is selected because just the row count is used.
            query = "SELECT ID_COMPANY FROM FACTURA_DETALLE_PRO WHERE ID_COMPANY=@ID_COMPANY AND COD_FACTURA=@COD_FACTURA AND COD_EMPRESA=@COD_EMPRESA AND SERIE=@SERIE AND COD_SERVICIO=@COD_SERVICIO AND TIPO=@TIPO;";
			
			try
			{
				dtbResultado = InterfaceSQL.EjecutarConsultaSQL(query, lstParametros);
			}
			catch (Exception exError)
			{
				throw new Exception(_sOrigenError +  exError.Message);
			}
			
			// True as soon as one or more rows match the key.
			if (dtbResultado.Rows.Count == 0)
				return false;
			else
				return true;
		}


		#endregion
	}
}
