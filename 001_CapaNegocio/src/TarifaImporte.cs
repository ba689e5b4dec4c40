/*
 * Holds one amount line of a tariff, keyed by company, tariff, tariff service type, tariff
 * service, vehicle type and concept, and writes it to the TARIFA_IMPORTE table. The caller sets
 * the properties, or fills them from a query row with LlenaDatos, then calls Insert, Update or
 * Delete. Each of those builds its parameter list from the property values at the moment of the
 * call. LimpiarImportesTarifa works one level wider, clearing every concept of one tariff, service
 * and vehicle combination from four related tables inside a single transaction.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    public class TarifaImporte
	{
		string _sOrigenError;

		#region Propiedades

		/// <summary>
		/// These five fields plus _COD_CONCEPTO form the match key used by Update and Delete,
		/// although the company value sent to the database comes from Globals.ID_COMPANY rather
		/// than _ID_COMPANY.
		/// </summary>
		private int _ID_COMPANY;
		private int _COD_TARIFA;
		private int _COD_TARIFA_TIPO_SERVICIO;
		private int _COD_TARIFA_SERVICIO;
		private int _COD_VEHICULO_TIPO;
		private int _COD_CONCEPTO;
		private string _CONCEPTO;
		private decimal _IMPORTE;
		private int _COD_IVA;
		private string _TIPO_CONCEPTO;

		public int ID_COMPANY
		{
			get { return _ID_COMPANY; }
			set { _ID_COMPANY = value; }
		}

		public int COD_TARIFA
		{
			get { return _COD_TARIFA; }
			set { _COD_TARIFA = value; }
		}

		public int COD_TARIFA_TIPO_SERVICIO
		{
			get { return _COD_TARIFA_TIPO_SERVICIO; }
			set { _COD_TARIFA_TIPO_SERVICIO = value; }
		}

		public int COD_TARIFA_SERVICIO
		{
			get { return _COD_TARIFA_SERVICIO; }
			set { _COD_TARIFA_SERVICIO = value; }
		}

		public int COD_VEHICULO_TIPO
		{
			get { return _COD_VEHICULO_TIPO; }
			set { _COD_VEHICULO_TIPO = value; }
		}

		public int COD_CONCEPTO
		{
			get { return _COD_CONCEPTO; }
			set { _COD_CONCEPTO = value; }
		}

		public string CONCEPTO
		{
			get { return _CONCEPTO; }
			set { _CONCEPTO = value; }
		}
		public decimal IMPORTE
		{
			get { return _IMPORTE; }
			set { _IMPORTE = value; }
		}

		public int COD_IVA
		{
			get { return _COD_IVA; }
			set { _COD_IVA = value; }
		}

		public string TIPO_CONCEPTO
		{
			get { return _TIPO_CONCEPTO; }
			set { _TIPO_CONCEPTO = value; }
		}
		#endregion

		#region Constructor

		public TarifaImporte()
		{
			Init();
		}

		//---------------------------------------------------------------------------------------------------------------
		private void Init()
		{
			// Numbers start at zero and strings at empty rather than null, and LlenaDatos leaves
			// these starting values in place wherever a column is absent or empty.
			_ID_COMPANY = 0;
			_COD_TARIFA = 0;
			_COD_TARIFA_TIPO_SERVICIO = 0;
			_COD_TARIFA_SERVICIO = 0;
			_COD_VEHICULO_TIPO = 0;
			_COD_CONCEPTO = 0;
			_CONCEPTO = string.Empty;
			_IMPORTE = 0;
			_COD_IVA = 0;
			_TIPO_CONCEPTO = string.Empty;
		}
		//---------------------------------------------------------------------------------------------------------------

		#endregion

		public int Insert()
		{
			string sSql;
			int nId;

			var p = new ListaParamsProc();

			#region Consulta
			sSql = "INSERT INTO TARIFA_IMPORTE(ID_COMPANY, COD_TARIFA, COD_TARIFA_TIPO_SERVICIO, COD_TARIFA_SERVICIO, COD_VEHICULO_TIPO, COD_CONCEPTO, CONCEPTO, IMPORTE, COD_IVA, TIPO_CONCEPTO)" +
												" VALUES(@ID_COMPANY, @COD_TARIFA, @COD_TARIFA_TIPO_SERVICIO, @COD_TARIFA_SERVICIO, @COD_VEHICULO_TIPO, @COD_CONCEPTO, @CONCEPTO, @IMPORTE, @COD_IVA, @TIPO_CONCEPTO);";

			#endregion
			#region Parametros
			// Globals.ID_COMPANY is sent instead of the ID_COMPANY property, so a company set on
			// the object or loaded by LlenaDatos does not decide which company the row is written
			// under.
			p.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
			p.Add("COD_TARIFA", SqlDbType.Int, COD_TARIFA);
			p.Add("COD_TARIFA_TIPO_SERVICIO", SqlDbType.Int, COD_TARIFA_TIPO_SERVICIO);
			p.Add("COD_TARIFA_SERVICIO", SqlDbType.Int, COD_TARIFA_SERVICIO);
			p.Add("COD_VEHICULO_TIPO", SqlDbType.Int, COD_VEHICULO_TIPO);
			p.Add("COD_CONCEPTO", SqlDbType.Int, COD_CONCEPTO);
			p.Add("CONCEPTO", SqlDbType.VarChar, CONCEPTO);
			p.Add("IMPORTE", SqlDbType.Decimal, IMPORTE);
			p.Add("COD_IVA", SqlDbType.Int, COD_IVA);
			p.Add("TIPO_CONCEPTO", SqlDbType.NVarChar, TIPO_CONCEPTO);

			#endregion

			// The result of EjecutarComandoSQL is returned as it comes; this method adds no error
			// handling, so any exception reaches the caller.
			nId = InterfaceSQL.EjecutarComandoSQL(sSql, p);

			return nId;
		}

		public int Update()
		{
			string sSql;
			int nId;

			var p = new ListaParamsProc();

			#region Consulta
			// The key columns appear in both SET and WHERE with the same parameters, so they are
			// rewritten with the values they already hold, and only CONCEPTO, IMPORTE, COD_IVA and
			// TIPO_CONCEPTO really change. For example, an object with COD_CONCEPTO 3 and IMPORTE
			// 12.50 changes only the row of concept 3 under the same tariff, service and vehicle,
			// setting its amount to 12.50.
			sSql = "UPDATE TARIFA_IMPORTE SET ID_COMPANY=@ID_COMPANY, COD_TARIFA=@COD_TARIFA, COD_TARIFA_TIPO_SERVICIO=@COD_TARIFA_TIPO_SERVICIO, COD_TARIFA_SERVICIO=@COD_TARIFA_SERVICIO, COD_VEHICULO_TIPO=@COD_VEHICULO_TIPO, COD_CONCEPTO=@COD_CONCEPTO, CONCEPTO=@CONCEPTO, IMPORTE=@IMPORTE, COD_IVA=@COD_IVA, TIPO_CONCEPTO=@TIPO_CONCEPTO" +
												" WHERE ID_COMPANY=@ID_COMPANY AND COD_TARIFA=@COD_TARIFA AND COD_TARIFA_TIPO_SERVICIO=@COD_TARIFA_TIPO_SERVICIO AND COD_TARIFA_SERVICIO=@COD_TARIFA_SERVICIO AND COD_VEHICULO_TIPO=@COD_VEHICULO_TIPO AND COD_CONCEPTO=@COD_CONCEPTO;";

			#endregion
			#region Parametros
			p.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
			p.Add("COD_TARIFA", SqlDbType.Int, COD_TARIFA);
			p.Add("COD_TARIFA_TIPO_SERVICIO", SqlDbType.Int, COD_TARIFA_TIPO_SERVICIO);
			p.Add("COD_TARIFA_SERVICIO", SqlDbType.Int, COD_TARIFA_SERVICIO);
			p.Add("COD_VEHICULO_TIPO", SqlDbType.Int, COD_VEHICULO_TIPO);
			p.Add("COD_CONCEPTO", SqlDbType.Int, COD_CONCEPTO);
			p.Add("CONCEPTO", SqlDbType.VarChar, CONCEPTO);
			p.Add("IMPORTE", SqlDbType.Decimal, IMPORTE);
			p.Add("COD_IVA", SqlDbType.Int, COD_IVA);
			p.Add("TIPO_CONCEPTO", SqlDbType.NVarChar, TIPO_CONCEPTO);

			#endregion

			nId = InterfaceSQL.EjecutarComandoSQL(sSql, p);

			return nId;
		}
		public int Delete()
		{
			string sSql;
			int nId;

			var p = new ListaParamsProc();

			#region Consulta
			// All six key values must match, so this removes only rows of one concept;
			// LimpiarImportesTarifa clears every concept of the combination at once.
			sSql = "DELETE FROM TARIFA_IMPORTE WHERE ID_COMPANY=@ID_COMPANY AND COD_TARIFA=@COD_TARIFA AND COD_TARIFA_TIPO_SERVICIO=@COD_TARIFA_TIPO_SERVICIO AND COD_TARIFA_SERVICIO=@COD_TARIFA_SERVICIO AND COD_VEHICULO_TIPO=@COD_VEHICULO_TIPO AND COD_CONCEPTO=@COD_CONCEPTO;";

			#endregion
			#region Parametros
			p.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
			p.Add("COD_TARIFA", SqlDbType.Int, COD_TARIFA);
			p.Add("COD_TARIFA_TIPO_SERVICIO", SqlDbType.Int, COD_TARIFA_TIPO_SERVICIO);
			p.Add("COD_TARIFA_SERVICIO", SqlDbType.Int, COD_TARIFA_SERVICIO);
			p.Add("COD_VEHICULO_TIPO", SqlDbType.Int, COD_VEHICULO_TIPO);
			p.Add("COD_CONCEPTO", SqlDbType.Int, COD_CONCEPTO);
			#endregion

			nId = InterfaceSQL.EjecutarComandoSQL(sSql, p);

			return nId;
		}


		/// <summary>
		/// Copies each column found in the row into the matching property. A column missing from
		/// the table is skipped, and so is a value whose text is empty, which includes DBNull, so
		/// the property keeps its earlier value. For example, a row from a query that selects only
		/// COD_CONCEPTO and IMPORTE sets those two and leaves the rest untouched, and a NULL
		/// CONCEPTO leaves the current text in place.
		/// </summary>
		public void LlenaDatos(DataRow dr)
		{
			if (!(dr.Table.Columns.IndexOf("ID_COMPANY") == -1)) if (dr["ID_COMPANY"].ToString().Length > 0) ID_COMPANY = Convert.ToInt32(dr["ID_COMPANY"]);
			if (!(dr.Table.Columns.IndexOf("COD_TARIFA") == -1)) if (dr["COD_TARIFA"].ToString().Length > 0) COD_TARIFA = Convert.ToInt32(dr["COD_TARIFA"]);
			if (!(dr.Table.Columns.IndexOf("COD_TARIFA_TIPO_SERVICIO") == -1)) if (dr["COD_TARIFA_TIPO_SERVICIO"].ToString().Length > 0) COD_TARIFA_TIPO_SERVICIO = Convert.ToInt32(dr["COD_TARIFA_TIPO_SERVICIO"]);
			if (!(dr.Table.Columns.IndexOf("COD_TARIFA_SERVICIO") == -1)) if (dr["COD_TARIFA_SERVICIO"].ToString().Length > 0) COD_TARIFA_SERVICIO = Convert.ToInt32(dr["COD_TARIFA_SERVICIO"]);
			if (!(dr.Table.Columns.IndexOf("COD_VEHICULO_TIPO") == -1)) if (dr["COD_VEHICULO_TIPO"].ToString().Length > 0) COD_VEHICULO_TIPO = Convert.ToInt32(dr["COD_VEHICULO_TIPO"]);
			if (!(dr.Table.Columns.IndexOf("COD_CONCEPTO") == -1)) if (dr["COD_CONCEPTO"].ToString().Length > 0) COD_CONCEPTO = Convert.ToInt32(dr["COD_CONCEPTO"]);
			if (!(dr.Table.Columns.IndexOf("CONCEPTO") == -1)) if (dr["CONCEPTO"].ToString().Length > 0) CONCEPTO = Convert.ToString(dr["CONCEPTO"]);
			if (!(dr.Table.Columns.IndexOf("IMPORTE") == -1)) if (dr["IMPORTE"].ToString().Length > 0) IMPORTE = Convert.ToDecimal(dr["IMPORTE"]);
			if (!(dr.Table.Columns.IndexOf("COD_IVA") == -1)) if (dr["COD_IVA"].ToString().Length > 0) COD_IVA = Convert.ToInt32(dr["COD_IVA"]);
			if (!(dr.Table.Columns.IndexOf("TIPO_CONCEPTO") == -1)) if (dr["TIPO_CONCEPTO"].ToString().Length > 0) TIPO_CONCEPTO = Convert.ToString(dr["TIPO_CONCEPTO"]);
		}


		#region LimpiaTarifa
		//---------------------------------------------------------------------------------------------------------------
		//Borra todos los importes de la tabla de importes de la tarifa y las tablas hermanas PRO
		public bool LimpiarImportesTarifa()
		{
			// The transaction is opened before the try block, so a failure to open it propagates
			// to the caller instead of returning false.
			var trans = InterfaceSQL.AbrirTransaccion();

			// One parameter list is shared by all four deletes; it carries no COD_CONCEPTO, so
			// every concept of the tariff, service and vehicle combination is removed.
			var parametros = new ListaParamsProc();
			#region Parametros
			parametros.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
			parametros.Add("COD_TARIFA", SqlDbType.Int, COD_TARIFA);
			parametros.Add("COD_TARIFA_TIPO_SERVICIO", SqlDbType.Int, COD_TARIFA_TIPO_SERVICIO);
			parametros.Add("COD_TARIFA_SERVICIO", SqlDbType.Int, COD_TARIFA_SERVICIO);
			parametros.Add("COD_VEHICULO_TIPO", SqlDbType.Int, COD_VEHICULO_TIPO);
			#endregion

			try
			{
				var sSql = "DELETE FROM TARIFA_IMPORTE WHERE ID_COMPANY=@ID_COMPANY AND COD_TARIFA=@COD_TARIFA" +
					" AND COD_TARIFA_TIPO_SERVICIO = @COD_TARIFA_TIPO_SERVICIO AND COD_TARIFA_SERVICIO = @COD_TARIFA_SERVICIO AND COD_VEHICULO_TIPO = @COD_VEHICULO_TIPO ";
				// Each delete runs on the same transaction, so either all four tables are cleared
				// together or, after a failure, none of them are.
				InterfaceSQL.EjecutarComandoSQL(sSql, parametros, trans);

				sSql = "DELETE FROM TARIFA_IMPORTE_PRO WHERE ID_COMPANY=@ID_COMPANY AND COD_TARIFA=@COD_TARIFA" +
					" AND COD_TARIFA_TIPO_SERVICIO = @COD_TARIFA_TIPO_SERVICIO AND COD_TARIFA_SERVICIO = @COD_TARIFA_SERVICIO AND COD_VEHICULO_TIPO = @COD_VEHICULO_TIPO ";

				InterfaceSQL.EjecutarComandoSQL(sSql, parametros, trans);

				sSql = "DELETE FROM TARIFA_IMPORTE_EXTRA WHERE ID_COMPANY=@ID_COMPANY AND COD_TARIFA=@COD_TARIFA" +
					" AND COD_TARIFA_TIPO_SERVICIO = @COD_TARIFA_TIPO_SERVICIO AND COD_TARIFA_SERVICIO = @COD_TARIFA_SERVICIO AND COD_VEHICULO_TIPO = @COD_VEHICULO_TIPO ";

				InterfaceSQL.EjecutarComandoSQL(sSql, parametros, trans);

				sSql = "DELETE FROM TARIFA_IMPORTE_EXTRA_PRO WHERE ID_COMPANY=@ID_COMPANY AND COD_TARIFA=@COD_TARIFA" +
					" AND COD_TARIFA_TIPO_SERVICIO = @COD_TARIFA_TIPO_SERVICIO AND COD_TARIFA_SERVICIO = @COD_TARIFA_SERVICIO AND COD_VEHICULO_TIPO = @COD_VEHICULO_TIPO ";

				InterfaceSQL.EjecutarComandoSQL(sSql, parametros, trans);
			}
			catch (Exception)
			{
				// A failure in any of the four deletes rolls back all of them and is reported only
				// as false; the exception itself is discarded, unlike Insert, Update and Delete,
				// which let it through.
				InterfaceSQL.RollbackTransaccion(trans);
				return false;
			}
			// The commit sits outside the try, so an error while committing propagates to the
			// caller rather than producing false.
			InterfaceSQL.CommitTransaccion(trans);
			return true;
		}

		#endregion

	}
}
