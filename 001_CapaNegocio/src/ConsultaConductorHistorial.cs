/*
 * Reads driver history entries from CONDUCTOR_HISTORIAL for the current Globals.ID_COMPANY. The
 * Consulta methods return raw DataTables, and the Cargar methods turn each row into a
 * ConductorHistorial through its LlenaDatos. Existe tests whether one entry is present. RecuperaId
 * gives the highest ID_HISTORIAL, which ConductorHistorial.Insert adds one to. Every query catches
 * any exception and throws a new one whose message is the type name followed directly by the
 * original message.
 */
using System;
using System.Data;
using System.Collections.Generic;

namespace Capa_Negocio
{
	public class ConsultaConductorHistorial
	{
		private string _sOrigenError;

		public ConsultaConductorHistorial ()
		{
			Init ();
		}
		private void Init ()
		{
			// GetType().ToString() gives the full name Capa_Negocio.ConsultaConductorHistorial. It
			// is joined to error messages with no separator.
			_sOrigenError = this.GetType ().ToString ();
		}

		/// <summary>
		/// Returns entries of all drivers of the company, ordered by driver code.
		/// </summary>
		public System.Data.DataTable ConsultaGrid ()
		{
			System.Data.DataTable dt;
			ListaParamsProc lst = new ListaParamsProc ();
			lst.Add ("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
			try {
				dt = InterfaceSQL.EjecutarConsultaSQL ("SELECT * FROM CONDUCTOR_HISTORIAL WHERE ID_COMPANY=@ID_COMPANY ORDER BY COD_CONDUCTOR", lst);
			}
			catch (Exception err) {
				throw new Exception (_sOrigenError + err.Message);
			}
			return dt;
		}

		/// <summary>
		/// Returns one driver's entries, ordered by start date.
		/// </summary>
		public System.Data.DataTable ConsultaGridConductor (int codConductor)
		{
			System.Data.DataTable dt;
			ListaParamsProc lst = new ListaParamsProc ();
			try {
				lst.Add ("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
				lst.Add("COD_CONDUCTOR", System.Data.SqlDbType.Int, codConductor);
				dt = InterfaceSQL.EjecutarConsultaSQL ("SELECT * FROM CONDUCTOR_HISTORIAL WHERE ID_COMPANY=@ID_COMPANY AND COD_CONDUCTOR=@COD_CONDUCTOR ORDER BY FECHA_ALTA", lst);
			}
			catch (Exception err) {
				throw new Exception (_sOrigenError + err.Message);
			}
			return dt;
		}

		public System.Data.DataTable ConsultaFicha (int codConductor, int idHistorial)
		{
			System.Data.DataTable dt;
			ListaParamsProc lst = new ListaParamsProc();
			try {
				lst.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
				lst.Add("COD_CONDUCTOR", System.Data.SqlDbType.Int, codConductor);
				lst.Add ("ID_HISTORIAL", System.Data.SqlDbType.Int, idHistorial);
				dt = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM CONDUCTOR_HISTORIAL WHERE ID_COMPANY=@ID_COMPANY AND COD_CONDUCTOR=@COD_CONDUCTOR AND ID_HISTORIAL=@ID_HISTORIAL", lst);
			}
			catch (Exception err) {
				throw new Exception(_sOrigenError + err.Message);
			}
			return dt;
		}

		/// <summary>
		/// Builds one new object per row, so the list is empty when the company has no entries.
		/// </summary>
		public List<Capa_Negocio.ConductorHistorial> CargarGrid()
		{
			Capa_Negocio.ConductorHistorial historial;
			List<Capa_Negocio.ConductorHistorial> lstInfo = new List<Capa_Negocio.ConductorHistorial>();
			foreach (DataRow dr in this.ConsultaGrid().Rows)
			{
				historial = new Capa_Negocio.ConductorHistorial();
				historial.LlenaDatos(dr);
				lstInfo.Add(historial);
			}
			return lstInfo;
		}

		public List<Capa_Negocio.ConductorHistorial> CargarGridConductor(int codConductor)
		{
			Capa_Negocio.ConductorHistorial historial;
			List<Capa_Negocio.ConductorHistorial> lstInfo = new List<Capa_Negocio.ConductorHistorial>();
			foreach (DataRow dr in this.ConsultaGridConductor(codConductor).Rows)
			{
				historial = new Capa_Negocio.ConductorHistorial();
				historial.LlenaDatos(dr);
				lstInfo.Add(historial);
			}
			return lstInfo;
		}

		/// <summary>
		/// With no matching row, the result is a fresh object with Init defaults, including ids of
		/// 0. If several rows matched, each row's non-empty columns would overwrite the earlier
		/// ones.
		/// </summary>
		public Capa_Negocio.ConductorHistorial CargarFicha(int codConductor, int idHistorial)
		{
			Capa_Negocio.ConductorHistorial historial = new Capa_Negocio.ConductorHistorial();
			foreach (DataRow dr in this.ConsultaFicha(codConductor, idHistorial).Rows)
			{
				historial.LlenaDatos(dr);
			}
			return historial;
		}

		/// <summary>
		/// Returns true when at least one row matches.
		/// </summary>
		public bool Existe(int codConductor, int idHistorial)
		{
			string sSQL;
			System.Data.DataTable dt;
			ListaParamsProc lst = new ListaParamsProc();
			sSQL= "SELECT COD_CONDUCTOR FROM CONDUCTOR_HISTORIAL WHERE ID_COMPANY=@ID_COMPANY AND COD_CONDUCTOR=@COD_CONDUCTOR AND ID_HISTORIAL=@ID_HISTORIAL;";
lst.Add ("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
lst.Add ("COD_CONDUCTOR", System.Data.SqlDbType.Int, codConductor);
lst.Add ("ID_HISTORIAL", System.Data.SqlDbType.Int, idHistorial);
			try {
				dt = InterfaceSQL.EjecutarConsultaSQL (sSQL, lst);
			}
			catch (Exception err) {
				throw new Exception (_sOrigenError + err.Message);
			}
			if (dt.Rows.Count == 0)
				return false;
			else
				return true;
		}

		/// <summary>
		/// MAX over no rows still returns one row holding NULL, whose text is empty, so a driver
		/// without history gives 0. Otherwise the maximum is returned; for example, ids 1, 2 and 5
		/// give 5. The closing return 0 covers a result with no rows at all.
		/// </summary>
		public int RecuperaId(int COD_CONDUCTOR)
		{
			string sSQL;
			System.Data.DataTable dt;
			ListaParamsProc lst = new ListaParamsProc();
			lst.Add ("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
			lst.Add ("COD_CONDUCTOR", System.Data.SqlDbType.Int, COD_CONDUCTOR);
			sSQL = "SELECT MAX(ID_HISTORIAL) AS MAX_REG FROM CONDUCTOR_HISTORIAL WHERE ID_COMPANY=@ID_COMPANY AND COD_CONDUCTOR=@COD_CONDUCTOR;";
			try {
				dt = InterfaceSQL.EjecutarConsultaSQL(sSQL, lst);
			}
			catch (Exception err) {
				throw new Exception (_sOrigenError + err.Message);
			}
			foreach (DataRow dr in dt.Rows) {
				string iValor = dr["MAX_REG"].ToString();
				if (iValor == string.Empty)
					return 0;
				else
					return Convert.ToInt32(iValor);
			}
			return 0;
		}
	}
}
