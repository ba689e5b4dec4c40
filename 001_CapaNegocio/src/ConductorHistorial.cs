/*
 * Holds one employment-history entry of a driver and writes it to CONDUCTOR_HISTORIAL with
 * parameterised statements run through InterfaceSQL. Every statement is limited to the company in
 * Globals.ID_COMPANY. The properties are filled by hand or from a DataRow through LlenaDatos
 * before calling Insert, Update or Delete. A row is keyed by company, driver code and
 * ID_HISTORIAL, but Insert computes its own ID_HISTORIAL from the driver's current maximum. An
 * unset date is kept as DateTime.MinValue in memory and sent to the database as NULL.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
	public class ConductorHistorial 
	{
		private string _sOrigenError;


		private int _COD_CONDUCTOR;
		public int COD_CONDUCTOR
		{
			get { return _COD_CONDUCTOR; }
			set { _COD_CONDUCTOR = value; }
		}

		private int  _ID_HISTORIAL;
		public int ID_HISTORIAL
		{
			get { return _ID_HISTORIAL; }
			set { _ID_HISTORIAL = value; }
		}

		private string _EMPRESA;
		public string EMPRESA
		{
			get { return _EMPRESA; }
			set { _EMPRESA = value; }
		}

		private DateTime _FECHA_ALTA;
		public DateTime FECHA_ALTA
		{
			get { return _FECHA_ALTA; }
			set { _FECHA_ALTA = value; }
		}

		private DateTime _FECHA_BAJA;
		public DateTime FECHA_BAJA
		{
			get { return _FECHA_BAJA; }
			set { _FECHA_BAJA = value; }
		}

		private string _TIPO_CONTRATO;
		public string TIPO_CONTRATO
		{
			get { return _TIPO_CONTRATO; }
			set { _TIPO_CONTRATO = value; }
		}

		private string _CURSILLOS;
		public string CURSILLOS
		{
			get { return _CURSILLOS; }
			set { _CURSILLOS = value; }
		}

		private string _NOTAS;
		public string NOTAS
		{
			get { return _NOTAS; }
			set { _NOTAS = value; }
		}

		/// <summary>
		/// Init sets zero codes, empty strings and MinValue dates. MinValue is the marker that
		/// Insert and Update turn into NULL, and LlenaDatos keeps these defaults for NULL columns.
		/// </summary>
		public ConductorHistorial ()
		{
			Init ();
		}

		private void Init ()
		{
			_COD_CONDUCTOR = 0;
			_ID_HISTORIAL = 0;
			_EMPRESA = string.Empty;
			_FECHA_ALTA = DateTime.MinValue;
			_FECHA_BAJA = DateTime.MinValue;
			_TIPO_CONTRATO = string.Empty;
			_CURSILLOS = string.Empty;
			_NOTAS = string.Empty;
		}

		/// <summary>
		/// Returns whatever InterfaceSQL.EjecutarComandoSQL returns. Exceptions are not caught here
		/// and reach the caller as thrown.
		/// </summary>
		public int Insert ()
		{
			string sSQL;
			int iResut;
			ListaParamsProc lst = new ListaParamsProc ();
			sSQL=      "INSERT INTO CONDUCTOR_HISTORIAL(ID_COMPANY, COD_CONDUCTOR, ID_HISTORIAL, EMPRESA, FECHA_ALTA, FECHA_BAJA, TIPO_CONTRATO, CURSILLOS, NOTAS) " 
				+ "VALUES(@ID_COMPANY, @COD_CONDUCTOR, @ID_HISTORIAL, @EMPRESA, @FECHA_ALTA, @FECHA_BAJA, @TIPO_CONTRATO, @CURSILLOS, @NOTAS);";
lst.Add ("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
lst.Add ("COD_CONDUCTOR", System.Data.SqlDbType.Int, COD_CONDUCTOR);
// The ID_HISTORIAL property is ignored here; the new id is the driver's maximum plus one. For
// example, existing ids 1, 2 and 3 give 4, and a driver with no entries gets RecuperaId 0, so 1.
lst.Add ("ID_HISTORIAL", System.Data.SqlDbType.Int, (new Capa_Negocio.ConsultaConductorHistorial().RecuperaId(COD_CONDUCTOR) + 1));
lst.Add ("EMPRESA", System.Data.SqlDbType.VarChar, EMPRESA);
			// MinValue stands for no date, so it is stored as NULL instead of year 1.
			if (FECHA_ALTA == DateTime.MinValue)
				lst.Add ("FECHA_ALTA", System.Data.SqlDbType.Date, System.DBNull.Value);
			else
lst.Add ("FECHA_ALTA", System.Data.SqlDbType.Date, FECHA_ALTA);
			if (FECHA_BAJA == DateTime.MinValue)
				lst.Add ("FECHA_BAJA", System.Data.SqlDbType.Date, System.DBNull.Value);
			else
lst.Add ("FECHA_BAJA", System.Data.SqlDbType.Date, FECHA_BAJA);
lst.Add ("TIPO_CONTRATO", System.Data.SqlDbType.VarChar, TIPO_CONTRATO);
lst.Add ("CURSILLOS", System.Data.SqlDbType.VarChar, CURSILLOS);
lst.Add ("NOTAS", System.Data.SqlDbType.VarChar, NOTAS);
			iResut = InterfaceSQL.EjecutarComandoSQL (sSQL, lst);
			return iResut;
		}

		/// <summary>
		/// The row is found by company, COD_CONDUCTOR and ID_HISTORIAL, so both ids must be loaded
		/// first. COD_CONDUCTOR uses the same parameter in SET and WHERE, so its value never
		/// changes.
		/// </summary>
		public int Update ()
		{
			string sSQL;
			int iResut;
			ListaParamsProc lst = new ListaParamsProc ();
			sSQL=      "UPDATE CONDUCTOR_HISTORIAL SET " 
				+ "COD_CONDUCTOR=@COD_CONDUCTOR, EMPRESA=@EMPRESA, FECHA_ALTA=@FECHA_ALTA, FECHA_BAJA=@FECHA_BAJA, TIPO_CONTRATO=@TIPO_CONTRATO, CURSILLOS=@CURSILLOS, " 
				+ "NOTAS=@NOTAS WHERE ID_COMPANY=@ID_COMPANY AND COD_CONDUCTOR=@COD_CONDUCTOR AND ID_HISTORIAL=@ID_HISTORIAL;";
lst.Add ("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
lst.Add ("COD_CONDUCTOR", System.Data.SqlDbType.Int, COD_CONDUCTOR);
lst.Add ("ID_HISTORIAL", System.Data.SqlDbType.Int, ID_HISTORIAL);
lst.Add ("EMPRESA", System.Data.SqlDbType.VarChar, EMPRESA);
			if (FECHA_ALTA == DateTime.MinValue)
				lst.Add ("FECHA_ALTA", System.Data.SqlDbType.Date, System.DBNull.Value);
			else
lst.Add ("FECHA_ALTA", System.Data.SqlDbType.Date, FECHA_ALTA);
			if (FECHA_BAJA == DateTime.MinValue)
				lst.Add ("FECHA_BAJA", System.Data.SqlDbType.Date, System.DBNull.Value);
			else
lst.Add ("FECHA_BAJA", System.Data.SqlDbType.Date, FECHA_BAJA);
lst.Add ("TIPO_CONTRATO", System.Data.SqlDbType.VarChar, TIPO_CONTRATO);
lst.Add ("CURSILLOS", System.Data.SqlDbType.VarChar, CURSILLOS);
lst.Add ("NOTAS", System.Data.SqlDbType.VarChar, NOTAS);
			iResut = InterfaceSQL.EjecutarComandoSQL (sSQL, lst);
			return iResut;
		}

		/// <summary>
		/// Only the one matching entry is removed. Deleting the highest id lets the next Insert
		/// reuse it; for example, deleting 4 from 1 to 4 makes the next new entry 4 again.
		/// </summary>
		public int Delete ()
		{
			string sSQL;
			int iResut;
			ListaParamsProc lst = new ListaParamsProc ();
			sSQL = "DELETE FROM CONDUCTOR_HISTORIAL WHERE ID_COMPANY=@ID_COMPANY AND COD_CONDUCTOR=@COD_CONDUCTOR AND ID_HISTORIAL=@ID_HISTORIAL;";
lst.Add ("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
lst.Add ("COD_CONDUCTOR", System.Data.SqlDbType.Int, COD_CONDUCTOR);
lst.Add ("ID_HISTORIAL", System.Data.SqlDbType.Int, ID_HISTORIAL);
			iResut = InterfaceSQL.EjecutarComandoSQL (sSQL, lst);
			return iResut;
		}

		/// <summary>
		/// A column is copied only if the row's table has it and its text form is non-empty. DBNull
		/// gives empty text, so absent or NULL columns keep the current value. A value that Convert
		/// cannot parse throws.
		/// </summary>
		public void LlenaDatos (DataRow dr)
		{
			if (dr.Table.Columns.IndexOf("COD_CONDUCTOR") != -1) if (dr["COD_CONDUCTOR"].ToString().Length > 0) COD_CONDUCTOR = Convert.ToInt32(dr["COD_CONDUCTOR"]);
			if (dr.Table.Columns.IndexOf("ID_HISTORIAL") != -1) if (dr["ID_HISTORIAL"].ToString().Length > 0) ID_HISTORIAL = Convert.ToInt32(dr["ID_HISTORIAL"]);
			if (dr.Table.Columns.IndexOf("EMPRESA") != -1) if (dr["EMPRESA"].ToString().Length > 0) EMPRESA = Convert.ToString(dr["EMPRESA"]);
			if (dr.Table.Columns.IndexOf("FECHA_ALTA") != -1) if (dr["FECHA_ALTA"].ToString().Length > 0) FECHA_ALTA = Convert.ToDateTime(dr["FECHA_ALTA"]);
			if (dr.Table.Columns.IndexOf("FECHA_BAJA") != -1) if (dr["FECHA_BAJA"].ToString().Length > 0) FECHA_BAJA = Convert.ToDateTime(dr["FECHA_BAJA"]);
			if (dr.Table.Columns.IndexOf("TIPO_CONTRATO") != -1) if (dr["TIPO_CONTRATO"].ToString().Length > 0) TIPO_CONTRATO = Convert.ToString(dr["TIPO_CONTRATO"]);
			if (dr.Table.Columns.IndexOf("CURSILLOS") != -1) if (dr["CURSILLOS"].ToString().Length > 0) CURSILLOS = Convert.ToString(dr["CURSILLOS"]);
			if (dr.Table.Columns.IndexOf("NOTAS") != -1) if (dr["NOTAS"].ToString().Length > 0) NOTAS = Convert.ToString(dr["NOTAS"]);
		}
	}
}
