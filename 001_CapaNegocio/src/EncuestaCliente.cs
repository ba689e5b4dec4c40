/*
 * Maps one ENCUESTA_CLIENTE row to an object and writes it back with parameterized SQL run through
 * InterfaceSQL. Insert, Update and Delete all run on the TRANS inherited from ObjetoTransaccional,
 * so the caller sets TRANS before calling them. Insert obtains the next key from
 * ConsultaEncuestaCliente on that same transaction. Update and Delete locate the row by
 * Globals.ID_COMPANY plus COD_ENCUESTA_CLIENTE. LlenaDatos fills the object from a DataRow, and
 * DateTime.MinValue in FECHA stands for a missing date in both directions.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Capa_Negocio
{	
	/// <summary>
	/// Fields start at zero, empty strings and DateTime.MinValue, and LlenaDatos only overwrites
	/// the columns it finds with a value.
	/// </summary>
	public class EncuestaCliente : ObjetoTransaccional
	{
		#region VARIABLES
		private string _sOrigenError;
		private int _ID_COMPANY;
		private int _COD_ENCUESTA_CLIENTE;
		private int _COD_ENCUESTA;
		private System.DateTime _FECHA;
		private string _OBSERVACIONES;
		private int _COD_CLIENTE;
		private string _TIPO_SERVICIO;
		private int _CODIGO_SERVICIO;
		private string _SERIE_FACT;
		#endregion

		#region PROPIEDADES
		public int ID_COMPANY
		{
			get { return _ID_COMPANY; }
			set { _ID_COMPANY = value; }
		}
		public int COD_ENCUESTA_CLIENTE
		{
			get { return _COD_ENCUESTA_CLIENTE; }
			set { _COD_ENCUESTA_CLIENTE = value; }
		}
		public int COD_ENCUESTA
		{
			get { return _COD_ENCUESTA; }
			set { _COD_ENCUESTA = value; }
		}
		public System.DateTime FECHA
		{
			get { return _FECHA; }
			set { _FECHA = value; }
		}
		public string OBSERVACIONES
		{
			get { return _OBSERVACIONES; }
			set { _OBSERVACIONES = value; }
		}
		public int COD_CLIENTE
		{
			get { return _COD_CLIENTE; }
			set { _COD_CLIENTE = value; }
		}
		public string TIPO_SERVICIO
		{
			get { return _TIPO_SERVICIO; }
			set { _TIPO_SERVICIO = value; }
		}
		public int CODIGO_SERVICIO
		{
			get { return _CODIGO_SERVICIO; }
			set { _CODIGO_SERVICIO = value; }
		}
		public string SERIE_FACT
		{
			get { return _SERIE_FACT; }
			set { _SERIE_FACT = value; }
		}
		#endregion

		public EncuestaCliente()
		{
			Init();
		}
		/// <summary>
		/// DateTime.MinValue in FECHA is the "no date" marker that Insert and Update turn into SQL
		/// NULL.
		/// </summary>
		private void Init()
		{
			_ID_COMPANY = 0;
			_COD_ENCUESTA_CLIENTE = 0;
			_COD_ENCUESTA = 0;
			_FECHA = DateTime.MinValue;
			_OBSERVACIONES = string.Empty;
			_COD_CLIENTE = 0;
			_TIPO_SERVICIO = string.Empty;
			_CODIGO_SERVICIO = 0;
			_SERIE_FACT = string.Empty;
		}

		/// <summary>
		/// Computes the key as RecuperaId() + 1 and stores it on the object before inserting. For
		/// example, if RecuperaId returns 41, the row is written with 42, and a later Update or
		/// Delete on this object targets key 42. Returns whatever EjecutarComandoSQL returns.
		/// </summary>
		public int Insert()
		{
			string 			sSql;
			int 			iRes;

			ListaParamsProc lstParametros = new ListaParamsProc();			
			ConsultaEncuestaCliente consultaCodigos = new ConsultaEncuestaCliente();
			// Shares the transaction so the key lookup runs inside the same unit of work as the
			// INSERT.
			consultaCodigos.TRANS = TRANS;	
			this.COD_ENCUESTA_CLIENTE = consultaCodigos.RecuperaId() + 1;

			sSql = "INSERT INTO ENCUESTA_CLIENTE(ID_COMPANY, COD_ENCUESTA_CLIENTE, COD_ENCUESTA, FECHA, OBSERVACIONES, COD_CLIENTE, TIPO_SERVICIO, CODIGO_SERVICIO, SERIE_FACT) " + 
			       "VALUES(@ID_COMPANY, @COD_ENCUESTA_CLIENTE, @COD_ENCUESTA, @FECHA, @OBSERVACIONES, @COD_CLIENTE, @TIPO_SERVICIO, @CODIGO_SERVICIO, @SERIE_FACT);";

			// The company written is always Globals.ID_COMPANY, so a value set on the ID_COMPANY
			// property is ignored here.
			lstParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			lstParametros.Add("COD_ENCUESTA_CLIENTE", SqlDbType.Int, this.COD_ENCUESTA_CLIENTE);
			lstParametros.Add("COD_ENCUESTA", SqlDbType.Int, this.COD_ENCUESTA);

			// Sends NULL instead of DateTime.MinValue when no date was set.
			if (this.FECHA == DateTime.MinValue)
				lstParametros.Add("FECHA", SqlDbType.Date, DBNull.Value);
			else
				lstParametros.Add("FECHA", SqlDbType.Date, this.FECHA);	
			lstParametros.Add("OBSERVACIONES", SqlDbType.VarChar, this.OBSERVACIONES);
			lstParametros.Add("COD_CLIENTE", SqlDbType.Int, this.COD_CLIENTE);
			lstParametros.Add("TIPO_SERVICIO", SqlDbType.VarChar, this.TIPO_SERVICIO);
			lstParametros.Add("CODIGO_SERVICIO", SqlDbType.Int, this.CODIGO_SERVICIO);
			lstParametros.Add("SERIE_FACT", SqlDbType.NVarChar, SERIE_FACT);

			iRes = InterfaceSQL.EjecutarComandoSQL(sSql, lstParametros, this.TRANS);

			return iRes;
		}

		/// <summary>
		/// Rewrites every column of the row whose company is Globals.ID_COMPANY and whose key is
		/// COD_ENCUESTA_CLIENTE, so the key must already be loaded, for example by LlenaDatos or a
		/// prior Insert.
		/// </summary>
		public int Update()
		{
			string 	sSql;
			int 	iRes;

			ListaParamsProc lstParametros = new ListaParamsProc();

			sSql = "UPDATE ENCUESTA_CLIENTE SET ID_COMPANY=@ID_COMPANY, COD_ENCUESTA_CLIENTE=@COD_ENCUESTA_CLIENTE, COD_ENCUESTA=@COD_ENCUESTA, FECHA=@FECHA, " + 
			       "OBSERVACIONES=@OBSERVACIONES, COD_CLIENTE=@COD_CLIENTE, TIPO_SERVICIO=@TIPO_SERVICIO, CODIGO_SERVICIO=@CODIGO_SERVICIO, SERIE_FACT = @SERIE_FACT WHERE ID_COMPANY=@ID_COMPANY AND COD_ENCUESTA_CLIENTE=@COD_ENCUESTA_CLIENTE;";

			// One @ID_COMPANY parameter feeds both the SET and the WHERE, so the company column is
			// rewritten with the value it is matched on.
			lstParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			lstParametros.Add("COD_ENCUESTA_CLIENTE", SqlDbType.Int, this.COD_ENCUESTA_CLIENTE);
			lstParametros.Add("COD_ENCUESTA", SqlDbType.Int, this.COD_ENCUESTA);
			// Same NULL mapping as Insert for an unset date.
			if (this.FECHA == DateTime.MinValue)
				lstParametros.Add("FECHA", SqlDbType.Date, DBNull.Value);
			else
				lstParametros.Add("FECHA", SqlDbType.Date, this.FECHA);	
			lstParametros.Add("OBSERVACIONES", SqlDbType.VarChar, this.OBSERVACIONES);
			lstParametros.Add("COD_CLIENTE", SqlDbType.Int, this.COD_CLIENTE);
			lstParametros.Add("TIPO_SERVICIO", SqlDbType.VarChar, this.TIPO_SERVICIO);
			lstParametros.Add("CODIGO_SERVICIO", SqlDbType.Int, this.CODIGO_SERVICIO);
			lstParametros.Add("SERIE_FACT", SqlDbType.NVarChar, this.SERIE_FACT);

			
			iRes = InterfaceSQL.EjecutarComandoSQL(sSql, lstParametros, this.TRANS);

			return iRes;
		}

		/// <summary>
		/// Removes the single row for Globals.ID_COMPANY and the current COD_ENCUESTA_CLIENTE, and
		/// returns the EjecutarComandoSQL result.
		/// </summary>
		public int Delete()
		{
			string 	sSql;
			int 	iRes;

			ListaParamsProc lstParametros = new ListaParamsProc();

			sSql = "DELETE FROM ENCUESTA_CLIENTE WHERE ID_COMPANY=@ID_COMPANY AND COD_ENCUESTA_CLIENTE=@COD_ENCUESTA_CLIENTE;";

			lstParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			lstParametros.Add("COD_ENCUESTA_CLIENTE", SqlDbType.Int, this.COD_ENCUESTA_CLIENTE);

			iRes = InterfaceSQL.EjecutarComandoSQL(sSql, lstParametros, this.TRANS);

			return iRes;

		}

		/// <summary>
		/// Each property is assigned only when its column exists in the row's table and the value's
		/// text is non-empty. DBNull gives empty text, so a NULL column leaves the current value in
		/// place. For example, a row with FECHA NULL keeps FECHA at DateTime.MinValue after Init.
		/// An empty string in OBSERVACIONES is skipped the same way. Convert throws if a numeric
		/// column holds non-numeric text.
		/// </summary>
		public void LlenaDatos(DataRow dr)
		{
			if (dr.Table.Columns.IndexOf("ID_COMPANY") != -1 && dr["ID_COMPANY"].ToString().Length > 0) 
			this.ID_COMPANY = Convert.ToInt32(dr["ID_COMPANY"]);
			if (dr.Table.Columns.IndexOf("COD_ENCUESTA_CLIENTE") != -1 && dr["COD_ENCUESTA_CLIENTE"].ToString().Length > 0) 
			this.COD_ENCUESTA_CLIENTE = Convert.ToInt32(dr["COD_ENCUESTA_CLIENTE"]);
			if (dr.Table.Columns.IndexOf("COD_ENCUESTA") != -1 && dr["COD_ENCUESTA"].ToString().Length > 0) 
			this.COD_ENCUESTA = Convert.ToInt32(dr["COD_ENCUESTA"]);
			if (dr.Table.Columns.IndexOf("FECHA") != -1 && dr["FECHA"].ToString().Length > 0) 
			this.FECHA = Convert.ToDateTime(dr["FECHA"]);
			if (dr.Table.Columns.IndexOf("OBSERVACIONES") != -1 && dr["OBSERVACIONES"].ToString().Length > 0) 
			this.OBSERVACIONES = Convert.ToString(dr["OBSERVACIONES"]);
			if (dr.Table.Columns.IndexOf("COD_CLIENTE") != -1 && dr["COD_CLIENTE"].ToString().Length > 0) 
			this.COD_CLIENTE = Convert.ToInt32(dr["COD_CLIENTE"]);
			if (dr.Table.Columns.IndexOf("TIPO_SERVICIO") != -1 && dr["TIPO_SERVICIO"].ToString().Length > 0) 
			this.TIPO_SERVICIO = Convert.ToString(dr["TIPO_SERVICIO"]);
			if (dr.Table.Columns.IndexOf("CODIGO_SERVICIO") != -1 && dr["CODIGO_SERVICIO"].ToString().Length > 0) 
			this.CODIGO_SERVICIO = Convert.ToInt32(dr["CODIGO_SERVICIO"]);
			if (dr.Table.Columns.IndexOf("SERIE_FACT") != -1 && dr["SERIE_FACT"].ToString().Length > 0)
				this.SERIE_FACT = Convert.ToString(dr["SERIE_FACT"]);
		}
	}
}
