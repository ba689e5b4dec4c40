/*
 * Holds one charge concept of a service aggregation and writes it to SERV_AGREGACION_IMPORTE.
 * LlenaDatos fills the properties from a query row. Insert numbers the concept through
 * ConsultaServAgregacionImporte.RecuperaId before inserting, and Update and Delete find the row by
 * company, aggregation and COD_CONCEPTO. COD_IVA uses -1 for "no VAT code", mapped to and from a
 * database NULL. The write methods let exceptions from InterfaceSQL propagate.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
	public class ServAgregacionImporte
	{
		private String _sOrigenError;
		private Int32 _ID_COMPANY;
		private Int32 _COD_SERV_AGREGACION;
		private Int32 _COD_CONCEPTO;
		private String _CONCEPTO;
		private Decimal _IMPORTE;
		private Int32 _COD_IVA;
		private String _TIPO_CONCEPTO;

		public Int32 ID_COMPANY { get { return _ID_COMPANY; } set { _ID_COMPANY=value; } }
		public Int32 COD_SERV_AGREGACION { get { return _COD_SERV_AGREGACION; } set { _COD_SERV_AGREGACION=value; } }
		public Int32 COD_CONCEPTO { get { return _COD_CONCEPTO; } set { _COD_CONCEPTO=value; } }
		public String CONCEPTO { get { return _CONCEPTO; } set { _CONCEPTO=value; } }
		public Decimal IMPORTE { get { return _IMPORTE; } set { _IMPORTE=value; } }
		public Int32 COD_IVA { get { return _COD_IVA; } set { _COD_IVA=value; } }
		public String TIPO_CONCEPTO { get { return _TIPO_CONCEPTO; } set { _TIPO_CONCEPTO=value; } }


		public ServAgregacionImporte()
		{
			Init();
		}
		private void Init()
		{
			_ID_COMPANY=0;
			_COD_SERV_AGREGACION=0;
			_COD_CONCEPTO=0;
			_CONCEPTO=String.Empty;
			_IMPORTE=0.00M;
			// -1 marks "no VAT code". Insert and Update send it as DBNull, and LlenaDatos leaves
			// it at -1 when the column is NULL.
			_COD_IVA=-1;
			_TIPO_CONCEPTO=String.Empty;
		}

		/// <summary>
		/// The company comes from Globals.ID_COMPANY, not from the ID_COMPANY property; returns the
		/// EjecutarComandoSQL result.
		/// </summary>
		public int Insert()
		{
			String sEntrada;
			int iResult;
			ListaParamsProc oLista = new ListaParamsProc();

			sEntrada="INSERT INTO SERV_AGREGACION_IMPORTE(ID_COMPANY, COD_SERV_AGREGACION, COD_CONCEPTO, CONCEPTO, IMPORTE, COD_IVA, TIPO_CONCEPTO) VALUES(@ID_COMPANY, @COD_SERV_AGREGACION, @COD_CONCEPTO, @CONCEPTO, @IMPORTE, @COD_IVA, @TIPO_CONCEPTO);";
			ConsultaServAgregacionImporte q = new ConsultaServAgregacionImporte();
			// Overwrites any COD_CONCEPTO the caller set. With concepts 1, 2 and 5 already in the
			// aggregation, the new one gets 6; the first concept of an aggregation gets 0 + 1 = 1.
			// COD_SERV_AGREGACION must be set before the call.
			COD_CONCEPTO=q.RecuperaId(COD_SERV_AGREGACION)+1;

			oLista.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			oLista.Add("COD_SERV_AGREGACION", SqlDbType.Int, COD_SERV_AGREGACION);
			oLista.Add("COD_CONCEPTO", SqlDbType.Int, COD_CONCEPTO);
			oLista.Add("CONCEPTO", SqlDbType.VarChar, CONCEPTO);
			oLista.Add("IMPORTE", SqlDbType.Decimal, IMPORTE);
			if (COD_IVA==-1)
				oLista.Add("COD_IVA", SqlDbType.Int, DBNull.Value);
			else
				oLista.Add("COD_IVA", SqlDbType.Int, COD_IVA);
			oLista.Add("TIPO_CONCEPTO", SqlDbType.NVarChar, TIPO_CONCEPTO);

			iResult=InterfaceSQL.EjecutarComandoSQL(sEntrada, oLista);

			return iResult;
		}

		/// <summary>
		/// The SET gives the key columns the same values used in WHERE, so the keys stay as they
		/// are and only CONCEPTO, IMPORTE, COD_IVA and TIPO_CONCEPTO change. COD_CONCEPTO must hold
		/// an existing code.
		/// </summary>
		public int Update()
		{
			String sEntrada;
			int iResult;
			ListaParamsProc oLista = new ListaParamsProc();

			sEntrada="UPDATE SERV_AGREGACION_IMPORTE SET ID_COMPANY=@ID_COMPANY, COD_SERV_AGREGACION=@COD_SERV_AGREGACION, COD_CONCEPTO=@COD_CONCEPTO, CONCEPTO=@CONCEPTO, IMPORTE=@IMPORTE, COD_IVA=@COD_IVA, TIPO_CONCEPTO=@TIPO_CONCEPTO WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_AGREGACION=@COD_SERV_AGREGACION AND COD_CONCEPTO=@COD_CONCEPTO;";

			oLista.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			oLista.Add("COD_SERV_AGREGACION", SqlDbType.Int, COD_SERV_AGREGACION);
			oLista.Add("COD_CONCEPTO", SqlDbType.Int, COD_CONCEPTO);
			oLista.Add("CONCEPTO", SqlDbType.VarChar, CONCEPTO);
			oLista.Add("IMPORTE", SqlDbType.Decimal, IMPORTE);
			if (COD_IVA==-1)
				oLista.Add("COD_IVA", SqlDbType.Int, DBNull.Value);
			else
				oLista.Add("COD_IVA", SqlDbType.Int, COD_IVA);
			oLista.Add("TIPO_CONCEPTO", SqlDbType.NVarChar, TIPO_CONCEPTO);

			iResult=InterfaceSQL.EjecutarComandoSQL(sEntrada, oLista);

			return iResult;
		}

		/// <summary>
		/// Removes the one concept named by the current key properties.
		/// </summary>
		public int Delete()
		{
			String sEntrada;
			int iResult;
			ListaParamsProc oLista = new ListaParamsProc();

			sEntrada="DELETE FROM SERV_AGREGACION_IMPORTE WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_AGREGACION=@COD_SERV_AGREGACION AND COD_CONCEPTO=@COD_CONCEPTO;";

			oLista.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			oLista.Add("COD_SERV_AGREGACION", SqlDbType.Int, COD_SERV_AGREGACION);
			oLista.Add("COD_CONCEPTO", SqlDbType.Int, COD_CONCEPTO);

			iResult=InterfaceSQL.EjecutarComandoSQL(sEntrada, oLista);

			return iResult;
		}

		/// <summary>
		/// Copies each column only when the row's table has it and its text form is non-empty. A
		/// DBNull or missing column keeps the current value, so a NULL COD_IVA stays -1 and a NULL
		/// CONCEPTO stays empty.
		/// </summary>
		public void LlenaDatos(DataRow dr)
		{
			if (dr.Table.Columns.IndexOf("ID_COMPANY")!=-1)
				if (dr["ID_COMPANY"].ToString().Length > 0)
					ID_COMPANY = Convert.ToInt32(dr["ID_COMPANY"]);

			if (dr.Table.Columns.IndexOf("COD_SERV_AGREGACION")!=-1)
				if (dr["COD_SERV_AGREGACION"].ToString().Length > 0)
					COD_SERV_AGREGACION = Convert.ToInt32(dr["COD_SERV_AGREGACION"]);

			if (dr.Table.Columns.IndexOf("COD_CONCEPTO")!=-1)
				if (dr["COD_CONCEPTO"].ToString().Length > 0)
					COD_CONCEPTO = Convert.ToInt32(dr["COD_CONCEPTO"]);

			if (dr.Table.Columns.IndexOf("CONCEPTO")!=-1)
				if (dr["CONCEPTO"].ToString().Length > 0)
					CONCEPTO = Convert.ToString(dr["CONCEPTO"]);

			if (dr.Table.Columns.IndexOf("IMPORTE")!=-1)
				if (dr["IMPORTE"].ToString().Length > 0)
					IMPORTE = Convert.ToDecimal(dr["IMPORTE"]);

			if (dr.Table.Columns.IndexOf("COD_IVA")!=-1)
				if (dr["COD_IVA"].ToString().Length > 0)
					COD_IVA = Convert.ToInt32(dr["COD_IVA"]);

			if (dr.Table.Columns.IndexOf("TIPO_CONCEPTO")!=-1)
				if (dr["TIPO_CONCEPTO"].ToString().Length > 0)
					TIPO_CONCEPTO = Convert.ToString(dr["TIPO_CONCEPTO"]);
		}
	}
}
