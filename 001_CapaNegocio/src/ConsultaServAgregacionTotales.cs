/*
 * Loads rows of SERV_AGREGACION_TOTALES for the current Globals.ID_COMPANY, either all of them or
 * one aggregation's, and maps them into ServAgregacionTotales objects through LlenaDatos. Query
 * failures are rethrown with the full type name in front of the message.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Capa_Negocio
{
	public class ConsultaServAgregacionTotales
	{
		private String _sOrigenError;

		public ConsultaServAgregacionTotales()
		{
			Init();
		}

		private void Init()
		{
			_sOrigenError = this.GetType().ToString();
		}

		/// <summary>
		/// SELECT * returns every column, but LlenaDatos later keeps only those named like its
		/// properties.
		/// </summary>
		public DataTable ConsultaGrid()
		{
			DataTable oResult;
			ListaParamsProc p = new ListaParamsProc();

			p.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

			try
			{
				oResult = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM SERV_AGREGACION_TOTALES WHERE ID_COMPANY=@ID_COMPANY", p);
			}
			catch (Exception ex) { throw new Exception(_sOrigenError + ex.Message); }

			return oResult;
		}

		public DataTable ConsultaFicha(int COD_SERV_AGREGACION)
		{
			DataTable oResult;
			ListaParamsProc p = new ListaParamsProc();

			try
			{
				p.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
				p.Add("COD_SERV_AGREGACION", SqlDbType.Int, COD_SERV_AGREGACION);
				oResult = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM SERV_AGREGACION_TOTALES WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_AGREGACION=@COD_SERV_AGREGACION;", p);
			}
			catch (Exception ex) { throw new Exception(_sOrigenError + ex.Message); }
			return oResult;
		}

		/// <summary>
		/// Builds a new object for each row, so entries never share state.
		/// </summary>
		public List<ServAgregacionTotales> CargarGrid()
		{
			ServAgregacionTotales oDato;
			List<ServAgregacionTotales> oLista = new List<ServAgregacionTotales>();

			foreach (DataRow dtRow in ConsultaGrid().Rows)
			{
				oDato = new ServAgregacionTotales();
				oDato.LlenaDatos(dtRow);
				oLista.Add(oDato);
			}
			return oLista;
		}

		/// <summary>
		/// An aggregation with no totals row gives an object with every amount at 0.00; with
		/// several rows, the last one wins.
		/// </summary>
		public ServAgregacionTotales CargarFicha(int COD_SERV_AGREGACION)
		{
			ServAgregacionTotales oDato=new ServAgregacionTotales();
			foreach (DataRow dtRow in ConsultaFicha(COD_SERV_AGREGACION).Rows)
			{
				oDato.LlenaDatos(dtRow);
			}
			return oDato;
		}
	}
}
