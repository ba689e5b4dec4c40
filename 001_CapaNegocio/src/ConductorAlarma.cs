/*
 * Holds one CONDUCTOR_ALARMA row in memory and writes it back with parameterised INSERT, UPDATE
 * and DELETE statements run through InterfaceSQL.EjecutarComandoSQL. LlenaDatos copies a query
 * DataRow into the properties, and the properties then feed the parameter list of each statement.
 * Every statement takes the company from Globals.ID_COMPANY, not from the ID_COMPANY property.
 * Rows are keyed by company, COD_CONDUCTOR and ID_ALARMA. Insert assigns ID_ALARMA itself, so
 * callers set only COD_CONDUCTOR, DESCRIPCION, FECHA and ESTADO before calling it.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
	public class ConductorAlarma
	{
		private string _sOrigenError;
		private int _ID_COMPANY;
		private int _COD_CONDUCTOR;
		private int _ID_ALARMA;
		private string _DESCRIPCION;
		private DateTime _FECHA;
		private string _ESTADO;


		public int ID_COMPANY
		{
			get { return _ID_COMPANY; }
			set { _ID_COMPANY = value; }
		}


		public int COD_CONDUCTOR
		{
			get { return _COD_CONDUCTOR; }
			set { _COD_CONDUCTOR = value; }
		}


		public int ID_ALARMA
		{
			get { return _ID_ALARMA; }
			set { _ID_ALARMA = value; }
		}


		public string DESCRIPCION
		{
			get { return _DESCRIPCION; }
			set { _DESCRIPCION = value; }
		}


		public DateTime FECHA
		{
			get { return _FECHA; }
			set { _FECHA = value; }
		}


		public string ESTADO
		{
			get { return _ESTADO; }
			set { _ESTADO = value; }
		}


		public ConductorAlarma()
		{
			Init();
		}
		/// <summary>
		/// These defaults also act as "not set" markers: FECHA at DateTime.MinValue is later sent
		/// as NULL, and LlenaDatos leaves these values in place for any columns it skips.
		/// </summary>
		private void Init()
		{
			_ID_COMPANY = 0;
			_COD_CONDUCTOR = 0;
			_ID_ALARMA = 0;
			_DESCRIPCION = String.Empty;
			_FECHA = DateTime.MinValue;
			_ESTADO = String.Empty;
		}


		public int Insert()
		{
			String sComando;
			int iRes;

			ListaParamsProc listaParamsProc = new ListaParamsProc();

			sComando = " INSERT INTO CONDUCTOR_ALARMA" +
						"	(ID_COMPANY,COD_CONDUCTOR,ID_ALARMA,DESCRIPCION,FECHA,ESTADO)" +
						"	VALUES(@ID_COMPANY,@COD_CONDUCTOR,@ID_ALARMA,@DESCRIPCION,@FECHA,@ESTADO) ";

			//Recuperamos ID_ALARMA
			ConsultaConductorAlarma consulta = new ConsultaConductorAlarma();
			// The new ID_ALARMA is one above the highest in the whole company, not per conductor.
			// It is stored on the object so that a later Update or Delete reuses it. For example,
			// a maximum of 7 gives 8, and with no rows RecuperaId returns 0, so the new value is
			// 1.
			ID_ALARMA = consulta.RecuperaId() + 1;

			listaParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			listaParamsProc.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
			listaParamsProc.Add("ID_ALARMA", SqlDbType.Int, ID_ALARMA);
			listaParamsProc.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
			// DateTime.MinValue means no date, so the column is written as NULL instead of that
			// value.
			if (FECHA == DateTime.MinValue) listaParamsProc.Add("FECHA", SqlDbType.Date, System.DBNull.Value); else listaParamsProc.Add("FECHA", SqlDbType.Date, FECHA);
			listaParamsProc.Add("ESTADO", SqlDbType.VarChar, ESTADO);

			iRes = InterfaceSQL.EjecutarComandoSQL(sComando, listaParamsProc);
			return iRes;
		}


		public int Update()
		{
			String sComando;
			int iRes;

			ListaParamsProc listaParamsProc = new ListaParamsProc();

			// The key columns appear in both SET and WHERE with the same parameters, so this
			// cannot move a row to another key; only DESCRIPCION, FECHA and ESTADO really change.
			sComando = " UPDATE CONDUCTOR_ALARMA SET" +
						"	ID_COMPANY=@ID_COMPANY,COD_CONDUCTOR=@COD_CONDUCTOR,ID_ALARMA=@ID_ALARMA,DESCRIPCION=@DESCRIPCION,FECHA=@FECHA,ESTADO=@ESTADO" +
						" WHERE ID_COMPANY = @ID_COMPANY AND COD_CONDUCTOR = @COD_CONDUCTOR AND ID_ALARMA = @ID_ALARMA ";

			listaParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			listaParamsProc.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
			listaParamsProc.Add("ID_ALARMA", SqlDbType.Int, ID_ALARMA);
			listaParamsProc.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
			if (FECHA == DateTime.MinValue) listaParamsProc.Add("FECHA", SqlDbType.Date, System.DBNull.Value); else listaParamsProc.Add("FECHA", SqlDbType.Date, FECHA);
			listaParamsProc.Add("ESTADO", SqlDbType.VarChar, ESTADO);

			iRes = InterfaceSQL.EjecutarComandoSQL(sComando, listaParamsProc);
			return iRes;
		}


		public int Delete()
		{
			String sComando;
			int iRes;

			ListaParamsProc listaParamsProc = new ListaParamsProc();

			sComando = " DELETE FROM CONDUCTOR_ALARMA " +
						" WHERE ID_COMPANY = @ID_COMPANY AND COD_CONDUCTOR = @COD_CONDUCTOR AND ID_ALARMA = @ID_ALARMA ";

			listaParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			listaParamsProc.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
			listaParamsProc.Add("ID_ALARMA", SqlDbType.Int, ID_ALARMA);

			iRes = InterfaceSQL.EjecutarComandoSQL(sComando, listaParamsProc);
			return iRes;
		}


		/// <summary>
		/// A column is copied only when the row's table has it and its text is non-empty. A DBNull
		/// value turns into an empty string, so NULL columns leave the property at its current
		/// value rather than resetting it. This also lets partial result sets fill the object.
		/// </summary>
		public void LlenaDatos(DataRow dr)
		{
			if (dr.Table.Columns.IndexOf("ID_COMPANY") != -1)
						if (dr["ID_COMPANY"].ToString().Length > 0) ID_COMPANY = Convert.ToInt32(dr["ID_COMPANY"]);
			if (dr.Table.Columns.IndexOf("COD_CONDUCTOR") != -1)
						if (dr["COD_CONDUCTOR"].ToString().Length > 0) COD_CONDUCTOR = Convert.ToInt32(dr["COD_CONDUCTOR"]);
			if (dr.Table.Columns.IndexOf("ID_ALARMA") != -1)
						if (dr["ID_ALARMA"].ToString().Length > 0) ID_ALARMA = Convert.ToInt32(dr["ID_ALARMA"]);
			if (dr.Table.Columns.IndexOf("DESCRIPCION") != -1)
						if (dr["DESCRIPCION"].ToString().Length > 0) DESCRIPCION = Convert.ToString(dr["DESCRIPCION"]);
			if (dr.Table.Columns.IndexOf("FECHA") != -1)
						if (dr["FECHA"].ToString().Length > 0) FECHA = Convert.ToDateTime(dr["FECHA"]);
			if (dr.Table.Columns.IndexOf("ESTADO") != -1)
						if (dr["ESTADO"].ToString().Length > 0) ESTADO = Convert.ToString(dr["ESTADO"]);
		}
	}
}
