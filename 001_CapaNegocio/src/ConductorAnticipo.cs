/*
 * Holds one CONDUCTOR_ANTICIPO row and persists it with parameterised INSERT, UPDATE and DELETE
 * statements through InterfaceSQL.EjecutarComandoSQL, returning that call's int result. The
 * properties carry values between LlenaDatos, which reads a query row, and the statements, which
 * send them back as parameters. The company key always comes from Globals.ID_COMPANY, and the
 * class has no company property. Rows are keyed by company, COD_CONDUCTOR and COD_ANTICIPO, and
 * Insert computes COD_ANTICIPO on its own.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
	public class ConductorAnticipo
	{
		private string _sOrigenError;
		private int _COD_CONDUCTOR;
		private int _COD_ANTICIPO;
		private DateTime _FECHA;
		private decimal _IMPORTE;
		private string _IMPORTE_LITERAL;
		private string _OBSERVACIONES;
		private string _LIQUIDADO;


		public int COD_CONDUCTOR
		{
			get { return _COD_CONDUCTOR; }
			set { _COD_CONDUCTOR = value; }
		}


		public int COD_ANTICIPO
		{
			get { return _COD_ANTICIPO; }
			set { _COD_ANTICIPO = value; }
		}


		public DateTime FECHA
		{
			get { return _FECHA; }
			set { _FECHA = value; }
		}


		public decimal IMPORTE
		{
			get { return _IMPORTE; }
			set { _IMPORTE = value; }
		}


		public string IMPORTE_LITERAL
		{
			get { return _IMPORTE_LITERAL; }
			set { _IMPORTE_LITERAL = value; }
		}


		public string OBSERVACIONES
		{
			get { return _OBSERVACIONES; }
			set { _OBSERVACIONES = value; }
		}


		public string LIQUIDADO
		{
			get { return _LIQUIDADO; }
			set { _LIQUIDADO = value; }
		}


		public ConductorAnticipo()
		{
			Init();
		}
		/// <summary>
		/// FECHA at DateTime.MinValue marks a missing date, which Insert and Update send as NULL.
		/// IMPORTE starts at 0 and the text fields start empty.
		/// </summary>
		private void Init()
		{
			_COD_CONDUCTOR = 0;
			_COD_ANTICIPO = 0;
			_FECHA = DateTime.MinValue;
			_IMPORTE = 0;
			_IMPORTE_LITERAL = String.Empty;
			_OBSERVACIONES = String.Empty;
			_LIQUIDADO = String.Empty;
		}


		public int Insert()
		{
			String sComando;
			int iRes;

			ListaParamsProc listaParamsProc = new ListaParamsProc();

			sComando = " INSERT INTO CONDUCTOR_ANTICIPO" +
						"	(ID_COMPANY,COD_CONDUCTOR,COD_ANTICIPO,FECHA,IMPORTE,IMPORTE_LITERAL,OBSERVACIONES,LIQUIDADO)" +
						"	VALUES(@ID_COMPANY,@COD_CONDUCTOR,@COD_ANTICIPO,@FECHA,@IMPORTE,@IMPORTE_LITERAL,@OBSERVACIONES,@LIQUIDADO) ";

			listaParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			listaParamsProc.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
			// COD_ANTICIPO is one above the company-wide maximum from RecuperaId: for example, 12
			// becomes 13, and an empty table gives 1. The value goes only into the parameter, so
			// the object's COD_ANTICIPO property keeps its previous value after Insert returns.
			listaParamsProc.Add("COD_ANTICIPO", SqlDbType.Int, new ConsultaConductorAnticipo().RecuperaId() + 1);

			// A MinValue date is written as NULL, matching the default set in Init.
			if (FECHA == DateTime.MinValue) listaParamsProc.Add("FECHA", SqlDbType.Date, System.DBNull.Value); else listaParamsProc.Add("FECHA", SqlDbType.Date, FECHA);
			listaParamsProc.Add("IMPORTE", SqlDbType.Decimal, IMPORTE);
			listaParamsProc.Add("IMPORTE_LITERAL", SqlDbType.VarChar, IMPORTE_LITERAL);
			listaParamsProc.Add("OBSERVACIONES", SqlDbType.VarChar, OBSERVACIONES);
			listaParamsProc.Add("LIQUIDADO", SqlDbType.VarChar, LIQUIDADO);

			iRes = InterfaceSQL.EjecutarComandoSQL(sComando, listaParamsProc);
			return iRes;
		}


		public int Update()
		{
			String sComando;
			int iRes;

			ListaParamsProc listaParamsProc = new ListaParamsProc();

			// COD_CONDUCTOR and COD_ANTICIPO are set from the same parameters the WHERE clause
			// matches, so the key never changes here. ID_COMPANY is only matched, never set.
			sComando = " UPDATE CONDUCTOR_ANTICIPO SET " +
						"	COD_CONDUCTOR=@COD_CONDUCTOR,COD_ANTICIPO=@COD_ANTICIPO,FECHA=@FECHA,IMPORTE=@IMPORTE,IMPORTE_LITERAL=@IMPORTE_LITERAL,OBSERVACIONES=@OBSERVACIONES,LIQUIDADO=@LIQUIDADO" +
						" WHERE ID_COMPANY=@ID_COMPANY AND COD_CONDUCTOR=@COD_CONDUCTOR AND COD_ANTICIPO=@COD_ANTICIPO;";

			listaParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			listaParamsProc.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
			listaParamsProc.Add("COD_ANTICIPO", SqlDbType.Int, COD_ANTICIPO);

			if (FECHA == DateTime.MinValue) listaParamsProc.Add("FECHA", SqlDbType.Date, System.DBNull.Value); else listaParamsProc.Add("FECHA", SqlDbType.Date, FECHA);
			listaParamsProc.Add("IMPORTE", SqlDbType.Decimal, IMPORTE);
			listaParamsProc.Add("IMPORTE_LITERAL", SqlDbType.VarChar, IMPORTE_LITERAL);
			listaParamsProc.Add("OBSERVACIONES", SqlDbType.VarChar, OBSERVACIONES);
			listaParamsProc.Add("LIQUIDADO", SqlDbType.VarChar, LIQUIDADO);

			iRes = InterfaceSQL.EjecutarComandoSQL(sComando, listaParamsProc);
			return iRes;
		}


		public int Delete()
		{
			String sComando;
			int iRes;

			ListaParamsProc listaParamsProc = new ListaParamsProc();

			// Removes only the row that matches all three key parts. COD_ANTICIPO must already
			// hold the code, for example from CargarFicha, because Insert does not store it on the
			// object.
			sComando = "DELETE FROM CONDUCTOR_ANTICIPO " +
						" WHERE ID_COMPANY=@ID_COMPANY AND COD_CONDUCTOR=@COD_CONDUCTOR AND COD_ANTICIPO=@COD_ANTICIPO;";

			listaParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			listaParamsProc.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
			listaParamsProc.Add("COD_ANTICIPO", SqlDbType.Int, COD_ANTICIPO);

			iRes = InterfaceSQL.EjecutarComandoSQL(sComando, listaParamsProc);
			return iRes;
		}


		/// <summary>
		/// Columns that are absent from the table, or whose text is empty (which includes DBNull),
		/// are skipped and keep the object's current value.
		/// </summary>
		public void LlenaDatos(DataRow dr)
		{
			COD_CONDUCTOR = Convert.ToInt32(dr["COD_CONDUCTOR"]);
			if (dr.Table.Columns.IndexOf("COD_CONDUCTOR") != -1)
						if (dr["COD_CONDUCTOR"].ToString().Length > 0) COD_CONDUCTOR = Convert.ToInt32(dr["COD_CONDUCTOR"]);
			if (dr.Table.Columns.IndexOf("COD_ANTICIPO") != -1)
						if (dr["COD_ANTICIPO"].ToString().Length > 0) COD_ANTICIPO = Convert.ToInt32(dr["COD_ANTICIPO"]);
			if (dr.Table.Columns.IndexOf("FECHA") != -1)
						if (dr["FECHA"].ToString().Length > 0) FECHA = Convert.ToDateTime(dr["FECHA"]);
			if (dr.Table.Columns.IndexOf("IMPORTE") != -1)
						if (dr["IMPORTE"].ToString().Length > 0) IMPORTE = Convert.ToDecimal(dr["IMPORTE"]);
			if (dr.Table.Columns.IndexOf("IMPORTE_LITERAL") != -1)
						if (dr["IMPORTE_LITERAL"].ToString().Length > 0) IMPORTE_LITERAL = Convert.ToString(dr["IMPORTE_LITERAL"]);
			if (dr.Table.Columns.IndexOf("OBSERVACIONES") != -1)
						if (dr["OBSERVACIONES"].ToString().Length > 0) OBSERVACIONES = Convert.ToString(dr["OBSERVACIONES"]);
			// LIQUIDADO is kept as raw text. ConsultaConductorAnticipo.ConsultaAnticiposPendientes
			// matches 'S', or NULL and 'N', against it for its ESTADO filter.
			if (dr.Table.Columns.IndexOf("LIQUIDADO") != -1)
						if (dr["LIQUIDADO"].ToString().Length > 0) LIQUIDADO = Convert.ToString(dr["LIQUIDADO"]);
		}
	}
}
