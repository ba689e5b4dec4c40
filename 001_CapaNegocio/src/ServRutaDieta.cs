/*
 * Holds one line of a route service, with concept, quantity, unit price, amount and notes. It is
 * stored in SERV_RUTA_DIETA under the current company, COD_SERV_RUTA, COD_DIETA_CONCEPTO and
 * ID_REGISTRO. Insert numbers the line itself by asking ConsultaServRutaDieta for the route's
 * highest ID_REGISTRO, handing it this object's TRANS. Update and Delete find the row by all four
 * key parts, so ID_REGISTRO must already hold the stored value, usually loaded through LlenaDatos.
 * UpdateRutasMismoConceptoDieta reprices one concept across several routes in one statement.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Capa_Negocio;

namespace Capa_Negocio
{
	public class ServRutaDieta : ObjetoTransaccional
	{
		private string _sOrigenError;
		private int _COD_SERV_RUTA;
		private int _COD_DIETA_CONCEPTO;
		/// <summary>
		/// Sequence number within the route, assigned by Insert. Init does not touch it, so a new
		/// object starts at the int default of 0.
		/// </summary>
		private int _ID_REGISTRO;		
		private decimal _CANTIDAD;
		private decimal _PRECIO_UNITARIO;
		private decimal _IMPORTE;
		private string _NOTAS;
		public int COD_SERV_RUTA{
			get { return _COD_SERV_RUTA;}
			set { _COD_SERV_RUTA= value;}
		}
		public int COD_DIETA_CONCEPTO{
			get { return _COD_DIETA_CONCEPTO;}
			set { _COD_DIETA_CONCEPTO= value;}
		}
		public int ID_REGISTRO{
			get { return _ID_REGISTRO;}
			set { _ID_REGISTRO= value;}
		}
		public decimal CANTIDAD{
			get { return _CANTIDAD;}
			set { _CANTIDAD= value;}
		}
		public decimal PRECIO_UNITARIO{
			get { return _PRECIO_UNITARIO;}
			set { _PRECIO_UNITARIO= value;}
		}
		public decimal IMPORTE{
			get { return _IMPORTE;}
			set { _IMPORTE= value;}
		}
		public string NOTAS{
			get { return _NOTAS;}
			set { _NOTAS= value;}
		}
		public ServRutaDieta()
		{
			this.Init();
		}

		private void Init()
		{	
			_COD_SERV_RUTA = 0;
			_COD_DIETA_CONCEPTO = 0;
			_CANTIDAD = 0;
			_PRECIO_UNITARIO = 0;
			_IMPORTE = 0;
			_NOTAS=string.Empty;
		}

		/// <summary>
		/// Any ID_REGISTRO set before the call is overwritten: if the route's highest is 4, this
		/// line becomes 5.
		/// </summary>
		public int Insert()
		{
			string sSQl;
			int iRes=0;
			var ListaParam = new ListaParamsProc();

			var regCons = new ConsultaServRutaDieta();
			regCons.TRANS = this.TRANS;
			this.ID_REGISTRO = regCons.RecuperaId(this.COD_SERV_RUTA) + 1;

			sSQl = "INSERT INTO SERV_RUTA_DIETA(ID_COMPANY, COD_SERV_RUTA, COD_DIETA_CONCEPTO, ID_REGISTRO, CANTIDAD, PRECIO_UNITARIO, IMPORTE, NOTAS) VALUES(@ID_COMPANY, @COD_SERV_RUTA, @COD_DIETA_CONCEPTO, @ID_REGISTRO, @CANTIDAD, @PRECIO_UNITARIO, @IMPORTE, @NOTAS);";
			ListaParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			ListaParam.Add("COD_SERV_RUTA", SqlDbType.Int, COD_SERV_RUTA);
			ListaParam.Add("COD_DIETA_CONCEPTO", SqlDbType.Int, COD_DIETA_CONCEPTO);
			ListaParam.Add("ID_REGISTRO", SqlDbType.Int, ID_REGISTRO);
			ListaParam.Add("CANTIDAD", SqlDbType.Money, CANTIDAD);
			ListaParam.Add("PRECIO_UNITARIO", SqlDbType.Decimal, PRECIO_UNITARIO);
			ListaParam.Add("IMPORTE", SqlDbType.Decimal, IMPORTE);
			ListaParam.Add("NOTAS", SqlDbType.VarChar, NOTAS);
			iRes = InterfaceSQL.EjecutarComandoSQL(sSQl, ListaParam, TRANS);
			return iRes;
		}

		public int Update()
		{
			string sSQl;
			int iRes=0;
			var ListaParam = new ListaParamsProc();
			// The WHERE clause reuses the SET values, so the four key columns never change; only
			// CANTIDAD, PRECIO_UNITARIO, IMPORTE and NOTAS are rewritten. IMPORTE is stored as
			// given, not recomputed from quantity and price.
			sSQl = "UPDATE SERV_RUTA_DIETA SET COD_SERV_RUTA=@COD_SERV_RUTA, COD_DIETA_CONCEPTO=@COD_DIETA_CONCEPTO, ID_REGISTRO=@ID_REGISTRO, CANTIDAD=@CANTIDAD, PRECIO_UNITARIO=@PRECIO_UNITARIO, IMPORTE=@IMPORTE, NOTAS=@NOTAS WHERE ID_COMPANY = @ID_COMPANY AND COD_SERV_RUTA=@COD_SERV_RUTA AND COD_DIETA_CONCEPTO=@COD_DIETA_CONCEPTO AND ID_REGISTRO=@ID_REGISTRO;";
			
			ListaParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			ListaParam.Add("COD_SERV_RUTA", SqlDbType.Int, COD_SERV_RUTA);
			ListaParam.Add("COD_DIETA_CONCEPTO", SqlDbType.Int, COD_DIETA_CONCEPTO);
			ListaParam.Add("ID_REGISTRO", SqlDbType.Int, ID_REGISTRO);
			ListaParam.Add("CANTIDAD", SqlDbType.Money, CANTIDAD);
			ListaParam.Add("PRECIO_UNITARIO", SqlDbType.Decimal, PRECIO_UNITARIO);
			ListaParam.Add("IMPORTE", SqlDbType.Decimal, IMPORTE);
			ListaParam.Add("NOTAS", SqlDbType.VarChar, NOTAS);
			iRes = InterfaceSQL.EjecutarComandoSQL(sSQl, ListaParam);
			return iRes;
		}

		public int Delete()
		{
			string sSQl;
			int iRes=0;
			var ListaParam = new ListaParamsProc();
			sSQl = "DELETE FROM SERV_RUTA_DIETA WHERE ID_COMPANY = @ID_COMPANY AND COD_SERV_RUTA=@COD_SERV_RUTA AND COD_DIETA_CONCEPTO=@COD_DIETA_CONCEPTO AND ID_REGISTRO=@ID_REGISTRO;";

			ListaParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			ListaParam.Add("COD_SERV_RUTA", SqlDbType.Int, COD_SERV_RUTA);
			ListaParam.Add("COD_DIETA_CONCEPTO", SqlDbType.Int, COD_DIETA_CONCEPTO);
			ListaParam.Add("ID_REGISTRO", SqlDbType.Int, ID_REGISTRO);

			iRes = InterfaceSQL.EjecutarComandoSQL(sSQl, ListaParam);
			return iRes;
		}

		/// <summary>
		/// Copies only columns that are present and non-empty. Rows from
		/// ConsultaServRutaDieta.ConsultaGrid carry no NOTAS column, so NOTAS keeps its current
		/// value.
		/// </summary>
		public void LlenaDatos(DataRow dr)
		{
			if (dr.Table.Columns.IndexOf("COD_SERV_RUTA") != -1)
				if (dr["COD_SERV_RUTA"].ToString().Length > 0)
					COD_SERV_RUTA = Convert.ToInt32(dr["COD_SERV_RUTA"]);   
			if (dr.Table.Columns.IndexOf("COD_DIETA_CONCEPTO") != -1)
				if (dr["COD_DIETA_CONCEPTO"].ToString().Length > 0)
					COD_DIETA_CONCEPTO = Convert.ToInt32(dr["COD_DIETA_CONCEPTO"]);   
			if (dr.Table.Columns.IndexOf("ID_REGISTRO") != -1)
				if (dr["ID_REGISTRO"].ToString().Length > 0)
					ID_REGISTRO = Convert.ToInt32(dr["ID_REGISTRO"]);   
			if (dr.Table.Columns.IndexOf("CANTIDAD") != -1)
				if (dr["CANTIDAD"].ToString().Length > 0)
					CANTIDAD = Convert.ToDecimal(dr["CANTIDAD"]);   
			if (dr.Table.Columns.IndexOf("PRECIO_UNITARIO") != -1)
				if (dr["PRECIO_UNITARIO"].ToString().Length > 0)
					PRECIO_UNITARIO = Convert.ToDecimal(dr["PRECIO_UNITARIO"]);   
			if (dr.Table.Columns.IndexOf("IMPORTE") != -1)
				if (dr["IMPORTE"].ToString().Length > 0)
					IMPORTE = Convert.ToDecimal(dr["IMPORTE"]);   
			if (dr.Table.Columns.IndexOf("NOTAS") != -1)
				if (dr["NOTAS"].ToString().Length > 0)
					NOTAS = Convert.ToString(dr["NOTAS"]);   
		}

		/// <summary>
		/// Sets this object's PRECIO_UNITARIO on every line of its concept in each listed route of
		/// the company. The database recomputes IMPORTE as the new price times each row's own
		/// CANTIDAD. Returns the affected-row count, or 0 without touching the database when no
		/// code parses.
		/// </summary>
		public int UpdateRutasMismoConceptoDieta(string v_cod_rutas)
		{
			string sSQl;
			int iRes = 0;
			var ListaParam = new ListaParamsProc();
			var lstCodRutas = new List<string>();

			ListaParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			ListaParam.Add("COD_DIETA_CONCEPTO", SqlDbType.Int, COD_DIETA_CONCEPTO);
			ListaParam.Add("PRECIO_UNITARIO", SqlDbType.Decimal, PRECIO_UNITARIO);

			if (!string.IsNullOrEmpty(v_cod_rutas))
			{
				// Each comma-separated piece that parses as an int gets its own numbered
				// parameter, so the IN list is built only from parameters. For "12, x, 7" the
				// parameters are COD_SERV_RUTA_0=12 and COD_SERV_RUTA_1=7, and "x" is skipped.
				foreach (string sCodRuta in v_cod_rutas.Split(','))
				{
					int iCodRuta;
					if (int.TryParse(sCodRuta.Trim(), out iCodRuta))
					{
						// Naming by lstCodRutas.Count keeps the names unique and numbered without
						// gaps, even when pieces are skipped.
						string sNombreParam = "COD_SERV_RUTA_" + lstCodRutas.Count;
						ListaParam.Add(sNombreParam, SqlDbType.Int, iCodRuta);
						lstCodRutas.Add("@" + sNombreParam);
					}
				}
			}
			if (lstCodRutas.Count == 0) return iRes;

			// For example, with price 10 and a row whose CANTIDAD is 3, IMPORTE becomes 30.
			sSQl = "UPDATE SERV_RUTA_DIETA SET PRECIO_UNITARIO = @PRECIO_UNITARIO , IMPORTE = @PRECIO_UNITARIO * CANTIDAD WHERE ID_COMPANY = @ID_COMPANY AND COD_DIETA_CONCEPTO = @COD_DIETA_CONCEPTO AND COD_SERV_RUTA IN (" + string.Join(", ", lstCodRutas) + ")";
			iRes = InterfaceSQL.EjecutarComandoSQL(sSQl, ListaParam);
			return iRes;
		}
	}
}
