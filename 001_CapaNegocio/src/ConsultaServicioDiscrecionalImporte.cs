/*
 * Reads the amount lines of a discretionary service and invoice series from SERV_DISCRE_IMPORTE.
 * Every query is filtered by Globals.ID_COMPANY and runs on the inherited TRANS. The Consulta
 * methods return raw DataTables. CargarGrid and CargarFicha turn those rows into
 * ServicioDiscrecionalImporte objects through its LlenaDatos. RecuperaId gives the highest concept
 * number, which ServicioDiscrecionalImporte.Insert adds one to when numbering a new line. Query
 * failures are rethrown as a new Exception whose message is the type name followed directly by the
 * original message.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace Capa_Negocio {
	public class ConsultaServicioDiscrecionalImporte : ObjetoTransaccional {
		/// <summary>
		/// Full type name, set once in Init and put in front of every rethrown error message.
		/// </summary>
		string _sOrigenError;
		public ConsultaServicioDiscrecionalImporte() {
			Init();
		}
		void Init() {
			_sOrigenError = this.GetType().ToString();
		}
		/// <summary>
		/// Joins IVA to add POR_IVA. As an inner join on COD_IVA, lines whose COD_IVA has no match
		/// in IVA for the company, NULL included, are left out. Rows are sorted by VAT rate, then
		/// by concept number.
		/// </summary>
		public DataTable ConsultaGrid(int CodServDiscre, string SerieFact) {
			DataTable dtDatos;
			ListaParamsProc listaParams = new ListaParamsProc();
			try {
				listaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
				listaParams.Add("COD_SERV_DISCRE", SqlDbType.Int, CodServDiscre);
				listaParams.Add("SERIE_FACT", SqlDbType.VarChar, SerieFact);
				dtDatos = InterfaceSQL.EjecutarConsultaSQL("SELECT S.*, I.POR_IVA FROM SERV_DISCRE_IMPORTE S, IVA I WHERE S.ID_COMPANY = @ID_COMPANY AND I.ID_COMPANY = @ID_COMPANY AND S.COD_IVA = I.COD_IVA AND COD_SERV_DISCRE=@COD_SERV_DISCRE AND SERIE_FACT=@SERIE_FACT "
					+ " ORDER BY I.POR_IVA, S.COD_CONCEPTO", listaParams, TRANS);
			} catch (Exception ex) {
				throw new Exception(_sOrigenError + ex.Message);
			}
			return dtDatos;
		}
		/// <summary>
		/// Does the same as the first overload, but for several services at once and with a fixed
		/// column list. LIQ_COLABORADOR and TIPO_CONCEPTO are not selected.
		/// </summary>
		public DataTable ConsultaGrid(List<int> LISTA_COD_SERV_DISCRE, string SERIE_FACT) {
			DataTable dtDatos;
			ListaParamsProc listaParams = new ListaParamsProc();
			try {
				listaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
				listaParams.Add("SERIE_FACT", SqlDbType.VarChar, SERIE_FACT);

				string sSelect = "SELECT S.COD_SERV_DISCRE, S.SERIE_FACT, S.COD_CONCEPTO, S.CONCEPTO, S.IMPORTE, S.COD_IVA, I.POR_IVA, S.CONCEPTO_AGRUPADO FROM SERV_DISCRE_IMPORTE S, IVA I WHERE S.ID_COMPANY = @ID_COMPANY AND I.ID_COMPANY = @ID_COMPANY " +
					"AND S.COD_IVA = I.COD_IVA AND COD_SERV_DISCRE IN({COD_SERV_DISCRE}) AND SERIE_FACT=@SERIE_FACT " +
					" ORDER BY I.POR_IVA, S.COD_CONCEPTO";

				// The codes are written into the query text as comma-separated integers. For
				// example, the list {3, 7} becomes "IN(3,7)".
				sSelect = sSelect.Replace("{COD_SERV_DISCRE}", string.Join(",", LISTA_COD_SERV_DISCRE));

				dtDatos = InterfaceSQL.EjecutarConsultaSQL(sSelect, listaParams, TRANS);
			} catch (Exception ex) {
				throw new Exception(_sOrigenError + ex.Message);
			}
			return dtDatos;
		}
		/// <summary>
		/// There is no IVA join here, so the line is returned even when its COD_IVA is NULL.
		/// </summary>
		public DataTable ConsultaFicha(int CodServDiscre, string SerieFact, int CodConcepto) {
			DataTable dtDatos;
			ListaParamsProc listaParams = new ListaParamsProc();
			try {
				listaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
				listaParams.Add("COD_SERV_DISCRE", SqlDbType.Int, CodServDiscre);
				listaParams.Add("SERIE_FACT", SqlDbType.VarChar, SerieFact);
				listaParams.Add("COD_CONCEPTO", SqlDbType.Int, CodConcepto);
				dtDatos = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM SERV_DISCRE_IMPORTE WHERE ID_COMPANY = @ID_COMPANY AND COD_SERV_DISCRE=@COD_SERV_DISCRE AND SERIE_FACT=@SERIE_FACT "
					+ "AND COD_CONCEPTO=@COD_CONCEPTO", listaParams, TRANS);
			} catch (Exception ex) {
				throw new Exception(_sOrigenError + ex.Message);
			}
			return dtDatos;
		}

		/// <summary>
		/// Builds one object per row, in the query's order of VAT rate and concept number.
		/// </summary>
		public List<ServicioDiscrecionalImporte> CargarGrid(int CodigoServicio, string SerieFactura) {
			ServicioDiscrecionalImporte oServDiscreIm;
			List<ServicioDiscrecionalImporte> lServDiscreIm = new List<ServicioDiscrecionalImporte>();
			foreach (DataRow dr in ConsultaGrid(CodigoServicio, SerieFactura).Rows) {
				oServDiscreIm = new ServicioDiscrecionalImporte();
				oServDiscreIm.LlenaDatos(dr);
				lServDiscreIm.Add(oServDiscreIm);
			}
			return lServDiscreIm;
		}
		/// <summary>
		/// With no matching row, the object keeps its constructor defaults (COD_IVA -1, empty
		/// strings, zero numbers), so the result is never null. If several rows came back, the last
		/// one would win.
		/// </summary>
		public ServicioDiscrecionalImporte CargarFicha(int CodServDiscre, string SerieFact, int CodConcepto) {
			ServicioDiscrecionalImporte oServDiscreIm = new ServicioDiscrecionalImporte();
			foreach (DataRow dr in ConsultaFicha(CodServDiscre, SerieFact, CodConcepto).Rows) {
				oServDiscreIm.LlenaDatos(dr);
			}
			return oServDiscreIm;
		}

		/// <summary>
		/// MAX over no rows still yields one row holding NULL, which ToString turns into an empty
		/// string and the code maps to 0. For example, concepts 1, 2 and 5 give 5. Only the first
		/// row is read.
		/// </summary>
		public int RecuperaId(int CodServDiscre, string SerieFact) {
			string sQuery;
			DataTable dtDatos;
			ListaParamsProc listaParams = new ListaParamsProc();
			listaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			listaParams.Add("COD_SERV_DISCRE", SqlDbType.Int, CodServDiscre);
			listaParams.Add("SERIE_FACT", SqlDbType.VarChar, SerieFact);
			sQuery = "SELECT MAX(COD_CONCEPTO) AS MAX_REG FROM SERV_DISCRE_IMPORTE WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_DISCRE=@COD_SERV_DISCRE AND SERIE_FACT=@SERIE_FACT;";
			try {
				dtDatos = InterfaceSQL.EjecutarConsultaSQL(sQuery, listaParams, TRANS);
			} catch (Exception ex) {
				throw new Exception(_sOrigenError + ex.Message);
			}
			foreach (DataRow dr in dtDatos.Rows) {
				string sDato = dr["MAX_REG"].ToString();
				if (sDato == string.Empty)
					return 0;
				return Convert.ToInt32(sDato);
			}
			return 0;
		}
	}
}
