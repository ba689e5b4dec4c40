/*
 * Reads the AYUDA table over Globals.sqlConnAuth and turns the results into Ayuda objects.
 * ConsultaGrid and ConsultaFicha return the raw DataTable, and CargarGrid and CargarFicha map its
 * rows through Ayuda.LlenaDatos. Each query's exception is re-thrown as a new Exception whose
 * message is this type's name followed by the original message.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Capa_Negocio
{
	public class ConsultaAyuda
	{
		private string _sOrigenError;

		public ConsultaAyuda()
		{
			Init();
		}

		private void Init()
		{
			// Holds the full type name, used as the prefix of every re-thrown error message.
			_sOrigenError = this.GetType().ToString();
		}

		public DataTable ConsultaGrid()
		{
			DataTable dt;
			ListaParamsProc lstParam = new ListaParamsProc();

			try
			{
				dt = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM AYUDA", lstParam, null, Globals.sqlConnAuth, true);
			}
			catch (Exception ex)
			{
				throw new Exception(_sOrigenError + ex.Message);
			}
			return dt;
		}

		public DataTable ConsultaFicha(string FORM)
		{
			DataTable dt;
			ListaParamsProc lstParam = new ListaParamsProc();

			try
			{
				lstParam.Add("FORM", SqlDbType.VarChar, FORM);

				dt = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM AYUDA WHERE FORM = @FORM;", lstParam, null, Globals.sqlConnAuth, true);
			}
			catch (Exception ex)
			{
				throw new Exception(_sOrigenError + ex.Message);
			}
			return dt;
		}

		public List<Ayuda> CargarGrid()
		{
			List<Ayuda> lst = new List<Ayuda>();
			foreach (DataRow dr in ConsultaGrid().Rows)
			{
				Ayuda item = new Ayuda();

				item.LlenaDatos(dr);

				lst.Add(item);
			}
			return lst;
		}

		/// <summary>
		/// With no matching row this returns an Ayuda whose fields are empty strings. With several
		/// rows each one is applied in turn, so non-empty values from later rows replace earlier
		/// ones.
		/// </summary>
		public Ayuda CargarFicha(string FORM)
		{
			Ayuda item = new Ayuda();
			foreach (DataRow dr in ConsultaFicha(FORM).Rows)
			{
				item.LlenaDatos(dr);
			}
			return item;
		}

		public bool Existe(string FORM)
		{
			// With no auth connection this returns false without querying. The other queries in
			// this class have no such check.
			if (Globals.sqlConnAuth == null) return false;

			string sSQL;
			ListaParamsProc lstParam = new ListaParamsProc();
			DataTable dt;

			sSQL = "SELECT FORM FROM AYUDA WHERE FORM = @FORM;";

			lstParam.Add("FORM", SqlDbType.VarChar, FORM);

			try
			{
				dt = InterfaceSQL.EjecutarConsultaSQL(sSQL, lstParam, null, Globals.sqlConnAuth, true);
			}
			catch (Exception ex)
			{
				throw new Exception(_sOrigenError + ex.Message);
			}
			if (dt.Rows.Count == 0) return false;

			return true;
		}
	}
}
