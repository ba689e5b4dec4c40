/*
 * Holds one amount line of a discretionary service, keyed by company, service code, invoice series
 * and concept number, and writes it to SERV_DISCRE_IMPORTE. Insert, Update and Delete use the
 * inherited TRANS when it is set; otherwise they open their own transaction and commit or roll it
 * back themselves. After a successful write, each looks up the parent service through
 * ConsultaServicioDiscrecional. If that service has an expediente, it calls
 * STORED_DIVIDIR_IMPORTES_ENTRE_SERVICIOS_DEL_EXPEDIENTE in the same transaction, and an "N"
 * answer makes the method return -1. LlenaDatos fills the properties from a query row and is how
 * ConsultaServicioDiscrecionalImporte builds objects. DeleteImportesDiscre removes all lines of a
 * service and series in one statement.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Data;
using System.Data.SqlClient;

namespace Capa_Negocio {
	public class ServicioDiscrecionalImporte : ObjetoTransaccional {
		string _sOrigenError;
		public ServicioDiscrecionalImporte() {
			Init();
		}
		public int COD_SERV_DISCRE { get { return _COD_SERV_DISCRE; } set { _COD_SERV_DISCRE = value; } }
		int _COD_SERV_DISCRE;
		public string SERIE_FACT { get { return _SERIE_FACT; } set { _SERIE_FACT = value; } }
		string _SERIE_FACT;
		public int COD_CONCEPTO { get { return _COD_CONCEPTO; } set { _COD_CONCEPTO = value; } }
		int _COD_CONCEPTO;
		public string CONCEPTO { get { return _CONCEPTO; } set { _CONCEPTO = value; } }
		string _CONCEPTO;
		public decimal IMPORTE { get { return _IMPORTE; } set { _IMPORTE = value; } }
		decimal _IMPORTE;
		public int COD_IVA { get { return _COD_IVA; } set { _COD_IVA = value; } }
		int _COD_IVA;
		public bool LIQ_COLABORADOR { get { return _LIQ_COLABORADOR; } set { _LIQ_COLABORADOR = value; } }
		bool _LIQ_COLABORADOR;
		public bool CONCEPTO_AGRUPADO { get { return _CONCEPTO_AGRUPADO; } set { _CONCEPTO_AGRUPADO = value; } }
		bool _CONCEPTO_AGRUPADO;
		public string TIPO_CONCEPTO { get { return _TIPO_CONCEPTO; } set { _TIPO_CONCEPTO = value; } }
		string _TIPO_CONCEPTO;
		void Init() {
			_COD_SERV_DISCRE = 0;
			_SERIE_FACT = string.Empty;
			_CONCEPTO = string.Empty;
			_IMPORTE = 0;
			// -1 means no VAT code. Insert and Update send it as NULL, and LlenaDatos keeps -1
			// when the column is empty.
			_COD_IVA = -1;
			_LIQ_COLABORADOR = false;
			_CONCEPTO_AGRUPADO = false;
			_TIPO_CONCEPTO = string.Empty;
		}
		public int Insert() {
			string sQuery;
			int iResultado;
			ListaParamsProc listaParams = new ListaParamsProc();
			SqlTransaction sTransaccion;
			// True only when this call opened the transaction. Commit and rollback below happen
			// only then, which leaves a transaction passed in through TRANS to whoever set it.
			bool iftran = false;
			if (TRANS == null) {
				sTransaccion = InterfaceSQL.AbrirTransaccion();
				iftran = true;
			} else {
				sTransaccion = TRANS;
			}

			ConsultaServicioDiscrecionalImporte oConsultaImporte = new ConsultaServicioDiscrecionalImporte();
			// Running the lookup on the same transaction lets the MAX read see rows already
			// written in it.
			oConsultaImporte.TRANS = sTransaccion;
			COD_CONCEPTO = oConsultaImporte.RecuperaId(COD_SERV_DISCRE, SERIE_FACT) + 1;

			sQuery = "INSERT INTO SERV_DISCRE_IMPORTE(ID_COMPANY, COD_SERV_DISCRE, SERIE_FACT, COD_CONCEPTO, CONCEPTO, IMPORTE, COD_IVA, LIQ_COLABORADOR, CONCEPTO_AGRUPADO, TIPO_CONCEPTO) VALUES(@ID_COMPANY, @COD_SERV_DISCRE, @SERIE_FACT, @COD_CONCEPTO, @CONCEPTO, @IMPORTE, @COD_IVA, @LIQ_COLABORADOR, @CONCEPTO_AGRUPADO, @TIPO_CONCEPTO);";
			listaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			listaParams.Add("COD_SERV_DISCRE", SqlDbType.Int, COD_SERV_DISCRE);
			listaParams.Add("SERIE_FACT", SqlDbType.VarChar, SERIE_FACT);
			listaParams.Add("COD_CONCEPTO", SqlDbType.Int, COD_CONCEPTO);
			listaParams.Add("CONCEPTO", SqlDbType.VarChar, CONCEPTO);	 
			listaParams.Add("IMPORTE", SqlDbType.Decimal, IMPORTE);
			if (COD_IVA == -1) listaParams.Add("COD_IVA", SqlDbType.Int, DBNull.Value); else listaParams.Add("COD_IVA", SqlDbType.Int, COD_IVA);
			listaParams.Add("LIQ_COLABORADOR", SqlDbType.Bit, LIQ_COLABORADOR);
			listaParams.Add("CONCEPTO_AGRUPADO", SqlDbType.Bit, CONCEPTO_AGRUPADO);
			listaParams.Add("TIPO_CONCEPTO", SqlDbType.NVarChar, TIPO_CONCEPTO);
			iResultado = InterfaceSQL.EjecutarComandoSQL(sQuery, listaParams, sTransaccion);
			// When no row was inserted, the transaction is rolled back if owned and the count
			// itself is returned, not -1 as in Update and Delete.
			if (iResultado > 0) {
				List<SqlParameter> param = new List<SqlParameter>();
				ConsultaServicioDiscrecional oConsSerDis = new ConsultaServicioDiscrecional();
				oConsSerDis.TRANS = sTransaccion;
				// A value of 0 or less means no expediente. In that case amounts are not
				// redistributed and the insert is committed directly.
				int iCodExpediente = oConsSerDis.CargarFicha(COD_SERV_DISCRE, SERIE_FACT).COD_EXPEDIENTE;
				if (iCodExpediente > 0) {
					InterfaceSQL.AnadirParametro(param, "@ID_COMPANY", SqlDbType.Int, null, Globals.ID_COMPANY);
					InterfaceSQL.AnadirParametro(param, "@COD_EXPEDIENTE", SqlDbType.Int, null, iCodExpediente);
					// One-character output parameter that carries the procedure's answer. The
					// answer is read from the last entry of the list the call returns.
					SqlParameter result = new SqlParameter("@RETORNO", SqlDbType.VarChar, 1);
					result.Direction = ParameterDirection.Output;
					param.Add(result);
					List<SqlParameter> spResult = InterfaceSQL.LlamarStoredProcedure("STORED_DIVIDIR_IMPORTES_ENTRE_SERVICIOS_DEL_EXPEDIENTE", param, Globals.sqlConn, sTransaccion);
					SqlParameter spRet = spResult[spResult.Count - 1];

					string sansi = Convert.ToString(spResult[spResult.Count - 1].Value);
					// "N" undoes the insert together with everything else in this call's own
					// transaction. Any other answer commits it.
					if (sansi == "N") {
						if (iftran) InterfaceSQL.RollbackTransaccion(sTransaccion);
						return -1;
					} else {
						if (iftran) InterfaceSQL.CommitTransaccion(sTransaccion);
					}
				} else {
					if (iftran) InterfaceSQL.CommitTransaccion(sTransaccion);
				}
			} else {
				if (iftran) InterfaceSQL.RollbackTransaccion(sTransaccion);
			}
			return iResultado;
		}
		/// <summary>
		/// Changes the line matched by company, service, series and COD_CONCEPTO. Returns the rows
		/// affected, or -1 when no row matched or the procedure answered "N". With an outside
		/// transaction, a -1 leaves the rollback to its owner. Ownership is checked as TRANS ==
		/// null at each step, so TRANS must not change during the call.
		/// </summary>
		public int Update() {
			string sQuery;
			int iResultado;
			ListaParamsProc listaParams = new ListaParamsProc();
			SqlTransaction sTransaccion;
			if (TRANS == null) sTransaccion = InterfaceSQL.AbrirTransaccion(); else sTransaccion = TRANS;
			// The key columns appear in SET with the same values they are matched on. Only
			// CONCEPTO, IMPORTE, COD_IVA, the two flags and TIPO_CONCEPTO actually change.
			sQuery = "UPDATE SERV_DISCRE_IMPORTE SET COD_SERV_DISCRE=@COD_SERV_DISCRE, SERIE_FACT=@SERIE_FACT, CONCEPTO=@CONCEPTO, IMPORTE=@IMPORTE, COD_IVA=@COD_IVA, LIQ_COLABORADOR=@LIQ_COLABORADOR, CONCEPTO_AGRUPADO=@CONCEPTO_AGRUPADO, TIPO_CONCEPTO=@TIPO_CONCEPTO " +
				"WHERE ID_COMPANY = @ID_COMPANY AND COD_SERV_DISCRE=@COD_SERV_DISCRE AND SERIE_FACT=@SERIE_FACT AND COD_CONCEPTO=@COD_CONCEPTO;";
			listaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			listaParams.Add("COD_SERV_DISCRE", SqlDbType.Int, COD_SERV_DISCRE);
			listaParams.Add("SERIE_FACT", SqlDbType.VarChar, SERIE_FACT);
			listaParams.Add("COD_CONCEPTO", SqlDbType.Int, COD_CONCEPTO);
			listaParams.Add("CONCEPTO", SqlDbType.VarChar, CONCEPTO);
			listaParams.Add("IMPORTE", SqlDbType.Decimal, IMPORTE);
			if (COD_IVA == -1) listaParams.Add("COD_IVA", SqlDbType.Int, DBNull.Value); else listaParams.Add("COD_IVA", SqlDbType.Int, COD_IVA);
			listaParams.Add("LIQ_COLABORADOR", SqlDbType.Bit, LIQ_COLABORADOR);
			listaParams.Add("CONCEPTO_AGRUPADO", SqlDbType.Bit, CONCEPTO_AGRUPADO);
			listaParams.Add("TIPO_CONCEPTO", SqlDbType.NVarChar, TIPO_CONCEPTO);
			iResultado = InterfaceSQL.EjecutarComandoSQL(sQuery, listaParams, sTransaccion);
			if (iResultado > 0) {
				List<SqlParameter> param = new List<SqlParameter>();
				ConsultaServicioDiscrecional oConsSerDis = new ConsultaServicioDiscrecional();
				oConsSerDis.TRANS = sTransaccion;
				int iCodExpediente = oConsSerDis.CargarFicha(COD_SERV_DISCRE, SERIE_FACT).COD_EXPEDIENTE;
				// Runs the same expediente redistribution as Insert, so changed amounts are spread
				// again within the same transaction.
				if (iCodExpediente > 0) {
					InterfaceSQL.AnadirParametro(param, "@ID_COMPANY", SqlDbType.Int, null, Globals.ID_COMPANY);
					InterfaceSQL.AnadirParametro(param, "@COD_EXPEDIENTE", SqlDbType.Int, null, iCodExpediente);
					SqlParameter result = new SqlParameter("@RETORNO", SqlDbType.VarChar, 1);
					result.Direction = ParameterDirection.Output;
					param.Add(result);
					List<SqlParameter> spResult = InterfaceSQL.LlamarStoredProcedure("STORED_DIVIDIR_IMPORTES_ENTRE_SERVICIOS_DEL_EXPEDIENTE", param, Globals.sqlConn, sTransaccion);
					SqlParameter spRet = spResult[spResult.Count - 1];

					string sansi = Convert.ToString(spResult[spResult.Count - 1].Value);
					if (sansi == "N") {
						if (TRANS == null) InterfaceSQL.RollbackTransaccion(sTransaccion);
						return -1;
					}
				}
			} else {
				if (TRANS == null) InterfaceSQL.RollbackTransaccion(sTransaccion);
				return -1;
			}
			// Reached after a successful update when the expediente was missing or the procedure
			// did not answer "N".
			if (TRANS == null) InterfaceSQL.CommitTransaccion(sTransaccion);
			return iResultado;
		}
		/// <summary>
		/// Deletes the single line by its full key. The expediente check runs after the delete but
		/// still inside the transaction, so an "N" answer with an owned transaction rolls the
		/// delete back and the line is kept.
		/// </summary>
		public int Delete() {
			string sQuery;
			int iResultado;
			ListaParamsProc listaParams = new ListaParamsProc();
			SqlTransaction sTransaccion;
			if (TRANS == null) sTransaccion = InterfaceSQL.AbrirTransaccion(); else sTransaccion = TRANS;
			sQuery = "DELETE FROM SERV_DISCRE_IMPORTE WHERE ID_COMPANY = @ID_COMPANY AND COD_SERV_DISCRE=@COD_SERV_DISCRE AND SERIE_FACT=@SERIE_FACT AND COD_CONCEPTO=@COD_CONCEPTO;";
			listaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			listaParams.Add("COD_SERV_DISCRE", SqlDbType.Int, COD_SERV_DISCRE);
			listaParams.Add("SERIE_FACT", SqlDbType.VarChar, SERIE_FACT);
			listaParams.Add("COD_CONCEPTO", SqlDbType.Int, COD_CONCEPTO);
			iResultado = InterfaceSQL.EjecutarComandoSQL(sQuery, listaParams, sTransaccion);
			if (iResultado > 0) {
				List<SqlParameter> param = new List<SqlParameter>();
				ConsultaServicioDiscrecional oConsSerDis = new ConsultaServicioDiscrecional();
				oConsSerDis.TRANS = sTransaccion;
				int iCodExpediente = oConsSerDis.CargarFicha(COD_SERV_DISCRE, SERIE_FACT).COD_EXPEDIENTE;
				// With no expediente, the delete is committed without any redistribution.
				if (iCodExpediente > 0) {
					InterfaceSQL.AnadirParametro(param, "@ID_COMPANY", SqlDbType.Int, null, Globals.ID_COMPANY);
					InterfaceSQL.AnadirParametro(param, "@COD_EXPEDIENTE", SqlDbType.Int, null, iCodExpediente);
					SqlParameter result = new SqlParameter("@RETORNO", SqlDbType.VarChar, 1);
					result.Direction = ParameterDirection.Output;
					param.Add(result);
					List<SqlParameter> spResult = InterfaceSQL.LlamarStoredProcedure("STORED_DIVIDIR_IMPORTES_ENTRE_SERVICIOS_DEL_EXPEDIENTE", param, Globals.sqlConn, sTransaccion);
					SqlParameter spRet = spResult[spResult.Count - 1];

					string sansi = Convert.ToString(spResult[spResult.Count - 1].Value);
					if (sansi == "N") {
						if (TRANS == null) InterfaceSQL.RollbackTransaccion(sTransaccion);
						return -1;
					}
				}
			} else {
				if (TRANS == null) InterfaceSQL.RollbackTransaccion(sTransaccion);
				return -1;
			}
			// Commit happens only for a transaction this call opened. Otherwise the row count is
			// returned and the caller decides.
			if (TRANS == null) InterfaceSQL.CommitTransaccion(sTransaccion);
			return iResultado;
		}
		/// <summary>
		/// Each column is optional. A missing column, or an empty value (DBNull gives an empty
		/// string), leaves the property as it was. So rows from ConsultaGrid's list overload, which
		/// lack LIQ_COLABORADOR and TIPO_CONCEPTO, keep false and an empty string. Flag columns are
		/// read with Convert.ToBoolean, which accepts bit values.
		/// </summary>
		public void LlenaDatos(DataRow dr) {
			COD_SERV_DISCRE = Convert.ToInt32(dr["COD_SERV_DISCRE"]);
			if (dr.Table.Columns.IndexOf("COD_SERV_DISCRE") != -1)
				if (dr["COD_SERV_DISCRE"].ToString().Length > 0) COD_SERV_DISCRE = Convert.ToInt32(dr["COD_SERV_DISCRE"]);
			if (dr.Table.Columns.IndexOf("SERIE_FACT") != -1)
				if (dr["SERIE_FACT"].ToString().Length > 0) SERIE_FACT = Convert.ToString(dr["SERIE_FACT"]);
			if (dr.Table.Columns.IndexOf("COD_CONCEPTO") != -1)
				if (dr["COD_CONCEPTO"].ToString().Length > 0) COD_CONCEPTO = Convert.ToInt32(dr["COD_CONCEPTO"]);
			if (dr.Table.Columns.IndexOf("CONCEPTO") != -1)
				if (dr["CONCEPTO"].ToString().Length > 0) CONCEPTO = Convert.ToString(dr["CONCEPTO"]);
			if (dr.Table.Columns.IndexOf("IMPORTE") != -1)
				if (dr["IMPORTE"].ToString().Length > 0) IMPORTE = Convert.ToDecimal(dr["IMPORTE"]);
			if (dr.Table.Columns.IndexOf("COD_IVA") != -1)
				if (dr["COD_IVA"].ToString().Length > 0) COD_IVA = Convert.ToInt32(dr["COD_IVA"]);
			if (dr.Table.Columns.IndexOf("LIQ_COLABORADOR") != -1)
				if (dr["LIQ_COLABORADOR"].ToString().Length > 0) LIQ_COLABORADOR = Convert.ToBoolean(dr["LIQ_COLABORADOR"]);
			if (dr.Table.Columns.IndexOf("CONCEPTO_AGRUPADO") != -1)
				if (dr["CONCEPTO_AGRUPADO"].ToString().Length > 0) CONCEPTO_AGRUPADO = Convert.ToBoolean(dr["CONCEPTO_AGRUPADO"]);
			if (dr.Table.Columns.IndexOf("TIPO_CONCEPTO") != -1)
				if (dr["TIPO_CONCEPTO"].ToString().Length > 0) TIPO_CONCEPTO = Convert.ToString(dr["TIPO_CONCEPTO"]);
		}
		/// <summary>
		/// Deletes every line of the service and series in one statement on TRANS. It neither opens
		/// its own transaction nor calls the redistribution procedure. Returns the row count, which
		/// is 0 when there were no lines.
		/// </summary>
		public int DeleteImportesDiscre(int CodServDiscre, string SerieFact) {
			string sQuery = "DELETE FROM SERV_DISCRE_IMPORTE WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_DISCRE=@COD_SERV_DISCRE AND SERIE_FACT=@SERIE_FACT";
			ListaParamsProc listaParams = new ListaParamsProc();
			listaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			listaParams.Add("COD_SERV_DISCRE", SqlDbType.Int, CodServDiscre);
			listaParams.Add("SERIE_FACT", SqlDbType.NVarChar, SerieFact);
			return InterfaceSQL.EjecutarComandoSQL(sQuery, listaParams, TRANS);
		}
	}
}
