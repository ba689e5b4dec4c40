/*
 * Reads a driver's languages from CONDUCTOR_IDIOMA for the current Globals.ID_COMPANY.
 * ConsultaGrid swaps the three level codes for their descriptions, while ConsultaFicha returns the
 * stored row with its codes. The Cargar methods turn each row into a ConductorIdioma through
 * LlenaDatos, and Existe tests one driver-language pair. Query failures are rethrown with the type
 * name put before the message.
 */
using System;
using System.Data;
using System.Collections.Generic;

namespace Capa_Negocio
{
	public class ConsultaConductorIdioma
	{
		private string _sOrigenError;

		public ConsultaConductorIdioma ()
		{
			Init ();
		}
		private void Init ()
		{
			_sOrigenError = this.GetType ().ToString ();
		}

		public System.Data.DataTable ConsultaGrid(int iCodConductor)
		{
			System.Data.DataTable dt;
			ListaParamsProc lst = new ListaParamsProc ();
			lst.Add ("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
			lst.Add("COD_CONDUCTOR", System.Data.SqlDbType.Int, iCodConductor);
			// VAR picks the NIVELIDIOMA group, so a VALOR that also appears under another TIPO
			// cannot match.
			lst.Add("VAR", System.Data.SqlDbType.VarChar, "NIVELIDIOMA");
			// The TIPO tests sit in the joins, so every language is listed. A level that is NULL
			// or without a NIVELIDIOMA entry comes back empty and does not drop the whole
			// row.
			string sSQL = "SELECT C.COD_IDIOMA, Z1.DESCRIPCION_ES COMPRENSION, Z2.DESCRIPCION_ES HABLADO, Z3.DESCRIPCION_ES ESCRITO " 
				+ "FROM CONDUCTOR_IDIOMA C "
				+ "LEFT JOIN GALLANEX_VALORES_FIJOS Z1 ON(C.COMPRENSION=Z1.VALOR AND Z1.TIPO=@VAR) "
				+ "LEFT JOIN GALLANEX_VALORES_FIJOS Z2 ON(C.HABLADO=Z2.VALOR AND Z2.TIPO=@VAR) "
				+ "LEFT JOIN GALLANEX_VALORES_FIJOS Z3 ON(C.ESCRITO=Z3.VALOR AND Z3.TIPO=@VAR) "
				+ "WHERE C.ID_COMPANY=@ID_COMPANY AND C.COD_CONDUCTOR=@COD_CONDUCTOR ORDER BY C.COD_IDIOMA;";
			try {
				dt = InterfaceSQL.EjecutarConsultaSQL(sSQL, lst);
			}
			catch (Exception err) {
				throw new Exception (_sOrigenError + err.Message);
			}
			return dt;
		}

		public System.Data.DataTable ConsultaFicha (int iCodConductor, string sCodIdioma)
		{
			System.Data.DataTable dt;
			ListaParamsProc lst = new ListaParamsProc();
			lst.Add ("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
			lst.Add("COD_CONDUCTOR", System.Data.SqlDbType.Int, iCodConductor);
			lst.Add("COD_IDIOMA", System.Data.SqlDbType.VarChar, sCodIdioma);
			try {
				dt = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM CONDUCTOR_IDIOMA WHERE ID_COMPANY=@ID_COMPANY AND COD_CONDUCTOR=@COD_CONDUCTOR AND COD_IDIOMA=@COD_IDIOMA", lst);
			}
			catch (Exception err) {
				throw new Exception (_sOrigenError + err.Message);
			}
			return dt;
		}

		/// <summary>
		/// Built from ConsultaGrid, so each object has COD_CONDUCTOR 0 and description text in its
		/// level fields instead of the stored codes.
		/// </summary>
		public List<Capa_Negocio.ConductorIdioma> CargarGrid (int iCodConductor)
		{
			Capa_Negocio.ConductorIdioma conductorIdioma;
			List<Capa_Negocio.ConductorIdioma> lstInfo = new List<Capa_Negocio.ConductorIdioma>();
			foreach (DataRow dr in this.ConsultaGrid(iCodConductor).Rows)
			{
				conductorIdioma = new Capa_Negocio.ConductorIdioma();
				conductorIdioma.LlenaDatos(dr);
				lstInfo.Add(conductorIdioma);
			}
			return lstInfo;
		}

		/// <summary>
		/// Built from ConsultaFicha, so the levels keep their stored codes. With no match, the
		/// object has empty strings and COD_CONDUCTOR 0.
		/// </summary>
		public Capa_Negocio.ConductorIdioma CargarFicha(int iCodConductor, string sCodIdioma)
		{
			Capa_Negocio.ConductorIdioma conductorIdioma = new Capa_Negocio.ConductorIdioma();
			foreach (DataRow dr in this.ConsultaFicha(iCodConductor, sCodIdioma).Rows)
			{
				conductorIdioma.LlenaDatos(dr);
			}
			return conductorIdioma;
		}

		/// <summary>
		/// Returns true when the driver already has a row for this language code.
		/// </summary>
		public bool Existe (int iCodConductor, string sCodIdioma)
		{
			string sSQL;
			System.Data.DataTable dt;
			ListaParamsProc lst = new ListaParamsProc();
			sSQL= "SELECT COD_CONDUCTOR FROM CONDUCTOR_IDIOMA WHERE ID_COMPANY=@ID_COMPANY AND COD_CONDUCTOR=@COD_CONDUCTOR AND COD_IDIOMA=@COD_IDIOMA;";
lst.Add ("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
lst.Add ("COD_CONDUCTOR", System.Data.SqlDbType.Int, iCodConductor);
lst.Add ("COD_IDIOMA", System.Data.SqlDbType.VarChar, sCodIdioma);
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
	}
}
